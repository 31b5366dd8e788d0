// Stand-in for DevExpress (DevExpress.XtraTab): a tab control whose pages are WinForms tab pages; a page can be hidden (PageVisible) without leaving the collection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;

        public XtraTabPage() { Appearance = new PageAppearance(); ImageOptions = new ImageOptions(); UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }

        public PageAppearance Appearance { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// ShowCloseButton is only stored: this stub draws no close button on any page header,
        /// unlike DevExpress, where a header can carry one.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
        public string Tooltip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public new int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }

        /// <summary>A hidden page keeps its place in TabPages but shows no header.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set { if (_pageVisible == value) return; _pageVisible = value; TabControl?.SyncVisiblePages(); }
        }

        public class PageAppearance
        {
            public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); PageClient = new AppearanceObject(); HeaderHotTracked = new AppearanceObject(); HeaderDisabled = new AppearanceObject(); }
            public AppearanceObject Header { get; private set; }
            public AppearanceObject HeaderActive { get; private set; }
            public AppearanceObject HeaderHotTracked { get; private set; }
            public AppearanceObject HeaderDisabled { get; private set; }
            public AppearanceObject PageClient { get; private set; }
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, XtraTabPage item) { item.TabControl = _owner; base.InsertItem(index, item); _owner.SyncVisiblePages(); }
        protected override void RemoveItem(int index) { this[index].TabControl = null; base.RemoveItem(index); _owner.SyncVisiblePages(); }
        protected override void ClearItems() { foreach (var p in this) p.TabControl = null; base.ClearItems(); _owner.SyncVisiblePages(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageCancelEventArgs : CancelEventArgs
    {
        public TabPageCancelEventArgs(XtraTabPage page, bool cancel) : base(cancel) { Page = page; }
        public XtraTabPage Page { get; private set; }
    }

    /// <summary>A tab control. TabPages holds every page; only pages with PageVisible show. Changing the page raises
    /// SelectedPageChanging (which may cancel) and SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _selected;
        private bool _syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
            AppearancePage = new XtraTabPage.PageAppearance();
            Appearance = new AppearanceObject();
        }

        public new XtraTabPageCollection TabPages { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public XtraTabPage.PageAppearance AppearancePage { get; private set; }
        public new AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// ShowTabHeader is only stored, so the headers stay visible even when it is False, whereas
        /// DevExpress hides them then.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get { return _showHeader; } set { _showHeader = value; } }
        private DefaultBoolean _showHeader = DefaultBoolean.Default;
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        /// <summary>
        /// HeaderOrientation, ClosePageButtonShowMode and TabPageWidth are only stored and change
        /// nothing drawn, unlike DevExpress, where each alters the page headers.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }
        public new DefaultBoolean Multiline { get { return base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { base.Multiline = value == DefaultBoolean.True; } }
        public object Transition { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// With no close buttons drawn, CloseButtonClick is raised only through
        /// RaiseCloseButtonClick, not by a click on a header as in DevExpress.
        /// </summary>
        public event EventHandler CloseButtonClick;

        public new XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected || value == null || !TabPages.Contains(value)) return;
                var prev = _selected;
                var e = new TabPageChangingEventArgs(prev, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                _selected = value;
                if (value.PageVisible && base.TabPages.Contains(value)) { _syncing = true; base.SelectedTab = value; _syncing = false; }
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return _selected == null ? -1 : TabPages.IndexOf(_selected); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Makes the WinForms tab pages match the visible pages, in order.</summary>
        internal void SyncVisiblePages()
        {
            _syncing = true;
            try
            {
                var visible = TabPages.Where(p => p.PageVisible).ToList();
                if (!base.TabPages.Cast<TabPage>().SequenceEqual(visible))
                {
                    // Mono's tab control paints while the pages are added back, with its selected index still at the
                    // old place: the first page is selected first, so the index stays within the pages added.
                    if (base.TabPages.Count > 0) base.SelectedIndex = 0;
                    base.TabPages.Clear();
                    foreach (var p in visible) base.TabPages.Add(p);
                }
                if (_selected == null || !TabPages.Contains(_selected) || !_selected.PageVisible)
                {
                    var prev = _selected;
                    _selected = visible.FirstOrDefault();
                    if (_selected != prev && _selected != null) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, _selected));
                }
                if (_selected != null && base.TabPages.Contains(_selected)) base.SelectedTab = _selected;
            }
            finally { _syncing = false; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (_syncing || e.TabPage == null) return;
            var page = e.TabPage as XtraTabPage;
            var args = new TabPageChangingEventArgs(_selected, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            if (_syncing) return;
            var page = e.TabPage as XtraTabPage;
            if (page == null || page == _selected) return;
            var prev = _selected;
            _selected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>Ctrl+Tab / Ctrl+PageDown and Ctrl+Shift+Tab / Ctrl+PageUp switch pages also from a control on a page, ahead of
        /// its own use of them (a grid's Ctrl+Tab), as in DevExpress; Mono's tab control switches on them only with the focus on its headers.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var klawisz = keyData & ~Keys.Shift;
            if (TabCount == 0 || (klawisz != (Keys.Control | Keys.Tab) && klawisz != (Keys.Control | Keys.PageDown) && klawisz != (Keys.Control | Keys.PageUp)))
                return base.ProcessCmdKey(ref msg, keyData);
            OnKeyDown(new KeyEventArgs(keyData));
            return true;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A designer adds pages through Controls too; they join TabPages once.
            if (!_syncing && e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Add(p);
        }

        public void BeginInit() { }
        public void EndInit() { SyncVisiblePages(); }
        public void MakePageVisible(XtraTabPage page) { if (page != null) page.PageVisible = true; }
        internal void RaiseCloseButtonClick(object page) { CloseButtonClick?.Invoke(page ?? this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page) { PrevPage = prevPage; Page = page; }
        public object PrevPage { get; private set; }
        public object Page { get; private set; }
    }
}
