// Stand-in for DevExpress XtraGrid: the grid view's event arguments and handlers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16, Hot = 32, Even = 64, Odd = 128 }

    /// <summary>Before a grid menu shows: the handler may change its items or stop it (Allow).</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point, bool allow)
        { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = allow; }
        /// <summary>The arguments of a menu the code shows itself (a user menu at the hit point).</summary>
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridHitInfo hitInfo) : this(GridMenuType.User, menu, hitInfo, hitInfo?.HitPoint ?? Point.Empty, true) { }
        public GridMenuType MenuType { get; private set; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
        /// <summary>
        /// The body is empty in this stub, so the given menu never shows. In DevExpress this call
        /// shows that custom menu in place of the grid's own.
        /// </summary>
        public void ShowCustomMenu(DevExpress.Utils.Menu.DXPopupMenu menu) { }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; set; }
        public bool Handled { get; set; }
        public Point Location { get { return new Point(X, Y); } }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { HitInfo = hitInfo; RowHandle = hitInfo.RowHandle; }
        public GridHitInfo HitInfo { get; private set; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, GridRowCellState state) : base(rowHandle) { Appearance = appearance; State = state; }
        public AppearanceObject Appearance { get; private set; }
        public GridRowCellState State { get; private set; }
        public bool HighPriority { get; set; }
        public void Combine(AppearanceObject appearance) { GridAppearanceHelper.Combine(Appearance, appearance); }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : CustomRowCellEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue, GridRowCellState state) : base(rowHandle, column)
        { Appearance = appearance; CellValue = cellValue; State = state; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; private set; }
        public GridRowCellState State { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class FooterCellCustomDrawEventArgs : RowCellObjectCustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, GridFooterCellInfoArgs info, Rectangle bounds, AppearanceObject appearance)
            : base(cache, rowHandle, column, info, bounds, appearance) { }
        public new GridFooterCellInfoArgs Info { get { return (GridFooterCellInfoArgs)base.Info; } }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance)
            : base(cache, bounds, appearance, null, new IndicatorObjectInfoArgs()) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public new IndicatorObjectInfoArgs Info { get { return (IndicatorObjectInfoArgs)base.Info; } }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; set; } = true;
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Lets a handler choose the editor of one cell.</summary>
    public class CustomRowCellEditEventArgs : CustomRowCellEventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) : base(rowHandle, column) { RepositoryItem = repositoryItem; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowHeightEventArgs : RowEventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) : base(rowHandle) { RowHeight = rowHeight; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object value1, object value2)
        { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = value1; CellValue2 = value2; }
        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue1 { get; private set; }
        public object CellValue2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }
        public IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }
        public string RelationName { get; set; }
    }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    /// <summary>Values the Excel-style filter popup offers for a column; handlers may change them.</summary>
    public class FilterPopupExcelDataEventArgs : EventArgs
    {
        public FilterPopupExcelDataEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
        public System.Collections.Generic.Dictionary<object, string> Values { get; } = new System.Collections.Generic.Dictionary<object, string>();
        public void AddFilter(string displayText, string filterString) { Values[filterString] = displayText; }
        /// <summary>
        /// This stub ignores prepend and stores the item like the two-argument overload. In
        /// DevExpress, passing true puts the filter at the top of the popup's list.
        /// </summary>
        public void AddFilter(string displayText, string filterString, bool prepend) { AddFilter(displayText, filterString); }
        public void AddFilter(string displayText, DevExpress.Data.Filtering.CriteriaOperator criteria) { AddFilter(displayText, DevExpress.Data.Filtering.CriteriaOperator.ToString(criteria)); }
        public void ClearFilters() { Values.Clear(); }
        public bool ShowAggregates { get; set; } = true;
        public bool ShowBlanks { get; set; } = true;
        public bool ShowCustomFilters { get; set; } = true;
        public bool ShowNulls { get; set; } = true;
        public bool ShowComparisons { get; set; } = true;
        public bool ShowFilters { get; set; } = true;
    }
    public delegate void FilterPopupExcelDataEventHandler(object sender, FilterPopupExcelDataEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, ComboBox.ObjectCollection items) { Column = column; ComboBox = items; }
        public GridColumn Column { get; private set; }
        public ComboBox.ObjectCollection ComboBox { get; private set; }
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class FilterPopupCheckedListBoxEventArgs : EventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);
}
