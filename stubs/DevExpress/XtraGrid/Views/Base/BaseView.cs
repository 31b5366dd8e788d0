// Stand-in for DevExpress XtraGrid: the base view and the column view, which read, filter, sort and sum the grid's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.FilterEvaluation;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl: holds its appearance and options and raises the mouse and key events.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int _updateCount;
        protected int InitCount;

        private GridControl _grid;

        /// <summary>The grid that shows this view (the designer sets it; the view joins the grid's views).</summary>
        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                if (ReferenceEquals(_grid, value)) return;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                else SetGridControl(value);
            }
        }
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public bool IsInitialized { get { return InitCount == 0; } }
        public bool IsLoading { get { return InitCount > 0; } }
        public virtual bool Editable { get { return true; } }
        public BaseView ParentView { get; internal set; }
        public BaseView SourceView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public Utils.Menu.IDXMenuManager MenuManager { get { return GridControl?.MenuManager; } }

        internal virtual void SetGridControl(GridControl grid) { _grid = grid; }
        public virtual object GetRow(int rowHandle) { return null; }
        public virtual int RowCount { get { return 0; } }
        public virtual void SaveLayoutToStream(System.IO.Stream stream) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream) { }
        /// <summary>
        /// The options argument is ignored in this overload and in the XML overloads below, so the
        /// whole layout is always saved or restored. DevExpress uses these options to choose what
        /// is stored and applied.
        /// </summary>
        public void SaveLayoutToStream(System.IO.Stream stream, OptionsLayoutBase options) { SaveLayoutToStream(stream); }
        public void RestoreLayoutFromStream(System.IO.Stream stream, OptionsLayoutBase options) { RestoreLayoutFromStream(stream); }
        public void SaveLayoutToXml(string xmlFile) { using (var f = System.IO.File.Create(xmlFile)) SaveLayoutToStream(f); }
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { SaveLayoutToXml(xmlFile); }
        public void RestoreLayoutFromXml(string xmlFile) { using (var f = System.IO.File.OpenRead(xmlFile)) RestoreLayoutFromStream(f); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutFromXml(xmlFile); }
        internal virtual void OnDataSourceChanged() { }
        public virtual void RefreshData() { }

        public bool IsLockUpdate { get { return _updateCount > 0; } }
        public virtual void BeginUpdate() { _updateCount++; }
        public virtual void EndUpdate() { if (_updateCount > 0 && --_updateCount == 0) OnUnlocked(); }
        public void CancelUpdate() { if (_updateCount > 0) _updateCount--; }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); }
        protected virtual void OnUnlocked() { }

        public virtual void BeginInit() { InitCount++; }
        public virtual void EndInit() { if (InitCount > 0 && --InitCount == 0) OnInitialized(); }
        protected virtual void OnInitialized() { }

        public virtual void LayoutChanged() { GridControl?.RefreshTable(); }
        public void Invalidate() { GridControl?.Invalidate(); }
        public void Focus() { GridControl?.Focus(); }
        public bool IsFocusedView { get { return GridControl != null && ReferenceEquals(GridControl.FocusedView, this); } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;
        public event LayoutAllowEventHandler BeforeLoadLayout;

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// The DoubleClick event always reports the left button at 0,0 here, whereas DevExpress
        /// passes the actual mouse position.
        /// </summary>
        internal void RaiseDoubleClickEvent() { DoubleClick?.Invoke(this, new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseLayout() { Layout?.Invoke(this, EventArgs.Empty); }

        /// <summary>Asks BeforeLoadLayout whether a layout saved under another version may be applied.</summary>
        protected bool AllowLoadLayout(string previousVersion)
        {
            var e = new LayoutUpgradeEventArgs(previousVersion);
            BeforeLoadLayout?.Invoke(this, e);
            return e.Allow;
        }
    }

    /// <summary>Clears the view's filter (its ActiveFilter).</summary>
    public class ViewFilter
    {
        private readonly ColumnView _view;
        internal ViewFilter(ColumnView view) { _view = view; }
        public bool IsEmpty { get { return string.IsNullOrEmpty(_view.ActiveFilterString) && !_view.Columns.Cast<GridColumn>().Any(c => c.FilterText != null); } }
        public int Count { get { return _view.Columns.Cast<GridColumn>().Count(c => c.FilterText != null); } }
        public string Expression { get { return _view.ActiveFilterString; } }
        public string NonColumnFilter { get { return _view.ActiveFilterString; } set { _view.ActiveFilterString = value; } }
        public void Clear() { _view.ClearColumnsFilter(); }
        public void Add(GridColumn column, ColumnFilterInfo info) { if (column != null) column.FilterInfo = info; }
        public void Remove(GridColumn column) { if (column != null) column.FilterText = null; }
    }

    /// <summary>A view with columns: reads the rows of the grid's data source, filters, sorts, sums and tracks focus and selection.</summary>
    public abstract class ColumnView : BaseView
    {
        private IList _list;
        private PropertyDescriptorCollection _properties;
        private readonly List<int> _shown = new List<int>();
        private bool _dirty = true;
        private int _sortLock;
        private int _focusedSource = -1;
        private int _focusedHandle = GridControl.InvalidRowHandle;
        private readonly HashSet<int> _selected = new HashSet<int>();
        private GridColumn _focusedColumn;
        private string _activeFilterString = string.Empty;
        private FilterExpression _activeFilter;
        private string _findText;
        private bool _summariesDirty = true;
        private bool _raising;
        private int _lastRowCount;

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
            ActiveFilter = new ViewFilter(this);
            FormatRules = new GridFormatRuleCollection();
            OptionsLayout = new OptionsLayoutGrid();
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        internal protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }
        public GridFormatRuleCollection FormatRules { get; private set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string GroupFormat { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler RowCountChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowEventHandler RowUpdated;
        public event RowEventHandler RowDeleted;
        public event ColumnEventHandler ColumnChanged;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler ColumnWidthChanged;
        public event CustomColumnSortEventHandler CustomColumnGroup;

        #region Data source

        internal override void SetGridControl(GridControl grid)
        {
            base.SetGridControl(grid);
            _dirty = true;
        }

        /// <summary>The rows' fields: of a typed list's item type, as .NET gives them (Mono's ListBindingHelper takes
        /// the first row's type, whose extra fields the other rows lack).</summary>
        static PropertyDescriptorCollection wlasciwosciWierszy(object list)
        {
            var indeks = list is ITypedList ? null : list.GetType().GetProperty("Item", new[] { typeof(int) });
            return indeks != null && indeks.PropertyType != typeof(object) ? TypeDescriptor.GetProperties(indeks.PropertyType) : ListBindingHelper.GetListItemProperties(list);
        }

        internal override void OnDataSourceChanged()
        {
            if (GridControl == null || (GridControl.MainView != this)) return;
            _list = GridControl.GetDataList();
            _properties = _list != null ? wlasciwosciWierszy(_list) : null;
            if (Columns.Count == 0 && _properties != null && InitCount == 0) PopulateColumns();
            _selected.Clear();
            _focusedSource = -1;
            RaiseDataSourceChanged();
            RefreshData();
        }

        /// <summary>The data source rows, read again: filter, sort and summaries are applied anew.</summary>
        public override void RefreshData()
        {
            _dirty = true;
            _summariesDirty = true;
            if (_list == null && GridControl != null && GridControl.MainView == this) { _list = GridControl.GetDataList(); _properties = _list != null ? wlasciwosciWierszy(_list) : null; }
            if (!IsLockUpdate && _sortLock == 0 && InitCount == 0) applyChanges();
        }

        public object DataSource { get { return _list; } }

        /// <summary>Adds a visible column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            if (_properties == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor p in _properties)
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    var c = CreateColumn();
                    c.FieldName = p.Name;
                    c.Caption = p.DisplayName;
                    Columns.Add(c);
                    c.Visible = p.IsBrowsable;
                }
            }
            finally { EndUpdate(); }
        }
        /// <summary>
        /// The dataSource argument is ignored, and the columns always come from the grid's current
        /// data source fields. DevExpress builds the columns from the list it is given.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        private int _shownFor = -1;
        private int _shownStamp;
        /// <summary>Changes whenever the shown rows are read anew (the grid view's groups follow it).</summary>
        internal int ShownStamp { get { ensure(); return _shownStamp; } }
        private void ensure()
        {
            int count = _list?.Count ?? 0;
            if (!_dirty && count == _shownFor) return; // a list that raises no events may shrink or grow
            _dirty = false;
            _shownFor = count;
            _shown.Clear();
            _shownStamp++;
            for (int i = 0; i < count; i++) if (passesFilter(i)) _shown.Add(i);
            var sorted = SortedColumnsList();
            if (sorted.Count > 0)
            {
                var keys = sorted.Select(c => new { Column = c, Values = new Dictionary<int, object>() }).ToList();
                _shown.Sort((a, b) =>
                {
                    foreach (var k in keys)
                    {
                        int r = compareRows(k.Column, a, b, k.Values);
                        if (r != 0) return r;
                    }
                    return a.CompareTo(b);
                });
            }
            _summariesDirty = true;
        }

        private int compareRows(GridColumn column, int a, int b, Dictionary<int, object> cache)
        {
            object va, vb;
            bool byText = column.SortMode == ColumnSortMode.DisplayText;
            if (!cache.TryGetValue(a, out va)) cache[a] = va = byText ? getDisplayText(a, column) : GetListSourceRowCellValue(a, column);
            if (!cache.TryGetValue(b, out vb)) cache[b] = vb = byText ? getDisplayText(b, column) : GetListSourceRowCellValue(b, column);
            int result;
            if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(column, va, vb, column.SortOrder, a, b, _list[a], _list[b]);
                CustomColumnSort(this, e);
                result = e.Handled ? e.Result : compareValues(va, vb);
            }
            else result = compareValues(va, vb);
            return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
        }

        private static int compareValues(object a, object b)
        {
            bool na = FilterValues.IsNull(a), nb = FilterValues.IsNull(b);
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            return FilterValues.Compare(a, b);
        }

        private bool passesFilter(int source)
        {
            if (ActiveFilterEnabled && _activeFilter != null && !_activeFilter.Fit(name => GetListSourceRowCellValue(source, name))) return false;
            foreach (GridColumn c in Columns)
            {
                if (c.FilterText == null) continue;
                var text = getDisplayText(source, c) ?? string.Empty;
                if (text.IndexOf(c.FilterText, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            if (!string.IsNullOrEmpty(_findText))
            {
                bool any = false;
                foreach (var c in VisibleColumnsList())
                    if ((getDisplayText(source, c) ?? string.Empty).IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0) { any = true; break; }
                if (!any) return false;
            }
            return true;
        }

        /// <summary>Applies pending changes: rows again, focus kept on the same data row, events, the table redrawn.</summary>
        private void applyChanges()
        {
            if (_raising) return;
            int prevHandle = _focusedHandle;
            int prevCount = _lastRowCount;
            ensure();
            _raising = true;
            try
            {
                int newHandle;
                if (_focusedSource >= 0 && _shown.Contains(_focusedSource)) newHandle = _shown.IndexOf(_focusedSource);
                else if (_shown.Count > 0) newHandle = Math.Max(0, Math.Min(prevHandle < 0 ? 0 : prevHandle, _shown.Count - 1));
                else newHandle = GridControl.InvalidRowHandle;
                _selected.RemoveWhere(s => !_shown.Contains(s));
                _focusedHandle = newHandle;
                _focusedSource = newHandle >= 0 ? _shown[newHandle] : -1;
                _lastRowCount = _shown.Count;
                if (prevCount != _shown.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
                GridControl?.RefreshTable();
                if (prevHandle != newHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevHandle, newHandle));
            }
            finally { _raising = false; }
        }

        protected override void OnUnlocked() { if (_dirty || _summariesDirty) applyChanges(); else GridControl?.RefreshTable(); }
        protected override void OnInitialized()
        {
            normalizeVisibleIndexes();
            if (GridControl != null && GridControl.MainView == this && _list == null) { _list = GridControl.GetDataList(); _properties = _list != null ? wlasciwosciWierszy(_list) : null; }
            _dirty = true;
            applyChanges();
        }

        private void changed()
        {
            _dirty = true;
            _summariesDirty = true;
            if (!IsLockUpdate && _sortLock == 0 && InitCount == 0) applyChanges();
        }

        #endregion

        #region Values

        internal IList List { get { return _list; } }

        internal Type GetColumnType(GridColumn column)
        {
            var p = findProperty(column.FieldName);
            if (p != null) return p.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
            }
            return typeof(object);
        }

        private PropertyDescriptor findProperty(string name)
        {
            if (_properties == null || string.IsNullOrEmpty(name)) return null;
            return _properties.Find(name, false) ?? _properties.Find(name, true);
        }

        /// <summary>The value of a field (a property path like "Osoba.Nazwa" too) of a data source row.</summary>
        private object readField(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var p = findProperty(fieldName);
            if (p != null) return p.GetValue(row);
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null) return null;
                var prop = TypeDescriptor.GetProperties(current).Find(part, true);
                if (prop == null) return null;
                current = prop.GetValue(current);
            }
            return current;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (column == null || _list == null || listSourceRowIndex < 0 || listSourceRowIndex >= _list.Count) return null;
            object row = _list[listSourceRowIndex];
            if (column.UnboundType != UnboundColumnType.Bound || (findProperty(column.FieldName) == null && CustomUnboundColumnData != null && readField(row, column.FieldName) == null))
            {
                var e = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return readField(row, column.FieldName);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetListSourceRowCellValue(listSourceRowIndex, column);
            if (_list == null || listSourceRowIndex < 0 || listSourceRowIndex >= _list.Count) return null;
            return readField(_list[listSourceRowIndex], fieldName);
        }

        private string getDisplayText(int source, GridColumn column)
        {
            object value = GetListSourceRowCellValue(source, column);
            string text;
            if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(column.DisplayFormat.IsEmpty ? column.ColumnEdit.DisplayFormat : column.DisplayFormat, value);
            else if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(value);
            // A DateTime column without a format shows a short date, as the grid's default date editor ("d") does
            else text = FilterValues.IsNull(value) ? string.Empty : value is DateTime date ? date.ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(GridControl.InvalidRowHandle, column, value, text, source);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public override int RowCount { get { ensure(); return _shown.Count; } }
        public int DataRowCount { get { ensure(); return _shown.Count; } }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsValidRowHandle(int rowHandle) { ensure(); return rowHandle >= 0 && rowHandle < _shown.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        public virtual bool IsGroupRow(int rowHandle) { return false; }
        public bool IsEmpty { get { return RowCount == 0; } }

        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? _shown[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { ensure(); int i = _shown.IndexOf(dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        /// <summary>
        /// Visible indexes are treated as row handles. Any valid index maps to itself, and
        /// DevExpress's negative group row handles are never returned here.
        /// </summary>
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetNextVisibleRow(int visibleIndex) { return visibleIndex + 1 < RowCount ? visibleIndex + 1 : -1; }
        public int GetPrevVisibleRow(int visibleIndex) { return visibleIndex - 1 >= 0 && RowCount > 0 ? visibleIndex - 1 : -1; }

        public override object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? _list[_shown[rowHandle]] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        /// <summary>The handle of the shown row that is this data object (or InvalidRowHandle).</summary>
        public int FindRow(object row)
        {
            ensure();
            for (int i = 0; i < _shown.Count; i++) if (Equals(_list[_shown[i]], row)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            ensure();
            for (int i = 0; i < _shown.Count; i++) if (FilterValues.AreEqual(GetListSourceRowCellValue(_shown[i], fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            ensure();
            for (int i = Math.Max(0, startRowHandle); i < _shown.Count; i++) if (FilterValues.AreEqual(GetListSourceRowCellValue(_shown[i], column), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) ? GetListSourceRowCellValue(_shown[rowHandle], column) : null; }
        public object GetRowCellValue(int rowHandle, string fieldName) { return IsValidRowHandle(rowHandle) ? GetListSourceRowCellValue(_shown[rowHandle], fieldName) : null; }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) && column != null ? getDisplayText(_shown[rowHandle], column) : string.Empty; }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public object GetFocusedValue() { return GetFocusedRowCellValue(FocusedColumn); }
        public string GetFocusedDisplayText() { return GetFocusedRowCellDisplayText(FocusedColumn); }
        public object FocusedValue { get { return GetFocusedValue(); } }
        /// <summary>The value in the open cell editor (null when none is open).</summary>
        public object EditingValue { get { return GridControl?.EditingValue; } set { if (GridControl != null) GridControl.EditingValue = value; } }
        public bool IsEditing { get { return GridControl?.ActiveEditor != null; } }
        public bool EditingValueModified { get { return GridControl != null && GridControl.EditingValueModified; } }
        public string GetDisplayTextByColumnValue(GridColumn column, object value)
        {
            if (column == null) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.IsEmpty ? Convert.ToString(value, CultureInfo.CurrentCulture) : column.DisplayFormat.GetDisplayText(value);
        }

        /// <summary>Writes a value into the data source row and raises CellValueChanging/CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            int source = _shown[rowHandle];
            object row = _list[source];
            var p = findProperty(column.FieldName);
            if (p != null && !p.IsReadOnly)
            {
                object converted = value;
                var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (value != null && value != DBNull.Value && !target.IsInstanceOfType(value))
                    converted = target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                p.SetValue(row, converted);
            }
            else if (column.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, source, row, value, false));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            changed();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetFocusedRowCellValue(FocusedColumn, value); }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            int source = _shown[rowHandle];
            if (_list.IsFixedSize || _list.IsReadOnly) return;
            _list.RemoveAt(source);
            _selected.Clear();
            if (_focusedSource == source) _focusedSource = -1;
            else if (_focusedSource > source) _focusedSource--;
            RowDeleted?.Invoke(this, new RowEventArgs(rowHandle));
            changed();
        }
        public void DeleteSelectedRows()
        {
            foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h);
        }

        public void AddNewRow()
        {
            if (_list == null || _list.IsFixedSize || _list.IsReadOnly) return;
            object row = _list is IBindingList bl && bl.AllowNew ? bl.AddNew() : null;
            if (row == null) return;
            changed();
            // The added row is focused through its ordinary handle after the list is read again.
            // DevExpress instead focuses the new item row (NewItemRowHandle) until the row is
            // posted.
            FocusedRowHandle = FindRow(row);
        }

        /// <summary>Writes the open cell editor's value into the row.</summary>
        public bool PostEditor() { return GridControl?.PostEditor() ?? true; }
        public void CloseEditor() { GridControl?.CloseEditor(true); }
        public void HideEditor() { GridControl?.CloseEditor(false); }
        public void ShowEditor() { GridControl?.ShowEditor(); }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }
        internal void RaiseHiddenEditor() { HiddenEditor?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// This method does nothing in this stub, whereas DevExpress reloads the active editor,
        /// taking its value from the row when updateEditorValue is true.
        /// </summary>
        public void RefreshEditor(bool updateEditorValue) { }
        /// <summary>
        /// This stub raises ValidateRow for no one, posts nothing and always returns true.
        /// DevExpress validates the row first and returns false when validation fails.
        /// </summary>
        public bool UpdateCurrentRow() { RowUpdated?.Invoke(this, new RowEventArgs(FocusedRowHandle)); return true; }
        public void RefreshRow(int rowHandle) { int row = GridControl?.TableRowOf(rowHandle) ?? -1; GridControl?.Table.InvalidateRow(row >= 0 && row < GridControl.Table.RowCount ? row : 0); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
        public void InvalidateRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public void InvalidateRows() { GridControl?.Table.Invalidate(); }
        public void InvalidateColumnHeader(GridColumn column) { GridControl?.Table.Invalidate(); }
        public void InvalidateFooter() { GridControl?.Table.Invalidate(); }
        public void RefreshRowCells() { GridControl?.Table.Invalidate(); }

        #endregion

        #region Focus and selection

        public virtual int FocusedRowHandle
        {
            get { ensure(); return _focusedHandle; }
            set
            {
                ensure();
                int handle = value >= 0 && value < _shown.Count ? value : (value < 0 ? value : GridControl.InvalidRowHandle);
                if (handle >= _shown.Count) handle = GridControl.InvalidRowHandle;
                if (handle == _focusedHandle) return;
                int prev = _focusedHandle;
                _focusedHandle = handle;
                _focusedSource = handle >= 0 ? _shown[handle] : -1;
                if (IsMultiSelect && handle >= 0 && !_raising)
                {
                    bool selectionChanged = _selected.Count != 1 || !_selected.Contains(_focusedSource);
                    _selected.Clear();
                    _selected.Add(_focusedSource);
                    if (selectionChanged) raiseSelectionChanged(CollectionChangeAction.Refresh, handle);
                }
                GridControl?.ShowFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                if (!IsMultiSelect && !_raising) raiseSelectionChanged(CollectionChangeAction.Refresh, handle);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn; }
            set
            {
                if (ReferenceEquals(_focusedColumn, value)) return;
                var prev = _focusedColumn;
                _focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public void MoveFirst() { FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveBy(int delta) { int h = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta)); FocusedRowHandle = h; }

        internal abstract bool IsMultiSelect { get; }

        public int[] GetSelectedRows()
        {
            ensure();
            if (!IsMultiSelect) return IsValidRowHandle(_focusedHandle) ? new[] { _focusedHandle } : new int[0];
            return _shown.Select((s, h) => new { s, h }).Where(x => _selected.Contains(x.s)).Select(x => x.h).ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !IsMultiSelect) return;
            if (_selected.Add(_shown[rowHandle])) { GridControl?.ShowFocus(); raiseSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        }

        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !IsMultiSelect) return;
            if (_selected.Remove(_shown[rowHandle])) { GridControl?.ShowFocus(); raiseSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            if (!IsMultiSelect) return;
            ensure();
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValidRowHandle(h)) _selected.Add(_shown[h]);
            GridControl?.ShowFocus();
            raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void SelectAll()
        {
            if (!IsMultiSelect) return;
            ensure();
            foreach (var s in _shown) _selected.Add(s);
            GridControl?.ShowFocus();
            raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            if (_selected.Count == 0) return;
            _selected.Clear();
            GridControl?.ShowFocus();
            raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        internal void SetSelectionFromDisplay(IEnumerable<int> handles)
        {
            ensure();
            var now = new HashSet<int>(handles.Where(h => h >= 0 && h < _shown.Count).Select(h => _shown[h]));
            if (now.SetEquals(_selected)) return;
            _selected.Clear();
            _selected.UnionWith(now);
            raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        // Between BeginSelection and EndSelection no SelectionChanged is raised; one follows if the selection differs.
        private int _selectionLock; private HashSet<int> _selectedBeforeLock;
        internal void LockSelection() { if (_selectionLock++ == 0) _selectedBeforeLock = new HashSet<int>(_selected); }
        internal void UnlockSelection() { if (_selectionLock > 0 && --_selectionLock == 0 && !_selectedBeforeLock.SetEquals(_selected)) raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }

        private void raiseSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            if (_selectionLock > 0) return;
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, rowHandle));
        }

        internal void RaiseRowCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks, Point location)
        {
            OnRowCellClick(rowHandle, column, button, clicks, location);
            RaiseClick();
        }
        protected virtual void OnRowCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks, Point location) { }
        internal void RaiseDoubleClick() { RaiseDoubleClickEvent(); }
        internal bool DrawsCells { get { return CustomDrawCell != null; } }
        internal bool RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell(this, e); return e.Handled; }

        #endregion

        #region Columns

        internal void AttachColumn(GridColumn column)
        {
            column.View = this;
            if (column.Visible && InitCount == 0) SetColumnVisible(column, true, column.VisibleIndex);
            changed();
            GridControl?.RefreshTable();
        }

        internal void DetachColumn(GridColumn column)
        {
            if (ReferenceEquals(column.View, this)) column.View = null;
            if (ReferenceEquals(_focusedColumn, column)) _focusedColumn = null;
            normalizeVisibleIndexes();
            changed();
        }

        internal void OnColumnsCleared()
        {
            _focusedColumn = null;
            changed();
        }

        internal void OnColumnChanged(GridColumn column, bool dataChanged)
        {
            if (dataChanged) changed();
            else if (!IsLockUpdate && InitCount == 0) GridControl?.RefreshTable();
            ColumnChanged?.Invoke(this, new ColumnEventArgs(column));
        }

        internal List<GridColumn> VisibleColumnsList()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
        }

        /// <summary>Columns the table shows, in their visible order.</summary>
        internal virtual List<GridColumn> GetShownColumns() { return VisibleColumnsList(); }

        internal void SetColumnVisible(GridColumn column, bool visible, int index)
        {
            if (InitCount > 0)
            {
                column.SetVisibleState(visible, visible ? (index >= 0 ? index : (column.VisibleIndex >= 0 ? column.VisibleIndex : int.MaxValue)) : -1);
                return;
            }
            var list = VisibleColumnsList();
            int was = list.IndexOf(column);
            list.Remove(column);
            if (visible)
            {
                int at = index < 0 ? list.Count : Math.Min(index, list.Count);
                if (was == at) return;
                list.Insert(at, column);
            }
            else if (was < 0) return;
            else column.SetVisibleState(false, -1);
            for (int i = 0; i < list.Count; i++) list[i].SetVisibleState(true, i);
            if (!IsLockUpdate) GridControl?.RefreshTable();
            ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
        }

        private void normalizeVisibleIndexes()
        {
            var list = VisibleColumnsList();
            for (int i = 0; i < list.Count; i++) list[i].SetVisibleState(true, i);
            foreach (GridColumn c in Columns) if (c.Visible && c.VisibleIndex < 0) c.SetVisibleState(true, list.Count + 0);
        }

        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(VisibleColumnsList()); } }
        public GridColumnReadOnlyCollection SortedColumns { get { return new GridColumnReadOnlyCollection(SortedColumnsList()); } }
        public GridColumnReadOnlyCollection GroupedColumns { get { return new GridColumnReadOnlyCollection(GroupedColumnsList()); } }
        private int _pendingGroupCount;

        /// <summary>Grouped columns; the designer sets it before SortInfo, whose first items then become the groups.</summary>
        public int GroupCount
        {
            get { return GroupedColumnsList().Count; }
            set { _pendingGroupCount = value; }
        }
        internal int TakePendingGroupCount() { int n = _pendingGroupCount; _pendingGroupCount = 0; return n; }

        public GridColumn GetVisibleColumn(int visibleIndex) { var l = VisibleColumnsList(); return visibleIndex >= 0 && visibleIndex < l.Count ? l[visibleIndex] : null; }

        internal int CalcBestWidth(GridColumn column)
        {
            var font = GridControl?.Font ?? Control.DefaultFont;
            int best = TextRenderer.MeasureText(column.GetCaption(), font).Width + 20;
            ensure();
            foreach (var s in _shown.Take(1000))
                best = Math.Max(best, TextRenderer.MeasureText(getDisplayText(s, column) ?? string.Empty, font).Width + 10);
            if (column.MaxWidth > 0) best = Math.Min(best, column.MaxWidth);
            return Math.Max(best, column.MinWidth);
        }

        #endregion

        #region Sorting, grouping, filtering

        internal List<GridColumn> GroupedColumnsList()
        {
            return Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        }

        /// <summary>Grouped columns first, then sorted columns by SortIndex (columns sorted later come after).</summary>
        internal List<GridColumn> SortedColumnsList()
        {
            var grouped = GroupedColumnsList();
            var sorted = Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0)
                .OrderBy(c => c.RawSortIndex).ThenBy(c => c.SortStamp).ToList();
            grouped.AddRange(sorted);
            return grouped;
        }

        private void renumberSort()
        {
            var list = SortedColumnsList();
            for (int i = 0; i < list.Count; i++) list[i].RawSortIndex = i;
        }

        /// <summary>Makes room at <paramref name="index"/> for a column that takes that sort position.</summary>
        internal void ShiftSortIndexes(GridColumn column, int index)
        {
            foreach (GridColumn c in Columns)
                if (c != column && c.SortOrder != ColumnSortOrder.None && c.RawSortIndex >= index) c.RawSortIndex++;
        }

        internal void OnSortChanged()
        {
            if (InitCount == 0) renumberSort();
            if (_sortLock > 0) { _dirty = true; return; }
            StartSorting?.Invoke(this, EventArgs.Empty);
            changed();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        public void BeginSort() { _sortLock++; }
        public void EndSort()
        {
            if (_sortLock > 0 && --_sortLock == 0)
            {
                renumberSort();
                StartSorting?.Invoke(this, EventArgs.Empty);
                changed();
                EndSorting?.Invoke(this, EventArgs.Empty);
            }
        }

        internal bool CanSortColumn(GridColumn column) { return column.OptionsColumn.AllowSort != DefaultBoolean.False && AllowSorting; }
        internal virtual bool AllowSorting { get { return true; } }

        public void ClearSorting()
        {
            BeginSort();
            try { foreach (GridColumn c in Columns) if (c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None; }
            finally { EndSort(); }
        }

        public void ClearGrouping()
        {
            BeginSort();
            try { foreach (GridColumn c in Columns) if (c.GroupIndex >= 0) { c.GroupIndex = -1; c.SortOrder = ColumnSortOrder.None; } }
            finally { EndSort(); }
        }

        /// <summary>A filter in the grid's criteria language ([Field] = 'x' AND ...); an empty string shows all rows.</summary>
        public string ActiveFilterString
        {
            get { return _activeFilterString; }
            set
            {
                var text = value ?? string.Empty;
                _activeFilter = FilterExpression.Parse(text);
                _activeFilterString = text;
                OnFilterChanged();
            }
        }

        public string FilterPanelText { get { return _activeFilterString; } }

        internal void OnFilterChanged()
        {
            changed();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearColumnsFilter()
        {
            BeginUpdate();
            try
            {
                foreach (GridColumn c in Columns) c.FilterText = null;
                _activeFilter = null;
                _activeFilterString = string.Empty;
                _dirty = true;
            }
            finally { EndUpdate(); }
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows only rows whose visible cells contain the text (the find panel).</summary>
        public void ApplyFindFilter(string text) { _findText = string.IsNullOrEmpty(text) ? null : text; changed(); }
        public string FindFilterText { get { return _findText ?? string.Empty; } set { ApplyFindFilter(value); } }

        #endregion

        #region Summaries

        internal void OnSummaryChanged() { _summariesDirty = true; }

        public void UpdateTotalSummary() { _summariesDirty = true; UpdateSummaries(); GridControl?.Table.Invalidate(); }
        public void UpdateSummary() { UpdateTotalSummary(); }
        public void UpdateGroupSummary() { UpdateTotalSummary(); }

        /// <summary>Computes every column summary over the shown rows.</summary>
        internal void UpdateSummaries()
        {
            ensure();
            if (!_summariesDirty) return;
            _summariesDirty = false;
            foreach (GridColumn column in Columns)
                foreach (GridSummaryItem item in column.Summary)
                    item.SetValue(ComputeSummary(item, column, 0, _shown.Count, GridControl.InvalidRowHandle, 0));
        }

        /// <summary>The item's value over the shown rows <paramref name="first"/>.. (all of them, or a group's: its handle and level given).</summary>
        internal object ComputeSummary(GridSummaryItem item, GridColumn column, int first, int count, int groupRowHandle, int groupLevel)
        {
            ensure();
            var rows = _shown.GetRange(first, count);
            bool total = groupRowHandle == GridControl.InvalidRowHandle;
            var field = item.FieldName;
            Func<int, object> value = s => column != null && (string.IsNullOrEmpty(field) || field == column.FieldName)
                ? GetListSourceRowCellValue(s, column) : GetListSourceRowCellValue(s, field);
            switch (item.SummaryType)
            {
                case SummaryItemType.None: return null;
                case SummaryItemType.Count: return rows.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    {
                        var values = rows.Select(value).Where(v => !FilterValues.IsNull(v)).ToList();
                        bool floating = values.Any(v => v is double || v is float);
                        if (floating)
                        {
                            double sum = values.Sum(v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
                            return item.SummaryType == SummaryItemType.Sum ? sum : values.Count == 0 ? (object)null : sum / values.Count;
                        }
                        decimal dsum = values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                        return item.SummaryType == SummaryItemType.Sum ? dsum : values.Count == 0 ? (object)null : dsum / values.Count;
                    }
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    {
                        object best = null;
                        foreach (var v in rows.Select(value))
                        {
                            if (FilterValues.IsNull(v)) continue;
                            if (best == null) { best = v; continue; }
                            int c = FilterValues.Compare(v, best);
                            if (item.SummaryType == SummaryItemType.Min ? c < 0 : c > 0) best = v;
                        }
                        return best;
                    }
                case SummaryItemType.Custom:
                    {
                        if (CustomSummaryCalculate == null) return null;
                        var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, total, groupLevel, item, CustomSummaryProcess.Start, null) { GroupRowHandle = groupRowHandle };
                        CustomSummaryCalculate(this, e);
                        for (int h = first; h < first + count; h++)
                        {
                            int s = _shown[h];
                            e.RowHandle = h;
                            e.SummaryProcess = CustomSummaryProcess.Calculate;
                            e.FieldValue = value(s);
                            e.Row = _list[s];
                            e.RowValueReader = f => GetListSourceRowCellValue(s, f);
                            CustomSummaryCalculate(this, e);
                        }
                        // a group's total is finished with the group's last row at hand
                        if (total) { e.RowHandle = GridControl.InvalidRowHandle; e.FieldValue = null; e.Row = null; }
                        e.SummaryProcess = CustomSummaryProcess.Finalize;
                        CustomSummaryCalculate(this, e);
                        return e.TotalValue;
                    }
            }
            return null;
        }

        #endregion

        #region Layout

        public override void SaveLayoutToStream(Stream stream) { ViewLayoutSerializer.Save(this, stream); }
        public override void RestoreLayoutFromStream(Stream stream) { ViewLayoutSerializer.Restore(this, stream); }

        internal bool AllowLayout(string previousVersion) { return AllowLoadLayout(previousVersion); }
        internal void LayoutRestored() { normalizeVisibleIndexes(); renumberSort(); changed(); GridControl?.RefreshTable(); }

        /// <summary>Copies columns (by field name), sorting, filter and options from another view.</summary>
        public virtual void Assign(BaseView v, bool copyEvents)
        {
            // The copyEvents argument is ignored, so event handlers are never copied. In
            // DevExpress, passing true copies them.
            if (!(v is ColumnView source)) return;
            BeginUpdate();
            try
            {
                using (var ms = new MemoryStream())
                {
                    source.SaveLayoutToStream(ms);
                    ms.Position = 0;
                    ViewLayoutSerializer.Restore(this, ms);
                }
            }
            finally { EndUpdate(); }
        }

        #endregion
    }

    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public OptionsLayoutColumn Columns { get; } = new OptionsLayoutColumn();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreFormatRules { get; set; }
        public bool ResetOptions { get; set; } = true;
        public PropertiesRestoreMode PropertiesRestoreMode { get; set; }
        public new void Reset()
        {
            base.Reset();
            StoreAllOptions = false; StoreAppearance = false; StoreDataSettings = true; StoreVisualOptions = true; StoreFormatRules = false;
            Columns.Reset();
        }
    }

    public enum PropertiesRestoreMode { Default, All, None }

    public class OptionsLayoutColumn
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public void Reset() { AddNewColumns = true; RemoveOldColumns = true; StoreAllOptions = false; StoreAppearance = false; StoreLayout = true; }
    }
}
