// Stand-in for DevExpress XtraGrid: the tile view (one tile per row, its template elements showing columns); the table shows its rows as a plain grid does.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Raises ItemCustomize on every click, then ItemClick. DevExpress raises ItemCustomize while
    /// it builds each tile for display, not when a tile is clicked. ItemDoubleClick is never raised
    /// in this stub.
    /// </summary>
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, Clip }
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileView : ColumnView
    {
        public TileView()
        {
            OptionsTiles = new TileViewOptionsTiles();
            OptionsBehavior = new TileViewOptionsBehavior();
            OptionsSelection = new TileViewOptionsSelection();
            Appearance = new TileViewAppearances();
            TileTemplate = new TileViewItemElementCollection();
        }
        public TileView(GridControl grid) : this() { grid.MainView = this; }

        public TileViewOptionsTiles OptionsTiles { get; private set; }
        public TileViewOptionsBehavior OptionsBehavior { get; private set; }
        public TileViewOptionsSelection OptionsSelection { get; private set; }
        public TileViewAppearances Appearance { get; private set; }
        public TileViewItemElementCollection TileTemplate { get; private set; }
        public GridColumn ColumnSet_BackgroundImageColumn { get; set; }
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        internal override bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        protected override void OnRowCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks, Point location)
        {
            var item = new TileViewItem(this, rowHandle);
            if (ItemCustomize != null) ItemCustomize(this, new TileViewItemCustomizeEventArgs(item, rowHandle));
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(item));
        }

        /// <summary>
        /// Does nothing in this stub. DevExpress scrolls the view so the row's tile comes into
        /// view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { }
        /// <summary>What is at a point of the grid control: a tile (its row) or empty space.</summary>
        public TileViewHitInfo CalcHitInfo(Point pt)
        {
            var hit = new TileViewHitInfo { View = this, HitPoint = pt };
            if (GridControl == null) return hit;
            var t = GridControl.HitTest(pt);
            if (t.Type == DataGridViewHitTestType.Cell && t.RowIndex >= 0) hit.RowHandle = t.RowIndex;
            return hit;
        }
    }

    public class TileViewColumns
    {
        public GridColumn BackgroundImageColumn { get; set; }
        public GridColumn CheckedColumn { get; set; }
        public GridColumn GroupColumn { get; set; }
        public GridColumn EnabledColumn { get; set; }
    }

    /// <summary>One element of the tile template: shows a column's value (or fixed text) at a place on the tile.</summary>
    public class TileViewItemElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public GridColumn Column { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Point TextLocation { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MaxWidth { get; set; }
        public bool StretchVertical { get; set; }
        public bool StretchHorizontal { get; set; }
        public TileViewItemElement AnchorElement { get; set; }
        public int AnchorIndent { get; set; }
        public TileItemContentAlignment AnchorAlignment { get; set; }
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object Tag { get; set; }
    }

    public class TileViewHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo
    {
        public TileView View { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        /// <summary>Whether the point is on a tile.</summary>
        public bool InItem { get { return RowHandle >= 0; } }
        public override bool IsValid { get { return View?.GridControl != null; } }
    }

    /// <summary>How a tile element looks (its normal state).</summary>
    public class TileItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileViewItemElementCollection : Collection<TileViewItemElement>
    {
        public void AddRange(TileViewItemElement[] items) { foreach (var i in items) Add(i); }
        public TileViewItemElement this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
    }

    /// <summary>A shown tile: its row and the template's elements.</summary>
    public class TileViewItem
    {
        internal TileViewItem(TileView view, int rowHandle) { View = view; RowHandle = rowHandle; }
        public TileView View { get; private set; }
        public int RowHandle { get; private set; }
        public bool Checked { get; set; }
        /// <summary>
        /// Returns the view's shared TileTemplate, so changing an element through one item (for
        /// example in ItemCustomize) changes every tile. In DevExpress each item has its own
        /// elements, and such changes affect only that tile.
        /// </summary>
        public TileViewItemElementCollection Elements { get { return View.TileTemplate; } }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; private set; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item, int rowHandle) { Item = item; RowHandle = rowHandle; }
        public TileViewItem Item { get; private set; }
        public int RowHandle { get; private set; }
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewOptionsTiles
    {
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Padding ItemPadding { get; set; }
        public Padding Padding { get; set; }
        public int IndentBetweenItems { get; set; } = -1;
        public int IndentBetweenGroups { get; set; } = -1;
        public bool ShowGroupText { get; set; } = true;
        public DefaultBoolean HighlightFocusedTileOnGridLoad { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
    }

    public class TileViewOptionsBehavior
    {
        public bool AllowSmoothScrolling { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TileViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DefaultBoolean AllowMarqueeSelection { get; set; }
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    /// <summary>A tile as drawn: its row and bounds.</summary>
    public class TileViewItemInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
    }
}
