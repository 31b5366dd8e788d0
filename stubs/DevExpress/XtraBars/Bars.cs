// Stand-in for DevExpress XtraBars: bar manager, bar items and their links, pop-up menus shown through a WinForms ContextMenuStrip,
// bars shown as WinForms ToolStrips in the manager's dock controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarCheckStyles { Standard, Radio }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class QueryShowPopupMenuEventArgs : CancelEventArgs
    {
        public QueryShowPopupMenuEventArgs(PopupMenuBase menu, Control control, Point position) { Menu = menu; Control = control; Position = position; }
        public PopupMenuBase Menu { get; private set; }
        public Control Control { get; private set; }
        public Point Position { get; private set; }
    }
    public delegate void QueryShowPopupMenuEventHandler(object sender, QueryShowPopupMenuEventArgs e);

    public class BarItemImageOptions : ImageOptions
    {
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command that bars and menus show as links; raises ItemClick when one of its links is clicked.</summary>
    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        public BarItem() { ImageOptions = new BarItemImageOptions(); Appearance = new AppearanceObject(); }

        public BarManager Manager { get; set; }
        public string Caption { get { return _caption; } set { _caption = value; foreach (var l in _links) l.Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint and SuperTip are only stored: no bar button or menu item built here shows them as a
        /// tool tip, unlike DevExpress, which shows them when the mouse rests on the item's link.
        /// </summary>
        public string Hint { get; set; }
        public string Description { get; set; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (var l in _links) l.Refresh(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; foreach (var l in _links) l.Refresh(); } }
        public BarItemImageOptions ImageOptions { get; private set; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; private set; }

        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        public IList<BarItemLink> Links { get { return _links; } }
        internal void AddLink(BarItemLink link) { _links.Add(link); }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick (and the manager's ItemClick) as a click on a link would.</summary>
        public virtual void PerformClick() { PerformClick(null); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var args = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
        }

        public override string ToString() { return Caption ?? Name ?? base.ToString(); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        /// <summary>
        /// DropDownControl and ActAsDropDown are never read: a bar shows the item as a plain button
        /// and a menu shows it as a plain item, unlike DevExpress, which opens the drop-down menu
        /// from it.
        /// </summary>
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : this(manager, false) { }
        public BarCheckItem(BarManager manager, bool isChecked) { _checked = isChecked; manager?.Items.Add(this); }
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                // Radio items of one group: checking one unchecks the others.
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool CloseSubMenuOnClick { get; set; } = true;
        public event ItemClickEventHandler CheckedChanged;
        public event ItemClickEventHandler DownChanged;
        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (CheckStyle == BarCheckStyles.Radio && GroupIndex != 0) Checked = true; else Checked = !Checked;
            base.PerformClick(link);
        }
    }

    /// <summary>Something that holds links to bar items: a pop-up menu, a sub-item, a bar.</summary>
    public interface IBarLinksHolder
    {
        BarItemLinkCollection ItemLinks { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; item.AddLink(this); }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item.Caption; } }
        internal ToolStripItem ToolStripItem { get; set; }
        internal Bar Bar { get; set; }
        internal bool Shown { get { return Visible && (Item.Visibility == BarItemVisibility.Always || Item.Visibility == BarItemVisibility.OnlyInRuntime); } }
        internal void Refresh()
        {
            if (ToolStripItem != null)
            {
                ToolStripItem.Text = Item.Caption;
                ToolStripItem.Enabled = Item.Enabled;
            }
            Bar?.ShowLinks();
        }
        /// <summary>
        /// This does nothing, unlike DevExpress, which moves keyboard focus to the link.
        /// </summary>
        public void Focus() { }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item, bool beginGroup) : base(item, beginGroup) { }
        public new BarButtonItem Item { get { return (BarButtonItem)base.Item; } }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        public int Count { get { return _links.Count; } }
        public BarItemLink this[int index] { get { return _links[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item is BarButtonItem b ? new BarButtonItemLink(b, beginGroup) : new BarItemLink(item, beginGroup);
            _links.Add(link);
            return link;
        }
        public void Remove(BarItemLink link) { _links.Remove(link); }
        public void Clear() { _links.Clear(); }
        public IEnumerator<BarItemLink> GetEnumerator() { return _links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A link a designer stores for an item (which item, whether a separator goes before it).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>Designer links: adding them adds links to the owner.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly IBarLinksHolder _owner;
        internal LinksInfo(IBarLinksHolder owner) { _owner = owner; }
        public new void Add(LinkPersistInfo info) { base.Add(info); _owner.ItemLinks.Add(info.Item, info.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }

    public class BarSubItem : BarItem, IBarLinksHolder
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(); LinksPersistInfo = new LinksInfo(this); }
        public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItems : List<BarItem>
    {
        private readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }
        public new void Add(BarItem item)
        {
            if (Contains(item)) return;
            item.Manager = _manager;
            if (item.Id == 0 && Count > 0) item.Id = _manager.GetNewItemId();
            base.Add(item);
        }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
    }

    /// <summary>The strip of a form's edge where bars dock: a panel holding the bars' ToolStrips, docked at the top or bottom
    /// as high as they are.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                Height = Controls.Cast<Control>().Where(c => c.Visible).Sum(c => c.Height);
        }
    }

    /// <summary>A bar of item links, shown as a ToolStrip in the manager's dock control at its edge; a click on a button
    /// raises its item's ItemClick. Buttons that do not fit are listed by the » button at the right.</summary>
    public class Bar : Component
    {
        // No ToolStrip overflow menu and no hidden buttons in the strip, and new buttons when the shown links change: Mono lays
        // out a button that comes back from being hidden, or from not fitting, at its old place.
        private readonly ToolStrip _strip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
        private readonly ToolStripDropDownButton _more = new ToolStripDropDownButton("»") { Alignment = ToolStripItemAlignment.Right, ShowDropDownArrow = false };
        private BarDockStyle _dockStyle;
        private List<BarItemLink> _shownLinks = new List<BarItemLink>();

        public Bar(BarManager manager, string name)
        {
            Manager = manager; BarName = name; ItemLinks = new BarItemLinkCollection();
            _strip.Items.Add(_more);
            _more.DropDownOpening += (s, e) =>
            {
                _more.DropDownItems.Clear();
                foreach (var link in ItemLinks.Where(l => l.Shown && l.ToolStripItem.Placement != ToolStripItemPlacement.Main))
                {
                    var l = link;
                    _more.DropDownItems.Add(new ToolStripMenuItem(l.Item.Caption, l.ToolStripItem.Image, (s2, e2) => l.Item.PerformClick(l)) { Enabled = l.Item.Enabled });
                }
            };
        }
        public BarManager Manager { get; private set; }
        public string BarName { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>Moves the bar into the manager's dock control docked at that edge.</summary>
        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Manager.DockControls.FirstOrDefault(c => c.Dock.ToString() == value.ToString())?.Controls.Add(_strip); }
        }

        public BarItemLink AddItem(BarItem item)
        {
            Manager.Items.Add(item);
            var link = ItemLinks.Add(item);
            link.Bar = this;
            if (link.Shown)
            {
                _shownLinks.Add(link);
                _strip.Items.Add(NewButton(link));
            }
            return link;
        }

        private ToolStripItem NewButton(BarItemLink link)
        {
            var button = new ToolStripButton(link.Item.Caption, link.Item.ImageOptions.GetImage()) { Enabled = link.Item.Enabled };
            button.Click += (s, e) => link.Item.PerformClick(link);
            link.ToolStripItem = button;
            return button;
        }

        /// <summary>Puts buttons of the shown links into the strip, in their order.</summary>
        internal void ShowLinks()
        {
            var shown = ItemLinks.Where(l => l.Shown).ToList();
            if (shown.SequenceEqual(_shownLinks)) return;
            _shownLinks = shown;
            _strip.SuspendLayout();
            _strip.Items.Clear();
            _strip.Items.Add(_more);
            foreach (var link in shown)
                _strip.Items.Add(NewButton(link));
            _strip.ResumeLayout();
        }
    }

    public class BarDockControls : List<BarDockControl>
    {
        public new void Add(BarDockControl c) { base.Add(c); }
    }

    /// <summary>Holds the bar items of a form, hands out item ids and raises ItemClick for any item.</summary>
    public class BarManager : Component, ISupportInitialize, Utils.Menu.IDXMenuManager
    {
        public BarManager() { Items = new BarItems(this); DockControls = new BarDockControls(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public ToolTipController ToolTipController { get; set; }

        public event ItemClickEventHandler ItemClick;
        public event QueryShowPopupMenuEventHandler QueryShowPopupMenu;

        internal int GetNewItemId() { return MaxItemId++; }
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        internal bool QueryShow(PopupMenu menu, Control control, Point pt)
        {
            var e = new QueryShowPopupMenuEventArgs(menu, control, pt);
            QueryShowPopupMenu?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>
        /// All four methods do nothing, so no changes are batched and each change to an item
        /// updates its links at once, unlike DevExpress, which holds back updates between the Begin
        /// and End calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    /// <summary>A pop-up menu of bar item links, shown as a ContextMenuStrip.</summary>
    /// <summary>A menu of bar item links.</summary>
    public class PopupMenuBase : Component, IBarLinksHolder
    {
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(); LinksPersistInfo = new LinksInfo(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLink AddItem(BarItem item) { Manager?.Items.Add(item); return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
    }

    public class PopupMenu : PopupMenuBase, ISupportInitialize, IDropDownShow
    {
        private ContextMenuStrip _strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public bool Visible { get { return _strip != null && _strip.Visible; } }
        public bool DrawMenuSideStrip { get; set; }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public void ShowPopup(Point screenPoint) { ShowPopup(Manager, screenPoint); }
        /// <summary>
        /// The manager argument is ignored, so the menu's own Manager still answers
        /// QueryShowPopupMenu, unlike DevExpress, which shows the menu through the manager it is
        /// given.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) { Show(null, screenPoint); }
        public void ShowPopup(Point screenPoint, object owner) { Show(owner as Control, screenPoint); }
        void IDropDownShow.ShowDropDown(Control owner, Point screenLocation) { Show(owner, screenLocation); }

        private void Show(Control owner, Point screenPoint)
        {
            var before = new CancelEventArgs();
            RaiseBeforePopup(before);
            if (before.Cancel) return;
            if (Manager != null && !Manager.QueryShow(this, owner, screenPoint)) return;
            HidePopup();
            _strip = BuildStrip(ItemLinks);
            _strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            _strip.Show(screenPoint);
        }

        /// <summary>Raises BeforePopup as showing the menu does: for a caller that shows the menu's links in its own menu.</summary>
        public void RaiseBeforePopup(CancelEventArgs e) { BeforePopup?.Invoke(this, e); }

        public void HidePopup() { if (_strip != null && _strip.Visible) _strip.Close(); }
        /// <summary>Closes the menu with all its open sub-menus.</summary>
        public void CloseRoot() { HidePopup(); }

        internal static ContextMenuStrip BuildStrip(IEnumerable<BarItemLink> links)
        {
            var strip = new ContextMenuStrip();
            AddLinks(strip.Items, links);
            return strip;
        }

        private static void AddLinks(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (var link in links)
            {
                var item = link.Item;
                if (!link.Visible || item.Visibility == BarItemVisibility.Never || item.Visibility == BarItemVisibility.OnlyInCustomizing) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var tsi = new ToolStripMenuItem(item.Caption, item.ImageOptions.GetImage()) { Enabled = item.Enabled, Tag = item };
                if (item is BarCheckItem check) tsi.Checked = check.Checked;
                if (item is BarSubItem sub)
                {
                    sub.RaisePopup();
                    AddLinks(tsi.DropDownItems, sub.ItemLinks);
                }
                else
                {
                    var l = link;
                    tsi.Click += (s, e) => l.Item.PerformClick(l);
                }
                link.ToolStripItem = tsi;
                target.Add(tsi);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

}
