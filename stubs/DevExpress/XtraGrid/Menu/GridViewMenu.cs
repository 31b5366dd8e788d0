// Stand-in for DevExpress XtraGrid: the grid's popup menus (column header, row, footer, group panel), each item tagged with its GridStringId.
using System;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }
        public virtual void Init(object info) { }

        /// <summary>Shows the menu at a point of the view's grid control.</summary>
        public void Show(System.Drawing.Point point)
        {
            if (View?.GridControl != null) MenuManagerHelper.ShowMenu(this, null, View.MenuManager, View.GridControl, point);
        }

        protected DXMenuItem CreateMenuItem(GridStringId id, EventHandler click, bool enabled = true, bool beginGroup = false)
        {
            var item = new DXMenuItem(GridLocalizer.Active.GetLocalizedString(id), click) { Tag = id, Enabled = enabled, BeginGroup = beginGroup };
            Items.Add(item);
            return item;
        }
    }

    /// <summary>The column header menu: sort, clear sorting, group, hide, column chooser, best fit, filters.</summary>
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view) : base(view) { }
        public GridColumn Column { get; private set; }

        /// <summary>
        /// This stub builds only sorting, grouping, hiding, column chooser, best fit, clear filter
        /// and find panel items; the DevExpress column menu can also offer items such as the
        /// group-by box and the filter editor, whose ids exist in GridStringId but are never used
        /// here.
        /// </summary>
        public void Init(GridColumn column)
        {
            Column = column;
            Items.Clear();
            bool canSort = column != null && column.OptionsColumn.AllowSort != Utils.DefaultBoolean.False;
            CreateMenuItem(GridStringId.MenuColumnSortAscending, (s, e) => sort(ColumnSortOrder.Ascending), canSort);
            CreateMenuItem(GridStringId.MenuColumnSortDescending, (s, e) => sort(ColumnSortOrder.Descending), canSort);
            CreateMenuItem(GridStringId.MenuColumnClearSorting, (s, e) => { if (Column != null) Column.SortOrder = ColumnSortOrder.None; },
                canSort && column.SortOrder != ColumnSortOrder.None);
            // a grouped column (its group rows shown) is ungrouped from its menu
            if (column != null && column.GroupIndex >= 0) CreateMenuItem(GridStringId.MenuColumnUnGroup, (s, e) => Column.UnGroup(), true, true);
            else CreateMenuItem(GridStringId.MenuColumnGroup, (s, e) => { if (Column != null) Column.GroupIndex = View.GroupCount; },
                column != null && column.OptionsColumn.AllowGroup != Utils.DefaultBoolean.False, true);

            CreateMenuItem(GridStringId.MenuColumnRemoveColumn, (s, e) => { if (Column != null) Column.Visible = false; },
                column != null && column.OptionsColumn.AllowShowHide, true);
            CreateMenuItem(GridStringId.MenuColumnColumnCustomization, (s, e) => View.ShowCustomization());
            CreateMenuItem(GridStringId.MenuColumnBestFit, (s, e) => Column?.BestFit(), column != null, true);
            CreateMenuItem(GridStringId.MenuColumnBestFitAllColumns, (s, e) => View.BestFitColumns());
            CreateMenuItem(GridStringId.MenuColumnClearFilter, (s, e) => View.ClearColumnsFilter(), !View.ActiveFilter.IsEmpty, true);
            CreateMenuItem(View.IsFindPanelVisible ? GridStringId.MenuColumnFindFilterHide : GridStringId.MenuColumnFindFilterShow,
                (s, e) => { if (View.IsFindPanelVisible) View.HideFindPanel(); else View.ShowFindPanel(); });
        }

        private void sort(ColumnSortOrder order)
        {
            if (Column == null) return;
            View.BeginSort();
            try
            {
                foreach (GridColumn c in View.SortedColumns) if (c != Column && c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None;
                Column.SortOrder = order;
            }
            finally { View.EndSort(); }
        }
    }

    /// <summary>The footer menu: choose a column's summary kind.</summary>
    public class GridViewFooterMenu : GridViewMenu
    {
        public GridViewFooterMenu(GridView view) : base(view) { }
        /// <summary>
        /// Items here are plain menu items, so the column's current summary kind is not marked,
        /// unlike the DevExpress footer menu, which shows it as a checked item.
        /// </summary>
        public void Init(GridColumn column)
        {
            Items.Clear();
            if (column == null) return;
            Action<SummaryItemType> set = t => { column.SummaryItem.SummaryType = t; View.UpdateTotalSummary(); };
            CreateMenuItem(GridStringId.MenuFooterSum, (s, e) => set(SummaryItemType.Sum));
            CreateMenuItem(GridStringId.MenuFooterMin, (s, e) => set(SummaryItemType.Min));
            CreateMenuItem(GridStringId.MenuFooterMax, (s, e) => set(SummaryItemType.Max));
            CreateMenuItem(GridStringId.MenuFooterCount, (s, e) => set(SummaryItemType.Count));
            CreateMenuItem(GridStringId.MenuFooterAverage, (s, e) => set(SummaryItemType.Average));
            CreateMenuItem(GridStringId.MenuFooterNone, (s, e) => set(SummaryItemType.None), true, true);
        }
    }

    public class GridViewGroupPanelMenu : GridViewMenu
    {
        public GridViewGroupPanelMenu(GridView view) : base(view) { }
        /// <summary>
        /// This stub builds only Clear Grouping; the DevExpress group panel menu also offers full
        /// expand, full collapse and showing or hiding the group panel, whose ids exist in
        /// GridStringId but are never used here.
        /// </summary>
        public override void Init(object info)
        {
            Items.Clear();
            CreateMenuItem(GridStringId.MenuGroupPanelClearGrouping, (s, e) => View.ClearGrouping(), View.GroupCount > 0);
        }
    }
}
