// Stand-in for DevExpress XtraGrid: the grid view (rows in columns), its options, appearances and menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.FilterEvaluation;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Shows rows in columns; the grid control's table displays it.</summary>
    public class GridView : ColumnView
    {
        private bool _findPanelVisible;
        private GridViewInfo _viewInfo;
        private Customization.CustomizationForm _customization;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection(this);
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsDetail = new GridOptionsDetail();
            OptionsPrint = new GridOptionsPrint();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsHint = new GridOptionsHint();
            OptionsClipboard = new GridOptionsClipboard();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsImageLoad = new GridOptionsImageLoad();
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewPrintAppearances();
        }

        public GridView(GridControl grid) : this() { grid.MainView = this; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsHint OptionsHint { get; private set; }
        public GridOptionsClipboard OptionsClipboard { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsImageLoad OptionsImageLoad { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewPrintAppearances AppearancePrint { get; private set; }
        public FixedStyle FixedLineWidth { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        /// <summary>
        /// TopRowIndex only stores the value in this stub, and LeftCoord below does the same. In
        /// DevExpress, setting either one scrolls the view (vertically or horizontally), and a new
        /// top row raises TopRowChanged.
        /// </summary>
        public int TopRowIndex { get; set; }
        public int LeftCoord { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string PreviewFieldName { get; set; }
        public string NewItemRowText { get; set; }
        /// <summary>
        /// Nothing in this class sets PressedColumn, so in this stub it is always null. In
        /// DevExpress it gives the column whose header is being pressed.
        /// </summary>
        public GridColumn PressedColumn { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get { return OptionsView.FocusRectStyle; } set { OptionsView.FocusRectStyle = value; } }
        public System.Windows.Forms.Padding UserCellPadding { get; set; }
        public bool IsEditorFocused { get { return GridControl?.ActiveEditor?.ContainsFocus ?? false; } }
        public void BeginSelection() { LockSelection(); }
        public void EndSelection() { UnlockSelection(); }
        public int CalcColumnBestWidth(GridColumn column) { return column?.GetBestWidth() ?? 0; }
        /// <summary>Whether the master row has no detail rows (the stand-in shows no details).</summary>
        public bool IsMasterRowEmpty(int rowHandle) { return true; }
        public bool IsMasterRowEmptyEx(int rowHandle, int relationIndex) { return true; }
        public bool IsFindPanelVisible { get { return _findPanelVisible; } }
        public bool IsMultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }
        internal override bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool AllowSorting { get { return OptionsCustomization.AllowSort; } }
        /// <summary>A view shown in a GridLookUpEdit's drop-down is never editable (its cells are only picked).</summary>
        public override bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && !InLookUp; } }
        internal bool InLookUp { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellCustomDrawEventHandler CustomDrawRowPreview;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        /// <summary>
        /// None of these events is raised anywhere in this class, so their handlers never run in
        /// this stub: CustomRowCellEdit, CustomRowCellEditForEditing, CalcRowHeight, CellMerge, the
        /// MasterRow* data events, the filter popup events, TopRowChanged, GroupLevelStyle,
        /// GroupRowExpanded, GroupRowCollapsed and the custom-draw events other than
        /// CustomDrawFooterCell and CustomDrawGroupRow. DevExpress raises them while it lays out,
        /// draws and edits rows.
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowHeightEventHandler CalcRowHeight;
        public event CellMergeEventHandler CellMerge;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event FilterPopupExcelDataEventHandler FilterPopupExcelData;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event EventHandler TopRowChanged;
        public event RowObjectCustomDrawEventHandler GroupLevelStyle;
        public event EventHandler GroupRowExpanded;
        public event EventHandler GroupRowCollapsed;

        #region Appearance of rows (RowStyle / RowCellStyle)

        /// <summary>Appearance of a cell: view rows, even/odd, then RowStyle and RowCellStyle handlers.</summary>
        internal AppearanceObject GetRowCellAppearance(int rowHandle, GridColumn column)
        {
            var appearance = new AppearanceObject();
            appearance.Assign(Appearance.Row);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) GridAppearanceHelper.Combine(appearance, Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1) GridAppearanceHelper.Combine(appearance, Appearance.OddRow);
            if (column != null) GridAppearanceHelper.Combine(appearance, column.AppearanceCell);
            if (RowStyle != null)
            {
                // In this stub the state passed to RowStyle (and to RowCellStyle below) is only
                // Selected or Default. DevExpress combines more GridRowCellState flags, such as
                // Focused, for the row.
                var e = new RowStyleEventArgs(rowHandle, appearance, IsRowSelected(rowHandle) ? GridRowCellState.Selected : GridRowCellState.Default);
                RowStyle(this, e);
            }
            if (RowCellStyle != null && column != null)
            {
                var e = new RowCellStyleEventArgs(rowHandle, column, appearance, GetRowCellValue(rowHandle, column), IsRowSelected(rowHandle) ? GridRowCellState.Selected : GridRowCellState.Default);
                RowCellStyle(this, e);
            }
            return appearance;
        }

        #endregion

        #region Menus and clicks

        /// <summary>Builds the menu of the kind, lets PopupMenuShowing change it, and shows it where the user clicked.</summary>
        internal void ShowPopupMenu(GridMenuType type, GridColumn column, int rowHandle, Point point)
        {
            GridViewMenu menu = null;
            if (type == GridMenuType.Column && OptionsMenu.EnableColumnMenu)
            {
                var columnMenu = new GridViewColumnMenu(this);
                columnMenu.Init(column);
                menu = columnMenu;
            }
            else if (type == GridMenuType.Summary && OptionsMenu.EnableFooterMenu)
            {
                var footer = new GridViewFooterMenu(this);
                footer.Init(column);
                menu = footer;
            }
            else if (type == GridMenuType.Row)
                menu = new GridViewMenu(this); // empty: handlers add the row's items
            var hit = new GridHitInfo(this, point) { Column = column, RowHandle = rowHandle };
            hit.HitTest = type == GridMenuType.Column ? GridHitTest.Column : type == GridMenuType.Row ? (IsGroupRow(rowHandle) ? GridHitTest.Row : GridHitTest.RowCell) : GridHitTest.Footer;
            var e = new PopupMenuShowingEventArgs(type, menu, hit, point, true);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0 && GridControl != null)
                Utils.Menu.MenuManagerHelper.ShowMenu(e.Menu, null, null, GridControl.Table, point);
        }

        /// <summary>Raises PopupMenuShowing for the column header menu without showing it; gives back the menu the handlers left.</summary>
        public GridViewColumnMenu CreateColumnMenu(GridColumn column)
        {
            var menu = new GridViewColumnMenu(this);
            menu.Init(column);
            var hit = new GridHitInfo(this, Point.Empty) { Column = column, HitTest = GridHitTest.Column };
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(GridMenuType.Column, menu, hit, Point.Empty, true));
            return menu;
        }

        protected override void OnRowCellClick(int rowHandle, GridColumn column, MouseButtons button, int clicks, Point location)
        {
            var hit = new GridHitInfo(this, location) { Column = column, RowHandle = rowHandle, HitTest = GridHitTest.RowCell };
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(new DXMouseEventArgs(button, clicks, location.X, location.Y, 0), rowHandle, column));
            RowClick?.Invoke(this, new RowClickEventArgs(new DXMouseEventArgs(button, clicks, location.X, location.Y, 0), hit));
        }

        /// <summary>What is at a point of the grid control: a row cell, a column header, the footer or nothing.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hit = new GridHitInfo(this, pt);
            if (GridControl == null) return hit;
            var t = GridControl.HitTest(pt);
            var column = t.ColumnIndex >= 0 && t.ColumnIndex < GridControl.Table.Columns.Count ? GridControl.Table.Columns[t.ColumnIndex].Tag as GridColumn : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hit.RowHandle = GridControl.HandleAt(t.RowIndex); hit.HitTest = hit.RowHandle < 0 ? GridHitTest.Row : GridHitTest.RowCell; hit.Column = column; break;
                case DataGridViewHitTestType.ColumnHeader: hit.HitTest = GridHitTest.Column; hit.Column = column; break;
                case DataGridViewHitTestType.RowHeader: hit.HitTest = GridHitTest.RowIndicator; hit.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.None: hit.HitTest = RowCount == 0 ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return hit;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public GridViewInfo GetViewInfo() { return _viewInfo ?? (_viewInfo = new GridViewInfo(this)); }

        #endregion

        #region Columns and panels

        public void BestFitColumns() { BestFitColumns(false); }
        public void BestFitColumns(bool fast)
        {
            BeginUpdate();
            try { foreach (var c in VisibleColumnsList()) if (!c.OptionsColumn.FixedWidth) c.Width = c.GetBestWidth(); }
            finally { EndUpdate(); }
        }

        public void ShowFindPanel() { _findPanelVisible = true; GridControl?.ShowFindPanel(this); }
        public void HideFindPanel() { _findPanelVisible = false; ApplyFindFilter(null); GridControl?.ShowFindPanel(this); }
        /// <summary>Opens the Column Chooser (raising ShowCustomizationForm), or brings it up when open; closing it raises HideCustomizationForm.</summary>
        public void ShowCustomization()
        {
            if (_customization != null) { _customization.Activate(); return; }
            if (GridControl == null) return;
            _customization = new Customization.CustomizationForm(this);
            _customization.FormClosing += (s, e) => { _customization = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            _customization.Show(GridControl.FindForm());
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        public void HideCustomization() { _customization?.Close(); }
        /// <summary>
        /// The body is empty in this stub, so no filter editor opens. In DevExpress this method
        /// shows the filter editor dialog for the column.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { }
        public void ExpandAllGroups() { _collapsed.Clear(); groupsChanged(); }
        public void CollapseAllGroups() { GetTableRows(); _collapsed.UnionWith(_groups.Select(g => g.Key)); groupsChanged(); }
        public void ExpandGroupRow(int rowHandle) { SetRowExpanded(rowHandle, true); }
        public void CollapseGroupRow(int rowHandle) { SetRowExpanded(rowHandle, false); }
        public bool GetRowExpanded(int rowHandle) { var g = group(rowHandle); return g != null && !_collapsed.Contains(g.Key); }
        /// <summary>
        /// In this stub, expanding or collapsing a group raises neither GroupRowExpanded nor
        /// GroupRowCollapsed. DevExpress raises these events when a group row expands or collapses.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded)
        {
            var g = group(rowHandle);
            if (g == null || (expanded ? !_collapsed.Remove(g.Key) : !_collapsed.Add(g.Key))) return;
            groupsChanged();
        }
        /// <summary>The table shows the groups' rows anew (a group collapsed or expanded).</summary>
        private void groupsChanged() { _groupsStamp = -1; LayoutChanged(); }
        public int GetChildRowCount(int groupRowHandle) { return group(groupRowHandle)?.Children.Count ?? 0; }
        public int GetChildRowHandle(int groupRowHandle, int childIndex)
        {
            var g = group(groupRowHandle);
            return g != null && childIndex >= 0 && childIndex < g.Children.Count ? g.Children[childIndex] : GridControl.InvalidRowHandle;
        }
        public int GetParentRowHandle(int rowHandle)
        {
            if (GetTableRows() == null) return GridControl.InvalidRowHandle;
            return group(rowHandle)?.Parent ?? (rowHandle >= 0 ? _groups.FirstOrDefault(g => g.Children.Contains(rowHandle))?.Handle : null) ?? GridControl.InvalidRowHandle;
        }
        public int GetRowLevel(int rowHandle) { return group(rowHandle)?.Level ?? GroupCount; }
        /// <summary>
        /// This stub always gives null here, and GetGroupRowDisplayText below always gives an empty
        /// string. In DevExpress they return the group row's value and its text. In this stub the
        /// text comes only from the internal GetGroupRowText.
        /// </summary>
        public object GetGroupRowValue(int rowHandle) { return null; }
        public object GetGroupRowValue(int rowHandle, GridColumn column) { return null; }
        public string GetGroupRowDisplayText(int rowHandle) { return string.Empty; }

        #region Group rows

        /// <summary>A group row: its handle, level and column, its data rows (First, Count), its children (groups one level down, or data rows)
        /// and its key (its column and value under those of its parents: a collapsed group stays so while its rows are read anew).</summary>
        private sealed class GroupRow
        {
            public int Handle, Level, First, Count, Parent = GridControl.InvalidRowHandle;
            public GridColumn Column;
            public string Key;
            public readonly List<int> Children = new List<int>();
        }
        private readonly List<GroupRow> _groups = new List<GroupRow>();
        private List<int> _tableRows;
        private int _groupsStamp = -1;
        private readonly HashSet<string> _collapsed = new HashSet<string>();

        /// <summary>The rows the table shows: a group row (handles -1, -2, ...) before each group's rows (data handles 0, 1, ...),
        /// none of a collapsed group's rows; null when no column is grouped. The data handles stay those the program reads rows by.</summary>
        internal List<int> GetTableRows()
        {
            if (ShownStamp == _groupsStamp) return _tableRows;
            _groupsStamp = ShownStamp;
            _groups.Clear();
            var grouped = GroupedColumnsList();
            _tableRows = grouped.Count > 0 ? new List<int>() : null;
            var open = new GroupRow[grouped.Count];
            // whether the rows inside the open group of the level show: it and the groups above it expanded
            Func<int, bool> shown = level => Enumerable.Range(0, level + 1).All(l => !_collapsed.Contains(open[l].Key));
            for (int h = 0; _tableRows != null && h < DataRowCount; h++)
            {
                bool starts = false;
                for (int level = 0; level < grouped.Count; level++)
                {
                    starts = starts || open[level] == null || !FilterValues.AreEqual(GetRowCellValue(h, grouped[level]), GetRowCellValue(open[level].First, grouped[level]));
                    if (starts)
                    {
                        open[level] = new GroupRow { Handle = -_groups.Count - 1, Level = level, Column = grouped[level], First = h, Parent = level > 0 ? open[level - 1].Handle : GridControl.InvalidRowHandle,
                            Key = (level > 0 ? open[level - 1].Key : null) + "\n" + grouped[level].FieldName + "=" + GetRowCellValue(h, grouped[level]) };
                        _groups.Add(open[level]);
                        if (level > 0) open[level - 1].Children.Add(open[level].Handle);
                        if (shown(level - 1)) _tableRows.Add(open[level].Handle);
                    }
                    open[level].Count++;
                }
                open[grouped.Count - 1].Children.Add(h);
                if (shown(grouped.Count - 1)) _tableRows.Add(h);
            }
            return _tableRows;
        }

        private GroupRow group(int rowHandle)
        {
            GetTableRows();
            return rowHandle < 0 && rowHandle >= -_groups.Count ? _groups[-rowHandle - 1] : null;
        }

        public override bool IsGroupRow(int rowHandle) { return group(rowHandle) != null; }

        /// <summary>A group row's row is the group's first data row (a group row's menu acts on what it holds).</summary>
        public override object GetRow(int rowHandle) { return base.GetRow(FirstDataRow(rowHandle)); }
        internal int FirstDataRow(int rowHandle) { return rowHandle < 0 ? group(rowHandle)?.First ?? rowHandle : rowHandle; }

        /// <summary>A group row's text: GroupFormat ({0} the column, {1} the value, {2} the summaries shown under no column), as CustomDrawGroupRow leaves it.</summary>
        internal string GetGroupRowText(int rowHandle)
        {
            var g = group(rowHandle);
            if (g == null) return string.Empty;
            var value = GetRowCellDisplayText(g.First, g.Column);
            var format = string.IsNullOrEmpty(GroupFormat) ? "{0}: {1} {2}" : GroupFormat.Replace("[#image]", string.Empty);
            var info = new GridGroupRowInfo { RowHandle = rowHandle, Column = g.Column, Level = g.Level, EditValue = GetRowCellValue(g.First, g.Column), GroupValueText = value, GroupExpanded = GetRowExpanded(rowHandle) };
            info.GroupText = string.Format(format, g.Column.GetCaption(), value, GetGroupSummaryText(rowHandle, null)).Trim();
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(null, rowHandle, info, Rectangle.Empty, Appearance.GroupRow));
            return info.GroupText;
        }

        /// <summary>The group's summaries shown under the column (those shown under none for null).</summary>
        internal string GetGroupSummaryText(int rowHandle, GridColumn column)
        {
            var g = group(rowHandle);
            if (g == null) return string.Empty;
            return string.Join(" ", GroupSummary.Cast<GridSummaryItem>().Where(i => i.ShowInGroupColumnFooter == column && i.SummaryType != Data.SummaryItemType.None)
                .Select(i => i.GetDisplayText(ComputeSummary(i, Columns.ColumnByFieldName(i.FieldName), g.First, g.Count, g.Handle, g.Level), true)));
        }

        #endregion

        /// <summary>Scrolls the table so that the row shows.</summary>
        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        /// <summary>
        /// This stub ignores invalidate and only scrolls. In DevExpress, passing true also redraws
        /// the row.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            var table = GridControl?.Table;
            int row = GridControl?.TableRowOf(rowHandle) ?? -1;
            if (table == null || row < 0 || row >= table.RowCount) return;
            if (table.DisplayedRowCount(false) > 0 && (row < table.FirstDisplayedScrollingRowIndex || row >= table.FirstDisplayedScrollingRowIndex + table.DisplayedRowCount(false)))
                table.FirstDisplayedScrollingRowIndex = row;
        }

        /// <summary>Whether the row is on screen: fully, partly or hidden (scrolled away or not shown).</summary>
        public RowVisibleState IsRowVisible(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return RowVisibleState.Hidden;
            var table = GridControl?.Table;
            int row = GridControl?.TableRowOf(rowHandle) ?? -1;
            // a data row absent from a grouped table is in a collapsed group
            if (row < 0 && table != null && GetTableRows() != null) return RowVisibleState.Hidden;
            if (table == null || !table.IsHandleCreated || row < 0 || row >= table.RowCount) return RowVisibleState.Visible;
            var rect = table.GetRowDisplayRectangle(row, false);
            if (rect.Height == 0) return RowVisibleState.Hidden;
            return rect.Height < table.GetRowDisplayRectangle(row, true).Height ? RowVisibleState.Partially : RowVisibleState.Visible;
        }

        public void SetMasterRowExpanded(int rowHandle, bool expand) { SetMasterRowExpanded(rowHandle, 0, expand); }
        /// <summary>
        /// This stub only raises MasterRowExpanded or MasterRowCollapsed and opens no detail. So
        /// GetMasterRowExpanded still gives false afterwards and GetDetailView gives null, unlike
        /// DevExpress, which expands the detail view.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, int relationIndex, bool expand)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            var e = new CustomMasterRowEventArgs(rowHandle, relationIndex);
            if (expand) MasterRowExpanded?.Invoke(this, e); else MasterRowCollapsed?.Invoke(this, e);
        }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public void ExpandMasterRow(int rowHandle) { SetMasterRowExpanded(rowHandle, true); }
        public void CollapseMasterRow(int rowHandle) { SetMasterRowExpanded(rowHandle, false); }
        /// <summary>
        /// The body is empty in this stub. In DevExpress this method collapses every expanded
        /// master row.
        /// </summary>
        public void CollapseAllDetails() { }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }
        public BaseView GetVisibleDetailView(int rowHandle) { return null; }

        /// <summary>Text of the column's footer cell (its first summary), as drawn.</summary>
        public string GetFooterCellText(GridColumn column)
        {
            if (column == null || column.Summary.Count == 0) return string.Empty;
            var item = column.Summary[0];
            return item.GetDisplayText(item.SummaryValue, false);
        }

        internal string GetFooterDisplayText(GridColumn column, GridSummaryItem item)
        {
            var value = item.SummaryValue;
            var info = new GridFooterCellInfoArgs { Column = column, SummaryItem = item, Value = value, DisplayText = item.GetDisplayText(value, false) };
            CustomDrawFooterCell?.Invoke(this, new FooterCellCustomDrawEventArgs(null, -1, column, info, Rectangle.Empty, new AppearanceObject()));
            return info.DisplayText;
        }

        /// <summary>
        /// This stub copies only four OptionsView flags beyond the base. In DevExpress, Assign
        /// copies the grid view's other options and appearances as well.
        /// </summary>
        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (v is GridView g)
            {
                OptionsView.ShowGroupPanel = g.OptionsView.ShowGroupPanel;
                OptionsView.ShowFooter = g.OptionsView.ShowFooter;
                OptionsView.ShowAutoFilterRow = g.OptionsView.ShowAutoFilterRow;
                OptionsView.ColumnAutoWidth = g.OptionsView.ColumnAutoWidth;
            }
        }

        #endregion
    }

    public enum ScrollVisibility { Auto, Always, Never }

    internal static class GridAppearanceHelper
    {
        /// <summary>Takes the colors and font that <paramref name="source"/> sets over those of <paramref name="target"/>.</summary>
        public static void Combine(AppearanceObject target, AppearanceObject source)
        {
            if (source == null) return;
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (source.FontIsSet) target.Font = source.Font;
        }
    }
}
