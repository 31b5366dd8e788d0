// Stand-in for DevExpress (DevExpress.Utils.Menu): menu items and pop-up menus, shown through a WinForms ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }

    public class DXMenuItem
    {
        public DXMenuItem() { ImageOptions = new ImageOptions(); Appearance = new AppearanceObject(); }
        public DXMenuItem(string caption) : this() { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        /// <summary>
        /// The largeImage argument is dropped here, so LargeImage stays null, unlike DevExpress,
        /// where this constructor also stores the large image.
        /// </summary>
        public DXMenuItem(string caption, EventHandler click, Image image, Image largeImage) : this(caption, click, image) { }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Shortcut Shortcut { get; set; }
        public ImageOptions ImageOptions { get; private set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeImage { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public SuperToolTip SuperTip { get; set; }
        public DXSubMenuItem Collection { get; internal set; }

        public event EventHandler Click;

        /// <summary>Raises Click as a user click would.</summary>
        public void GenerateClickEvent() { OnClick(); }
        protected void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal ToolStripItem ToToolStripItem()
        {
            var tsi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (this is DXMenuCheckItem check) tsi.Checked = check.Checked;
            if (Shortcut != Shortcut.None) tsi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)Shortcut);
            tsi.Click += (s, e) =>
            {
                if (this is DXMenuCheckItem c) c.Checked = !c.Checked;
                OnClick();
            };
            if (this is DXSubMenuItem sub)
                foreach (DXMenuItem child in sub.Items)
                {
                    if (!child.Visible) continue;
                    if (child.BeginGroup && tsi.DropDownItems.Count > 0) tsi.DropDownItems.Add(new ToolStripSeparator());
                    tsi.DropDownItems.Add(child.ToToolStripItem());
                }
            return tsi;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        private bool _checked;
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { _checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image)
        {
            _checked = check;
            if (checkedChanged != null) CheckedChanged += checkedChanged;
        }

        public bool Checked
        {
            get { return _checked; }
            set { if (_checked == value) return; _checked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler CheckedChanged;
    }

    public class DXMenuItemCollection : CollectionBase
    {
        private readonly DXSubMenuItem _owner;
        internal DXMenuItemCollection(DXSubMenuItem owner) { _owner = owner; }

        public DXMenuItem this[int index] { get { return (DXMenuItem)List[index]; } }
        public DXMenuItem this[string caption]
        {
            get { foreach (DXMenuItem i in List) if (i.Caption == caption) return i; return null; }
        }

        public int Add(DXMenuItem item) { item.Collection = _owner; return List.Add(item); }
        public void AddRange(IEnumerable<DXMenuItem> items) { foreach (var i in items) Add(i); }
        public void Insert(int index, DXMenuItem item) { item.Collection = _owner; List.Insert(Math.Min(Math.Max(0, index), Count), item); }
        public void Remove(DXMenuItem item) { List.Remove(item); }
        public bool Contains(DXMenuItem item) { return List.Contains(item); }
        public int IndexOf(DXMenuItem item) { return List.IndexOf(item); }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption, EventHandler beforePopup) : this(caption) { if (beforePopup != null) BeforePopup += beforePopup; }
        public DXMenuItemCollection Items { get; private set; }
        public event EventHandler BeforePopup;
        protected void OnBeforePopup() { BeforePopup?.Invoke(this, EventArgs.Empty); }

        /// <summary>The items as a WinForms context menu.</summary>
        public ContextMenuStrip CreateContextMenuStrip()
        {
            OnBeforePopup();
            var strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(item.ToToolStripItem());
            }
            return strip;
        }
    }

    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) : base(null, beforePopup) { }
        /// <summary>
        /// The view type is only stored: the menu always opens as a plain context menu, unlike
        /// DevExpress, which shows a RibbonMiniToolbar or Toolbar view in that form.
        /// </summary>
        public MenuViewType MenuViewType { get; set; }
        public event EventHandler CloseUp;
        internal void OnCloseUp() { CloseUp?.Invoke(this, EventArgs.Empty); }
    }

    public static class MenuManagerHelper
    {
        public static IDXMenuManager GetMenuManager(object lookAndFeel) { return null; }
        public static IDXMenuManager GetMenuManager(object lookAndFeel, IDXMenuManager manager) { return manager; }

        /// <summary>Shows the menu at <paramref name="pt"/> over <paramref name="control"/>.</summary>
        public static void ShowMenu(DXPopupMenu menu, object lookAndFeel, IDXMenuManager manager, Control control, Point pt)
        {
            // Both lookAndFeel and manager are ignored, so the menu is always a WinForms
            // ContextMenuStrip, unlike DevExpress, where a BarManager passed as manager shows the
            // menu in that bar manager's own style.
            if (menu == null || control == null) return;
            var strip = menu.CreateContextMenuStrip();
            strip.Closed += (s, e) => { menu.OnCloseUp(); strip.Dispose(); };
            strip.Show(control, pt);
        }
    }
}
