// Stand-in for DevExpress XtraLayout: a layout control whose items place their controls at the items' bounds, with groups, tabs, splitters and empty space.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Space around or inside a layout item.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
    public enum ItemDragDropMode { Default, Allow, Disable }
    public enum LayoutMode { Regular, Flow, Table }

    /// <summary>Where a layout item sits and how it looks; raises nothing itself, the owning control places its control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private Point _location;
        private Size _size;
        private string _text;
        private LayoutVisibility _visibility = LayoutVisibility.Always;

        public BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            ImageOptions = new ImageOptions();
        }

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; OnChanged(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get { return _location; } set { _location = value; OnChanged(); } }
        public Size Size { get { return _size; } set { _size = value; OnChanged(); } }
        public int Width { get { return _size.Width; } set { Size = new Size(value, _size.Height); } }
        public int Height { get { return _size.Height; } set { Size = new Size(_size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(_location, _size); } }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public bool AllowHide { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get { return Holder?.Owner ?? _owner; } internal set { _owner = value; } }
        private LayoutControl _owner;
        internal TabbedControlGroup TabOwner { get; set; }
        /// <summary>The group or tabbed group holding this item: its Location is measured from the holder's client area.</summary>
        internal BaseLayoutItem Holder { get { return (BaseLayoutItem)Parent ?? TabOwner; } }
        internal Point PlaceInControl { get { var o = Holder?.ClientOrigin ?? Point.Empty; return new Point(o.X + Location.X, o.Y + Location.Y); } }
        internal virtual Point ClientOrigin { get { return PlaceInControl; } }
        internal bool Shown { get { return Visible && (Holder == null || Holder.ShowsChild(this)); } }
        internal virtual bool ShowsChild(BaseLayoutItem child) { return Shown; }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnChanged(); }
        }
        public bool Visible { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected internal virtual void OnChanged() { }
        public override string ToString() { return Text ?? Name ?? base.ToString(); }
    }

    /// <summary>One control placed in the layout, with a caption before it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.AddItem(this); }

        public Control Control { get { return _control; } set { _control = value; OnChanged(); } }
        public Size ControlMinSize { get; set; }
        public Size ControlMaxSize { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;

        /// <summary>Puts the control at the item's bounds, after its caption and inside its padding.</summary>
        protected internal override void OnChanged()
        {
            // Places the control only from this item's own Size and from its Location within its
            // holder. Unlike DevExpress, no layout pass sizes items to fill the control, and
            // MinSize, MaxSize and ControlMinSize are ignored. An item whose Size was never set
            // leaves its control where it is.
            if (_control == null || Size.IsEmpty) return;
            var captionWidth = TextVisible && !string.IsNullOrEmpty(Text) ? TextSize.Width + 5 : 0;
            var r = new Rectangle(PlaceInControl.X + Padding.Left + captionWidth, PlaceInControl.Y + Padding.Top,
                Math.Max(0, Size.Width - Padding.Width - captionWidth), Math.Max(0, Size.Height - Padding.Height));
            _control.Bounds = r;
            _control.Visible = Shown;
            Owner?.Invalidate();
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    /// <summary>
    /// Has no behaviour here, so the user cannot drag or collapse the splitter. In DevExpress,
    /// dragging a splitter resizes the items beside it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem
    {
        public bool IsCollapsible { get; set; }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { _group = group; }
        public new void Add(BaseLayoutItem item) { item.Parent = _group; base.Add(item); }
        public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); AppearanceGroup = new AppearanceObject(); }
        public LayoutGroupItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Ignored by this stub: a collapsed group still shows its items, while DevExpress hides a
        /// collapsed group's contents.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public bool PageEnabled { get; set; } = true;
        public Image CaptionImage { get { return Image; } set { Image = value; } }
        public AppearanceObject AppearanceGroup { get; private set; }
        public OptionsCustomizationLayout OptionsCustomization { get; } = new OptionsCustomizationLayout();
        public LayoutMode LayoutMode { get; set; }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup(string text)
        {
            var group = new LayoutControlGroup { Text = text };
            Items.Add(group);
            return group;
        }

        /// <summary>Children start inside the group's indent (a tab page has none; a bordered group leaves room for its caption).</summary>
        internal override Point ClientOrigin
        {
            get
            {
                var indent = TabOwner != null || (!GroupBordersVisible && EnableIndentsWithoutBorders == DefaultBoolean.False) ? 0 : 10;
                return new Point(PlaceInControl.X + indent, PlaceInControl.Y + indent + (GroupBordersVisible && TabOwner == null ? 20 : 0));
            }
        }

        protected internal override void OnChanged()
        {
            foreach (var i in Items) i.OnChanged();
        }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selected;
        public TabbedControlGroup() { TabPages = new TabPagesCollection(this); }
        public TabPagesCollection TabPages { get; private set; }
        public int SelectedTabPageIndex
        {
            get { return _selected; }
            set
            {
                _selected = value;
                OnChanged();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public LayoutControlGroup SelectedTabPage
        {
            get { return _selected >= 0 && _selected < TabPages.Count ? TabPages[_selected] : null; }
            set { var i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        public event EventHandler SelectedPageChanged;

        /// <summary>Height of the row of page headers above the pages.</summary>
        internal const int WysokoscNaglowkow = 30;
        internal override Point ClientOrigin { get { return new Point(PlaceInControl.X + Padding.Left, PlaceInControl.Y + Padding.Top + WysokoscNaglowkow); } }
        internal override bool ShowsChild(BaseLayoutItem child) { return Shown && child == SelectedTabPage; }

        /// <summary>The header of each visible page, in the control's coordinates.</summary>
        internal IEnumerable<KeyValuePair<LayoutControlGroup, Rectangle>> Naglowki(Font font)
        {
            var x = PlaceInControl.X + Padding.Left;
            foreach (var p in TabPages.Where(p => p.Visible))
            {
                var w = TextRenderer.MeasureText(p.Text ?? string.Empty, font).Width + 16;
                yield return new KeyValuePair<LayoutControlGroup, Rectangle>(p, new Rectangle(x, PlaceInControl.Y + Padding.Top, w, WysokoscNaglowkow - 4));
                x += w;
            }
        }

        protected internal override void OnChanged()
        {
            foreach (var p in TabPages) p.OnChanged();
            Owner?.Invalidate();
        }

        public class TabPagesCollection : List<LayoutControlGroup>
        {
            private readonly TabbedControlGroup _owner;
            internal TabPagesCollection(TabbedControlGroup owner) { _owner = owner; }
            public new void Add(LayoutControlGroup page) { page.TabOwner = _owner; base.Add(page); }
            /// <summary>Adds the pages (the groups among the items).</summary>
            public void AddRange(IEnumerable<BaseLayoutItem> pages) { foreach (var p in pages.OfType<LayoutControlGroup>()) Add(p); }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }

    public class OptionsCustomizationLayout
    {
        public ItemDragDropMode AllowDrag { get; set; }
        public ItemDragDropMode AllowDrop { get; set; }
    }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }

    /// <summary>A panel whose items put their controls at the items' places; the layout (item places and visibility) saves to XML and back.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, XtraEditors.IStyleController
    {
        private LayoutControlGroup _root;

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
            OptionsCustomization = new OptionsCustomizationLayout();
            OptionsItemText = new OptionsItemText();
            Appearance = new AppearanceObject();
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; if (value != null) value.Owner = this; }
        }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public OptionsCustomizationLayout OptionsCustomization { get; private set; }
        public OptionsItemText OptionsItemText { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string LayoutVersion { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowCustomizationMenu { get; set; } = true;
        public Form CustomizationForm { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);

        public event LayoutAllowEventHandler BeforeLoadLayout;
        public event EventHandler ShowCustomization;

        /// <summary>Every item of the layout, groups included.</summary>
        public IEnumerable<BaseLayoutItem> Items { get { return Walk(_root); } }

        private static IEnumerable<BaseLayoutItem> Walk(BaseLayoutItem item)
        {
            if (item == null) yield break;
            yield return item;
            IEnumerable<BaseLayoutItem> children = null;
            if (item is LayoutControlGroup g) children = g.Items;
            else if (item is TabbedControlGroup t) children = t.TabPages;
            if (children == null) yield break;
            foreach (var c in children) foreach (var x in Walk(c)) yield return x;
        }

        /// <summary>Draws the captions of the shown items and the page headers of tabbed groups.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var i in Items.Where(i => i.Shown))
            {
                if (i is TabbedControlGroup t)
                    foreach (var n in t.Naglowki(Font))
                    {
                        ControlPaint.DrawBorder(e.Graphics, n.Value, n.Key == t.SelectedTabPage ? SystemColors.ControlDark : SystemColors.ControlLight, ButtonBorderStyle.Solid);
                        TextRenderer.DrawText(e.Graphics, n.Key.Text, n.Key == t.SelectedTabPage ? new Font(Font, FontStyle.Bold) : Font, n.Value, ForeColor);
                    }
                else if ((i is LayoutControlItem || i is SimpleLabelItem) && i.TextVisible && !string.IsNullOrEmpty(i.Text))
                    TextRenderer.DrawText(e.Graphics, i.Text, Font, new Rectangle(i.PlaceInControl.X + i.Padding.Left, i.PlaceInControl.Y + i.Padding.Top,
                        Math.Max(i.TextSize.Width, i is SimpleLabelItem ? i.Width : 0), i.Height - i.Padding.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        /// <summary>A click on a page header shows that page.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var t in Items.OfType<TabbedControlGroup>().Where(t => t.Shown).ToList())
                foreach (var n in t.Naglowki(Font).ToList())
                    if (n.Value.Contains(e.Location)) t.SelectedTabPage = n.Key;
        }

        /// <summary>
        /// Only raises ShowCustomization, so no form opens and CustomizationForm stays null.
        /// DevExpress opens its customization form here.
        /// </summary>
        public void ShowCustomizationForm() { ShowCustomization?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Does nothing in this stub. DevExpress resizes the items to fit their contents.
        /// </summary>
        public void BestFit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); _root?.OnChanged(); }
        public void BeginInit() { }
        public void EndInit() { _root?.OnChanged(); }

        public void SaveLayoutToStream(Stream stream)
        {
            // Writes only the Name, place, size and visibility of named items, in this stub's own
            // format. DevExpress saves far more in its own serializer format, so layout files
            // written here and by DevExpress don't read each other.
            var doc = new XElement("Layout", new XAttribute("Version", LayoutVersion ?? string.Empty),
                Items.Where(i => !string.IsNullOrEmpty(i.Name)).Select(i => new XElement("Item",
                    new XAttribute("Name", i.Name), new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y),
                    new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height),
                    new XAttribute("Visibility", i.Visibility))));
            doc.Save(stream);
        }

        public void SaveLayoutToXml(string path) { using (var fs = File.Create(path)) SaveLayoutToStream(fs); }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XElement.Load(stream);
            var version = (string)doc.Attribute("Version");
            var allow = new LayoutUpgradeEventArgs(version);
            BeforeLoadLayout?.Invoke(this, allow);
            if (!allow.Allow) return;
            var byName = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var e in doc.Elements("Item"))
            {
                if (!byName.TryGetValue((string)e.Attribute("Name"), out var item)) continue;
                item.Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y"));
                item.Size = new Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                item.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), (string)e.Attribute("Visibility"));
            }
        }

        public void RestoreLayoutFromXml(string path) { using (var fs = File.OpenRead(path)) RestoreLayoutFromStream(fs); }
    }
}
