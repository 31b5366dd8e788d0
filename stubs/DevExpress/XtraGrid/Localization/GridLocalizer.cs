// Stand-in for DevExpress XtraGrid: the grid's localizable strings (menu item ids and their texts).
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup,
        MenuColumnRemoveColumn, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns,
        MenuColumnFilterEditor, MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide,
        MenuColumnClearFilter, MenuColumnGroupBox, MenuColumnShowColumn, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse,
        MenuGroupPanelClearGrouping, MenuGroupPanelShow, MenuGroupPanelHide, MenuFooterSum, MenuFooterMin, MenuFooterMax,
        MenuFooterCount, MenuFooterAverage, MenuFooterNone, MenuFooterCustomize, FindControlFindButton, FindControlClearButton,
        FindNullPrompt, GridGroupPanelText, GridNewRowText, GridOutlookIntervals, CustomizationCaption, FilterPanelCustomizeButton,
        PopupFilterAll, PopupFilterBlanks, PopupFilterNonBlanks, PopupFilterCustom, CheckboxSelectorColumnCaption
    }

    /// <summary>Gives the text of each string id; a program may install its own localizer as Active.</summary>
    public class GridLocalizer
    {
        private static GridLocalizer _active;
        private static readonly Dictionary<GridStringId, string> _texts = new Dictionary<GridStringId, string>
        {
            { GridStringId.MenuColumnSortAscending, "Sort Ascending" }, { GridStringId.MenuColumnSortDescending, "Sort Descending" },
            { GridStringId.MenuColumnClearSorting, "Clear Sorting" }, { GridStringId.MenuColumnGroup, "Group By This Column" },
            { GridStringId.MenuColumnUnGroup, "UnGroup" }, { GridStringId.MenuColumnRemoveColumn, "Remove This Column" },
            { GridStringId.MenuColumnColumnCustomization, "Column Chooser" }, { GridStringId.MenuColumnBestFit, "Best Fit" },
            { GridStringId.MenuColumnBestFitAllColumns, "Best Fit (all columns)" }, { GridStringId.MenuColumnClearFilter, "Clear Filter" },
            { GridStringId.MenuColumnFindFilterShow, "Show Find Panel" }, { GridStringId.MenuColumnFindFilterHide, "Hide Find Panel" },
            { GridStringId.MenuColumnAutoFilterRowShow, "Show Auto Filter Row" }, { GridStringId.MenuColumnAutoFilterRowHide, "Hide Auto Filter Row" },
            { GridStringId.MenuGroupPanelClearGrouping, "Clear Grouping" }, { GridStringId.MenuFooterSum, "Sum" }, { GridStringId.MenuFooterMin, "Min" },
            { GridStringId.MenuFooterMax, "Max" }, { GridStringId.MenuFooterCount, "Count" }, { GridStringId.MenuFooterAverage, "Average" },
            { GridStringId.MenuFooterNone, "None" }, { GridStringId.FindControlFindButton, "Find" }, { GridStringId.FindControlClearButton, "Clear" },
            { GridStringId.GridGroupPanelText, "Drag a column header here to group by that column" },
        };

        public static GridLocalizer Active { get { return _active ?? (_active = CreateDefaultLocalizer()); } set { _active = value; } }
        public static GridLocalizer CreateDefaultLocalizer() { return new GridLocalizer(); }
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// An id with no entry in the table gives the id's own name as its text in this stub (for
        /// example FindNullPrompt or PopupFilterAll), unlike DevExpress, whose default localizer
        /// has English text for every GridStringId.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) { string s; return _texts.TryGetValue(id, out s) ? s : id.ToString(); }
    }
}
