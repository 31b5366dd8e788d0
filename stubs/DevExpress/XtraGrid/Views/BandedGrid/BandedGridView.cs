// Stand-in for DevExpress XtraGrid: banded grid views (columns under bands); the table shows the columns of visible bands in band order.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
            OptionsBand = new BandedGridOptionsView();
        }
        public BandedGridView(GridControl grid) : this() { grid.MainView = this; }

        public GridBandCollection Bands { get; private set; }
        public BandedGridOptionsView OptionsBand { get; private set; }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        internal protected override GridColumn CreateColumn() { return new BandedGridColumn(); }

        /// <summary>Visible columns of visible bands, band by band (leaf bands in order), then by their position in the band.</summary>
        internal override List<GridColumn> GetShownColumns()
        {
            var visible = VisibleColumnsList();
            if (Bands.Count == 0) return visible;
            var result = new List<GridColumn>();
            // Within each band, columns are ordered only by ColVIndex and then VisibleIndex, and
            // RowIndex, RowCount and AutoFillDown are not read. The band's columns therefore sit
            // side by side on one line, unlike DevExpress, where a band's columns can span several
            // rows.
            foreach (var band in Bands.VisibleLeafBands())
                result.AddRange(visible.OfType<BandedGridColumn>().Where(c => c.OwnerBand == band).OrderBy(c => c.ColVIndex).ThenBy(c => c.VisibleIndex));
            result.AddRange(visible.Where(c => !(c is BandedGridColumn b) || b.OwnerBand == null));
            return result;
        }

        public new ViewInfo.BandedGridHitInfo CalcHitInfo(System.Drawing.Point pt)
        {
            var hit = base.CalcHitInfo(pt);
            // The band comes only from the column under the point. A point on a band header with
            // no column gives a null Band here, whereas DevExpress reports the band under the
            // point.
            return new ViewInfo.BandedGridHitInfo(hit) { Band = (hit.Column as BandedGridColumn)?.OwnerBand };
        }
    }

    /// <summary>
    /// This stub adds nothing to BandedGridView. In DevExpress, the advanced banded view lets a
    /// band's columns be placed freely across several rows.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : this() { grid.MainView = this; }
    }

    public class BandedGridOptionsView
    {
        public bool ShowBands { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowChangeBandParent { get; set; }
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowPressBand { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int ColVIndex { get; set; }
        public int RowIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
        public new BandedGridView View { get { return base.View as BandedGridView; } }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(BandedGridView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return (BandedGridColumn)base.ColumnByFieldName(fieldName); }
        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName) { return (BandedGridColumn)base.AddVisible(fieldName); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    /// <summary>A band: a caption over its columns, with child bands of its own.</summary>
    public class GridBand
    {
        private bool _visible = true;
        private int _visibleIndex = -1;

        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
            ImageOptions = new ImageOptions();
        }

        public string Caption { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
        public FixedStyle Fixed { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; View?.LayoutChanged(); } }
        public int VisibleIndex { get { return _visible ? _visibleIndex : -1; } set { _visibleIndex = value; _visible = value >= 0; View?.LayoutChanged(); } }
        public int Index { get { return Collection?.IndexOf(this) ?? -1; } }
        public GridBand ParentBand { get; internal set; }
        public GridBandCollection Collection { get; internal set; }
        public GridBandCollection Children { get; private set; }
        public bool HasChildren { get { return Children.Count > 0; } }
        public GridBandColumnCollection Columns { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public System.Drawing.Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public BandedGridView View { get { return Collection?.View ?? ParentBand?.View; } }
        public string GetTextCaption() { return Caption; }
        public override string ToString() { return Caption; }
    }

    public class OptionsBand
    {
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView _view;
        private readonly GridBand _owner;
        internal GridBandCollection(BandedGridView view, GridBand owner) { _view = view; _owner = owner; }
        public BandedGridView View { get { return _view ?? _owner?.View; } }
        public GridBand this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public int VisibleBandCount { get { return this.Count(b => b.Visible); } }
        public GridBand FirstVisibleBand { get { return this.FirstOrDefault(b => b.Visible); } }
        public GridBand LastVisibleBand { get { return this.LastOrDefault(b => b.Visible); } }
        protected override void InsertItem(int index, GridBand item) { item.Collection = this; item.ParentBand = _owner; base.InsertItem(index, item); View?.LayoutChanged(); }

        internal IEnumerable<GridBand> VisibleLeafBands()
        {
            foreach (var band in this.Where(b => b.Visible).OrderBy(b => b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex).ThenBy(b => IndexOf(b)))
            {
                if (band.HasChildren) foreach (var child in band.Children.VisibleLeafBands()) yield return child;
                else yield return band;
            }
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand _band;
        internal GridBandColumnCollection(GridBand band) { _band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        public int VisibleColumnCount { get { return this.Count(c => c.Visible); } }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = _band; item.ColVIndex = index; base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class BandedGridHitInfo : GridHitInfo
    {
        public BandedGridHitInfo() { }
        internal BandedGridHitInfo(GridHitInfo hit) { View = hit.View; HitPoint = hit.HitPoint; HitTest = hit.HitTest; Column = hit.Column; RowHandle = hit.RowHandle; }
        public GridBand Band { get; set; }
        public bool InBandPanel { get { return HitTest == GridHitTest.BandPanel || HitTest == GridHitTest.Band; } }
    }
}
