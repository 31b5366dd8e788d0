// Stand-in for DevExpress XtraBars.Navigation: accordion control (groups and items raising Click; elements with content containers shown as headers over their containers), navigation pane and frame (one page shown at a time).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Touch, Hidden }
    public enum ShowFilterControl { Never, Always, Auto }
    public enum ItemShowMode { Default, Image, Text, ImageAndText }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum NavigationPaneState { Default, Collapsed, Expanded, Regular }

    /// <summary>What an accordion header shows, in which order.</summary>
    public class HeaderElementInfo
    {
        public HeaderElementInfo() { }
        public HeaderElementInfo(HeaderElementType type) { Type = type; }
        public HeaderElementInfo(HeaderElementType type, HorzAlignment alignment) { Type = type; Alignment = alignment; }
        public HeaderElementType Type { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    /// <summary>The panel an accordion item opens to show its controls; it has no scroll bars of its own (the accordion scrolls).</summary>
    public class AccordionContentContainer : XtraScrollableControl { public AccordionContentContainer() { AutoScroll = false; } }

    public class AccordionElementCollection : List<AccordionControlElement>
    {
        private readonly AccordionControlElement _owner;
        private readonly AccordionControl _control;
        internal AccordionElementCollection(AccordionControlElement owner, AccordionControl control) { _owner = owner; _control = control; }
        public new void Add(AccordionControlElement e) { e.OwnerElement = _owner; e.Control = _control ?? _owner?.Control; base.Add(e); (_control ?? _owner?.Control)?.Rebuild(); }
        public new void AddRange(IEnumerable<AccordionControlElement> elements) { foreach (var e in elements) Add(e); }
        public AccordionControlElement this[string name] { get { return this.FirstOrDefault(e => e.Name == name); } }
    }

    public class AccordionControlElementBase : Component
    {
        private string _text;
        private bool _visible = true, _enabled = true;
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; Control?.Rebuild(); } }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Control?.Rebuild(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Control?.Rebuild(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AccordionControl Control { get; internal set; }
        public AccordionControlElement OwnerElement { get; internal set; }
        public override string ToString() { return Text ?? Name ?? base.ToString(); }
    }

    /// <summary>A group (with child elements) or an item (raises Click, may open a content container).</summary>
    public class AccordionControlElement : AccordionControlElementBase
    {
        private bool _expanded;
        public AccordionControlElement() { Elements = new AccordionElementCollection(this, null); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public ElementStyle Style { get; set; } = ElementStyle.Group;
        public AccordionElementCollection Elements { get; private set; }
        public bool Expanded { get { return _expanded; } set { _expanded = value; Control?.Rebuild(); } }
        private AccordionContentContainer _contentContainer;
        public AccordionContentContainer ContentContainer { get { return _contentContainer; } set { _contentContainer = value; Control?.Rebuild(); } }
        public Control HeaderControl { get; set; }
        /// <summary>
        /// HeaderTemplate and ContextButtons are kept but never read in this stub, so a header
        /// always shows only its text and header control; DevExpress arranges the header's parts in
        /// the order HeaderTemplate gives.
        /// </summary>
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        /// <summary>
        /// Nothing reads Height in this stub, so elements keep the default row or header height,
        /// unlike DevExpress, where it sets the element's height.
        /// </summary>
        public int Height { get; set; }

        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// A separator never shows in this stub: Add skips it in the tree and RebuildHeaders hides its
    /// header, whereas DevExpress draws it as a dividing line between elements.
    /// </summary>
    public class AccordionControlSeparator : AccordionControlElement
    {
        public AccordionControlSeparator() : base(ElementStyle.Item) { }
    }

    public class AccordionOptionsMinimizing
    {
        public int NormalWidth { get; set; }
        public bool AllowMinimizeMode { get; set; }
    }

    public class AccordionControlElementEventArgs : EventArgs
    {
        public AccordionControlElementEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; private set; }
    }

    public class ElementClickEventArgs : AccordionControlElementEventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) : base(element) { }
        public bool Handled { get; set; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    /// <summary>The accordion's search box: typing filters the elements by their text.</summary>
    public class AccordionSearchControl : TextEdit
    {
        public string NullValuePrompt { get { return Properties.NullValuePrompt; } set { Properties.NullValuePrompt = value; } }
    }

    /// <summary>Groups and items in a tree; clicking an item (or Enter on the one picked with the arrow keys) raises its Click and the control's ElementClick, and selects it
    /// (a null SelectedElement leaves no item selected).
    /// When an element has a content container, the elements are shown instead one under another: a header (the text without
    /// its markup, the element's header control on the right) over its container, shown while the element is expanded.</summary>
    public class AccordionControl : XtraScrollableControl, ISupportInitialize
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowLines = false, FullRowSelect = true };
        private bool _building;
        private AccordionControlElement _selected;
        private readonly Dictionary<AccordionControlElement, Panel> _headers = new Dictionary<AccordionControlElement, Panel>();

        public AccordionControl()
        {
            Elements = new AccordionElementCollection(null, this);
            Controls.Add(_tree);
            _tree.NodeMouseClick += (s, e) => OnNodeClick(e.Node);
            _tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OnNodeClick(_tree.SelectedNode); };
            _tree.AfterExpand += (s, e) => { if (!_building && e.Node.Tag is AccordionControlElement el) el.Expanded = true; };
            _tree.AfterCollapse += (s, e) => { if (!_building && e.Node.Tag is AccordionControlElement el) el.Expanded = false; };
        }

        public AccordionElementCollection Elements { get; private set; }
        public bool AllowItemSelection { get; set; }
        public bool ExpandGroupOnHeaderClick { get; set; } = true;
        /// <summary>
        /// Stored but never read in this stub, so expanding one element leaves the others open even
        /// in Single mode; DevExpress collapses the other elements when ExpandElementMode is
        /// Single.
        /// </summary>
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl
        {
            get { return _showFilter; }
            set
            {
                _showFilter = value;
                if (value != ShowFilterControl.Never && _search == null)
                {
                    _search = new AccordionSearchControl { Dock = DockStyle.Top };
                    _search.EditValueChanged += (s, e) => { _filter = _search.Text; Rebuild(); };
                    Controls.Add(_search);
                    _tree.BringToFront();
                }
                if (_search != null) _search.Visible = value != ShowFilterControl.Never;
            }
        }
        private ShowFilterControl _showFilter;
        private AccordionSearchControl _search;
        private string _filter;
        /// <summary>
        /// Nothing reads these options in this stub, so the accordion never minimizes and
        /// NormalWidth has no effect; DevExpress lets the control shrink to a narrow strip when
        /// AllowMinimizeMode is on.
        /// </summary>
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public ImageCollection Images { get; set; }

        public AccordionControlElement SelectedElement
        {
            get { return _selected; }
            set { _selected = value; var n = Find(_tree.Nodes, value); if (n != null || value == null) _tree.SelectedNode = n; SelectedElementChanged?.Invoke(this, new AccordionControlElementEventArgs(value)); }
        }

        public event ElementClickEventHandler ElementClick;
        public event EventHandler<AccordionControlElementEventArgs> SelectedElementChanged;

        /// <summary>Every element, groups and items, depth first.</summary>
        private IEnumerable<AccordionControlElement> GetElements()
        {
            var stack = new Stack<AccordionControlElement>(Elements.AsEnumerable().Reverse());
            while (stack.Count > 0)
            {
                var e = stack.Pop();
                yield return e;
                foreach (var c in e.Elements.AsEnumerable().Reverse()) stack.Push(c);
            }
        }

        /// <summary>Selects an element, expanding its groups so it shows.</summary>
        public void SelectElement(AccordionControlElement element) { MakeElementVisible(element); SelectedElement = element; }

        public void MakeElementVisible(AccordionControlElement element)
        {
            for (var p = element?.OwnerElement; p != null; p = p.OwnerElement) p.Expanded = true;
            var n = Find(_tree.Nodes, element);
            n?.EnsureVisible();
        }

        public void ExpandAll() { foreach (var e in GetElements()) if (e.Style == ElementStyle.Group) e.Expanded = true; }
        public void CollapseAll() { foreach (var e in GetElements()) e.Expanded = false; }

        private void OnNodeClick(TreeNode node)
        {
            if (node?.Tag is AccordionControlElement el) OnElementClick(el);
        }

        private void OnElementClick(AccordionControlElement el)
        {
            if (!el.Enabled) return;
            var args = new ElementClickEventArgs(el);
            ElementClick?.Invoke(this, args);
            if (args.Handled) return;
            if (el.Style == ElementStyle.Item)
            {
                if (AllowItemSelection) SelectedElement = el;
                el.RaiseClick();
                if (el.ContentContainer != null) el.Expanded = !el.Expanded;
            }
            else if (ExpandGroupOnHeaderClick) el.Expanded = !el.Expanded;
        }

        private static TreeNode Find(TreeNodeCollection nodes, AccordionControlElement el)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == el) return n;
                var f = Find(n.Nodes, el);
                if (f != null) return f;
            }
            return null;
        }

        internal void Rebuild()
        {
            if (_building) return;
            _building = true;
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            Add(_tree.Nodes, Elements);
            _tree.EndUpdate();
            _tree.SelectedNode = Find(_tree.Nodes, _selected); // the selected element stays selected in the new nodes
            // not read back from _tree.Visible: it is false while a parent (a tab page not yet shown) is hidden
            var headerMode = Elements.Any(e => e.ContentContainer != null);
            _tree.Visible = !headerMode;
            if (headerMode) RebuildHeaders();
            _building = false;
        }

        /// <summary>Each top-level element as a header docked on top, its container docked under it; the first element on top.</summary>
        private void RebuildHeaders()
        {
            SuspendLayout();
            foreach (var e in Elements)
            {
                if (!_headers.TryGetValue(e, out var header))
                {
                    header = new Panel { Dock = DockStyle.Top, Height = Font.Height + 10 };
                    var label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
                    label.Click += (s, a) => OnElementClick(e);
                    header.Controls.Add(label);
                    _headers[e] = header;
                    Controls.Add(header);
                }
                if (e.HeaderControl != null && e.HeaderControl.Parent != header) { e.HeaderControl.Dock = DockStyle.Right; header.Controls.Add(e.HeaderControl); }
                var shown = e.Visible && !(e is AccordionControlSeparator);
                header.Controls[0].Text = LabelControl.StripHtml(e.Text ?? string.Empty).Replace("\n", " ");
                header.Visible = shown;
                header.BringToFront();
                if (e.ContentContainer == null) continue;
                if (e.ContentContainer.Parent != this) Controls.Add(e.ContentContainer);
                e.ContentContainer.Dock = DockStyle.Top;
                e.ContentContainer.Visible = shown && e.Expanded;
                e.ContentContainer.BringToFront();
            }
            ResumeLayout();
        }

        private void Add(TreeNodeCollection nodes, IEnumerable<AccordionControlElement> elements)
        {
            foreach (var e in elements)
            {
                e.Control = this;
                if (!e.Visible || e is AccordionControlSeparator || !Matches(e)) continue;
                var n = new TreeNode(e.Text ?? string.Empty) { Tag = e };
                if (!e.Enabled) n.ForeColor = SystemColors.GrayText;
                nodes.Add(n);
                Add(n.Nodes, e.Elements);
                if (e.Expanded) n.Expand();
                if (e.ContentContainer != null) e.ContentContainer.Visible = e.Expanded;
            }
        }

        /// <summary>With a search text, an element shows when its text or a child's text holds it.</summary>
        private bool Matches(AccordionControlElement e)
        {
            if (string.IsNullOrEmpty(_filter)) return true;
            return (e.Text ?? string.Empty).IndexOf(_filter, StringComparison.CurrentCultureIgnoreCase) >= 0 || e.Elements.Any(Matches);
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
        public void BeginUpdate() { _building = true; }
        public void EndUpdate() { _building = false; Rebuild(); }
    }

    /// <summary>A page of a navigation pane or frame: a panel shown when selected.</summary>
    public class NavigationPageBase : XtraUserControl
    {
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public string Caption { get; set; }
        public string PageText { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public SuperToolTip SuperTip { get; set; }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        /// <summary>
        /// Stored only in this stub: a page with PageVisible false still gets a button and can be
        /// selected, while DevExpress hides that page's header.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        public override string ToString() { return Caption ?? PageText ?? Name; }
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowCollapseButton { get; set; } = true;
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly NavigationPageHost _owner;
        internal NavigationPageCollection(NavigationPageHost owner) { _owner = owner; }
        public new void Add(NavigationPageBase page) { base.Add(page); _owner.OnPageAdded(page); }
        public new void AddRange(IEnumerable<NavigationPageBase> pages) { foreach (var p in pages) Add(p); }
    }

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(NavigationPaneState oldState, NavigationPaneState state) { OldState = oldState; State = state; }
        public NavigationPaneState OldState { get; private set; }
        public NavigationPaneState State { get; private set; }
    }
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangingEventArgs : SelectedPageChangedEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) : base(oldPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    /// <summary>Holds pages and shows the selected one.</summary>
    public class NavigationPageHost : XtraUserControl, ISupportInitialize
    {
        private NavigationPageBase _selected;
        public NavigationPageHost() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; private set; }

        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        internal void OnPageAdded(NavigationPageBase page)
        {
            if (!Controls.Contains(page)) Controls.Add(page);
            page.Visible = _selected == null || _selected == page;
            if (_selected == null) _selected = page;
        }

        public NavigationPageBase SelectedPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected) return;
                var changing = new SelectedPageChangingEventArgs(_selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                var old = _selected;
                _selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                value?.BringToFront();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public int SelectedPageIndex { get { return Pages.IndexOf(_selected); } set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A page host with a button per page on its left (the pane's page headers): a click shows that page.</summary>
    public class NavigationPane : NavigationPageHost
    {
        private NavigationPaneState _state = NavigationPaneState.Default;
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Left, FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
        public NavigationPane() { Controls.Add(_buttons); }
        /// <summary>
        /// Buttons are built once, when the handle is created, from the pages present at that
        /// moment, so pages added later get no button in this stub; DevExpress keeps its page
        /// headers in step with Pages.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _buttons.Controls.Clear();
            foreach (var page in Pages.ToList())
            {
                var b = new Button { Text = page.ToString(), AutoSize = true };
                b.Click += (s, a) => SelectedPage = page;
                _buttons.Controls.Add(b);
            }
        }
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        /// <summary>
        /// Stored but unused in this stub: no state change resizes the pane, whereas DevExpress
        /// uses RegularSize as the pane's size in the Regular state.
        /// </summary>
        public Size RegularSize { get; set; }
        public NavigationPaneState State
        {
            get { return _state; }
            set
            {
                if (value == _state) return;
                var e = new StateChangingEventArgs(_state, value);
                StateChanging?.Invoke(this, e);
                if (e.Cancel) return;
                // The setter only stores the state and raises the events in this stub; DevExpress
                // also collapses or expands the pane to match the new state.
                _state = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event StateChangingEventHandler StateChanging;
        public event EventHandler StateChanged;
    }
}
