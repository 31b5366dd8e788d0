// Stand-in for DevExpress XtraGrid: grid columns, their options, sort infos and filter settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel, Custom }
    public enum ColumnFilterPopupMode { Default, Classic, Excel }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum ExcelFilterEnumFilters { Default, AsValuesTab, ListOfValues, AsFiltersTab }
    public enum ExcelFilterDefaultTab { Default, Values, Filters }
    public enum FixedStyle { None, Left, Right }

    /// <summary>One column of a view: which field it shows, where, how it sorts, filters and sums.</summary>
    public class GridColumn : Component
    {
        private string _fieldName = string.Empty;
        private string _caption = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private ColumnSortOrder _sortOrder = ColumnSortOrder.None;
        private int _sortIndex = -1;
        private int _groupIndex = -1;
        private ColumnSortMode _sortMode;
        private GridColumnSummaryItemCollection _summary;
        private string _filterText;
        internal long SortStamp;
        private static long _stamp;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            ImageOptions = new ImageOptions();
            _summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; View?.OnColumnChanged(this, true); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; View?.OnColumnChanged(this, false); }
        }

        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }

        /// <summary>The caption, or the field name split into words when no caption is set.</summary>
        public string GetCaption()
        {
            if (!string.IsNullOrEmpty(_caption)) return _caption;
            // A caption left empty gives the field name exactly as written in this stub, unlike
            // DevExpress, which splits a camel-case field name into separate words.
            return string.IsNullOrEmpty(_fieldName) ? Name : _fieldName;
        }

        public string GetTextCaption() { return GetCaption(); }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                // the view finds a column to hide among its visible ones: it is marked hidden there
                if (View != null) View.SetColumnVisible(this, value, -1);
                else { _visible = value; if (!value) _visibleIndex = -1; }
            }
        }

        /// <summary>Position among visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                if (View != null) View.SetColumnVisible(this, value >= 0, value);
                else { _visibleIndex = value < 0 ? -1 : value; _visible = value >= 0; }
            }
        }

        internal void SetVisibleState(bool visible, int index) { _visible = visible; _visibleIndex = index; }

        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public int Width
        {
            get { return _width; }
            set
            {
                int w = Math.Max(value, MinWidth);
                if (MaxWidth > 0) w = Math.Min(w, MaxWidth);
                if (_width == w) return;
                _width = w;
                View?.OnColumnChanged(this, false);
            }
        }

        internal void SetWidthFromDisplay(int width) { _width = width; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int VisibleWidth { get { return Visible ? Width : 0; } }

        /// <summary>Width that fits the caption and the longest shown text of this column.</summary>
        public int GetBestWidth() { return View != null ? View.CalcBestWidth(this) : Width; }
        public void BestFit() { Width = GetBestWidth(); }

        public ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set
            {
                if (_sortOrder == value) return;
                _sortOrder = value;
                if (value == ColumnSortOrder.None) _sortIndex = -1;
                else if (_sortIndex < 0) { _sortIndex = int.MaxValue; SortStamp = ++_stamp; }
                View?.OnSortChanged();
            }
        }

        /// <summary>Sort priority among sorted columns; -1 removes the column from sorting.</summary>
        public int SortIndex
        {
            get { return _sortIndex == int.MaxValue ? -1 : _sortIndex; }
            set
            {
                if (value < 0) { _sortIndex = -1; _sortOrder = ColumnSortOrder.None; }
                else
                {
                    if (View != null) View.ShiftSortIndexes(this, value);
                    _sortIndex = value;
                    SortStamp = ++_stamp;
                    if (_sortOrder == ColumnSortOrder.None) _sortOrder = ColumnSortOrder.Ascending;
                }
                View?.OnSortChanged();
            }
        }

        internal int RawSortIndex { get { return _sortIndex; } set { _sortIndex = value; } }

        public ColumnSortMode SortMode
        {
            get { return _sortMode; }
            set { _sortMode = value; View?.OnSortChanged(); }
        }

        public int GroupIndex
        {
            get { return _groupIndex; }
            set
            {
                _groupIndex = value < 0 ? -1 : value;
                if (_groupIndex >= 0 && _sortOrder == ColumnSortOrder.None) _sortOrder = ColumnSortOrder.Ascending;
                View?.OnSortChanged();
            }
        }

        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// This stub returns ColumnEdit as it is, so the result is null when no editor is assigned;
        /// DevExpress instead returns the default editor for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public Type ColumnType { get { return View?.GetColumnType(this) ?? typeof(object); } }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        public System.Drawing.Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>Text the column filter keeps rows by (like the auto-filter row): shown rows contain it.</summary>
        public string FilterText
        {
            get { return _filterText; }
            set { _filterText = string.IsNullOrEmpty(value) ? null : value; View?.OnFilterChanged(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return new ColumnFilterInfo(_filterText); }
            set { FilterText = value?.Value?.ToString(); }
        }

        public GridColumnSummaryItemCollection Summary { get { return _summary; } }

        /// <summary>The column's first summary item (created when the column has none).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (_summary.Count == 0) _summary.Add(new GridColumnSummaryItem(SummaryItemType.None));
                return (GridColumnSummaryItem)_summary[0];
            }
        }

        public string SummaryText { get { return _summary.Count > 0 ? _summary[0].GetDisplayText(_summary[0].SummaryValue, false) : string.Empty; } }

        /// <summary>Groups the view's rows by this column (as the last group level).</summary>
        public void Group() { if (_groupIndex < 0) GroupIndex = View?.GroupCount ?? 0; }
        public void UnGroup() { GroupIndex = -1; }
        public void ClearFilter() { FilterText = null; }

        public override string ToString() { return GetCaption(); }
    }

    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewColumn() { LayoutViewField = new DevExpress.XtraGrid.Views.Layout.LayoutViewField { Column = this }; }
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField _field;
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get { return _field; } set { _field = value; if (value != null) value.Column = this; } }
        public new DevExpress.XtraGrid.Views.Layout.LayoutView View { get { return base.View as DevExpress.XtraGrid.Views.Layout.LayoutView; } }
    }

    /// <summary>A column of a tile view: its values go to the tile elements that name it.</summary>
    public class TileViewColumn : GridColumn
    {
    }

    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

    /// <summary>A column filter condition held as the value the column's text must match.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { Value = filterString; FilterString = filterString; }
        public object Value { get; private set; }
        public string FilterString { get; private set; }
        public static ColumnFilterInfo Empty { get { return new ColumnFilterInfo(); } }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
        public DefaultBoolean ShowBlanksFilterItems { get; set; } = DefaultBoolean.Default;
        public ExcelFilterEnumFilters PopupExcelFilterEnumFilters { get; set; }
        public ExcelFilterDefaultTab PopupExcelFilterDefaultTab { get; set; }
    }

    /// <summary>A column and its direction, as the designer lists the view's sorting.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The view's sorting in priority order; changing it sorts the columns.</summary>
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        private readonly ColumnView _view;
        internal GridColumnSortInfoCollection(ColumnView view) { _view = view; }

        private List<GridColumnSortInfo> current()
        {
            return _view.SortedColumnsList().Select(c => new GridColumnSortInfo(c, c.SortOrder)).ToList();
        }

        public int Count { get { return _view.SortedColumnsList().Count; } }
        public GridColumnSortInfo this[int index] { get { return current()[index]; } }
        public GridColumnSortInfo this[GridColumn column] { get { return current().FirstOrDefault(i => i.Column == column); } }
        public int GroupCount { get { return _view.GroupedColumnsList().Count; } set { } }

        public void Add(GridColumnSortInfo info) { if (info?.Column != null) { info.Column.SortOrder = ColumnSortOrder.None; info.Column.SortOrder = info.SortOrder; } }
        public void Add(GridColumn column, ColumnSortOrder order) { Add(new GridColumnSortInfo(column, order)); }
        public void AddRange(GridColumnSortInfo[] infos)
        {
            int groups = _view.TakePendingGroupCount();
            _view.BeginSort();
            try
            {
                for (int i = 0; i < infos.Length; i++)
                {
                    Add(infos[i]);
                    if (i < groups && infos[i].Column != null) infos[i].Column.GroupIndex = i;
                }
            }
            finally { _view.EndSort(); }
        }
        public void Clear() { _view.ClearSorting(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount = 0)
        {
            _view.BeginSort();
            try
            {
                _view.ClearSorting();
                for (int i = 0; i < infos.Length; i++)
                {
                    Add(infos[i]);
                    if (i < groupCount) infos[i].Column.GroupIndex = i;
                }
            }
            finally { _view.EndSort(); }
        }
        public void Remove(GridColumn column) { if (column != null) column.SortOrder = ColumnSortOrder.None; }
        public bool Contains(GridColumn column) { return column != null && column.SortOrder != ColumnSortOrder.None; }
        public int IndexOf(GridColumn column) { return _view.SortedColumnsList().IndexOf(column); }
        public IEnumerator<GridColumnSortInfo> GetEnumerator() { return current().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A view's columns; adding one attaches it to the view.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        public ColumnView View { get { return _view; } }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }

        public GridColumn Add() { var c = _view.CreateColumn(); Add(c); return c; }
        public int Add(GridColumn column) { return List.Contains(column) ? List.IndexOf(column) : List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = _view.CreateColumn(); c.FieldName = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        protected override void OnInsertComplete(int index, object value) { _view.AttachColumn((GridColumn)value); }
        protected override void OnRemoveComplete(int index, object value) { _view.DetachColumn((GridColumn)value); }
        protected override void OnClearComplete() { _view.OnColumnsCleared(); }

        public new IEnumerator<GridColumn> GetEnumerator() { return InnerList.Cast<GridColumn>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A read-only list of columns (visible, sorted or grouped ones).</summary>
    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _items;
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> items) { _items = items.ToList(); }
        public int Count { get { return _items.Count; } }
        public GridColumn this[int index] { get { return _items[index]; } }
        public GridColumn this[string fieldName] { get { return _items.FirstOrDefault(c => c.FieldName == fieldName); } }
        public bool Contains(GridColumn column) { return _items.Contains(column); }
        public int IndexOf(GridColumn column) { return _items.IndexOf(column); }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public IEnumerator<GridColumn> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
