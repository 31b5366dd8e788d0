// Stand-in for DevExpress XtraGrid: the grid view's option groups and appearances (held and read back; the table follows a few of them).
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DetailMode { Default, Classic, Embedded }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum RowVisibleState { Hidden, Visible, Partially }
    public enum GridMenuType { User, Column, Group, Summary, Row, AutoFilter, GroupSummary }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum AnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridGroupRowState { Default }

    public class GridOptionsView
    {
        /// <summary>
        /// In this stub only ShowFooter, ColumnAutoWidth and ShowColumnHeaders here, plus
        /// MultiSelect in the selection class, call the view's LayoutChanged when set. Every other
        /// option is a plain property that tells the view nothing. In DevExpress, changing an
        /// option notifies the view.
        /// </summary>
        private readonly GridView _view;
        private bool _columnAutoWidth = true, _showColumnHeaders = true;
        internal GridOptionsView(GridView view) { _view = view; }

        public bool ShowGroupPanel { get; set; } = true;
        private bool _showFooter;
        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; _view.LayoutChanged(); } }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowPreviewRowLines { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowFilterHeaders { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowEmptyPriorityImage { get; set; }
        /// <summary>
        /// BestFitMaxRowCount is a bool in this stub, and the row count is held separately in
        /// BestFitMaxRowCountValue. In DevExpress, BestFitMaxRowCount is itself the int count and
        /// defaults to -1.
        /// </summary>
        public bool BestFitMaxRowCount { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public AnimationType AnimationType { get; set; }
        public int BestFitMaxRowCountValue { get; set; } = -1;
        public bool WaitAnimationOptions { get; set; }
        public DefaultBoolean ShowPreviewLines { get; set; }

        public bool ColumnAutoWidth
        {
            get { return _columnAutoWidth; }
            set { _columnAutoWidth = value; _view.LayoutChanged(); }
        }

        public bool ShowColumnHeaders
        {
            get { return _showColumnHeaders; }
            set { _showColumnHeaders = value; _view.LayoutChanged(); }
        }

        /// <summary>
        /// This stub restores only the options listed here and leaves the rest, such as
        /// ShowPreview, NewItemRowPosition or GroupDrawMode, unchanged. The DevExpress Reset
        /// returns every option to its default. The column-header flag is written straight to its
        /// field, so only the ShowFooter and ColumnAutoWidth setters call LayoutChanged during this
        /// reset.
        /// </summary>
        public void Reset()
        {
            ShowGroupPanel = true; ShowFooter = false; ShowAutoFilterRow = false; ShowIndicator = true; ShowHorizontalLines = DefaultBoolean.Default;
            ShowFilterHeaders = false; EnableAppearanceEvenRow = false; EnableAppearanceOddRow = false; RowAutoHeight = false; AllowCellMerge = false;
            FocusRectStyle = DrawFocusRectStyle.CellFocus; _showColumnHeaders = true; ShowIndentAsRowStyle = false;
            ColumnAutoWidth = true;
        }
        /// <summary>
        /// This stub copies only six options from source and leaves all others as they were. The
        /// DevExpress Assign copies every option from the source object.
        /// </summary>
        public void Assign(GridOptionsView source)
        {
            ShowGroupPanel = source.ShowGroupPanel; ShowFooter = source.ShowFooter; ShowAutoFilterRow = source.ShowAutoFilterRow;
            EnableAppearanceEvenRow = source.EnableAppearanceEvenRow; EnableAppearanceOddRow = source.EnableAppearanceOddRow;
            ColumnAutoWidth = source.ColumnAutoWidth;
        }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; } = true;
        public bool AllowPixelScrolling { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool SummariesIgnoreNullValues { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
        public bool AllowValidationErrors { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public bool AllowSortAnimation { get; set; }
    }

    public class GridOptionsSelection
    {
        private readonly GridView _view;
        private bool _multiSelect;
        internal GridOptionsSelection(GridView view) { _view = view; }
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; _view.LayoutChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public int CustomizationFormSearchBoxVisible { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableGroupRowMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowAddNewSummaryItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowSplitItem { get; set; } = true;
        public DefaultBoolean ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; } = true;
        public bool UseNewCustomFilterDialog { get; set; }
        public int MRUFilterListPopupCount { get; set; } = 5;
        public int MaxCheckedListItemCount { get; set; } = -1;
        public DefaultBoolean ShowCustomFunctions { get; set; }
        public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public DefaultBoolean DefaultFilterEditorView { get; set; }
        public DefaultBoolean InHeaderSearchMode { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool AutoZoomDetail { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool SmartDetailHeight { get; set; }
        public DetailMode DetailMode { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool ShowPrintExportProgress { get; set; } = true;
        public bool AllowMultilineHeaders { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean AllowHtmlFormat { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DevExpress.Data.ClipboardMode ClipboardMode { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowOnF2Key { get; set; }
    }

    public class GridOptionsImageLoad
    {
        public bool AsyncLoad { get; set; }
        public bool AnimationType { get; set; }
        public bool CacheThumbnails { get; set; } = true;
    }

    /// <summary>The view's appearances, one AppearanceObject per element.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject SelectedRowUnfocused { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRowPrint { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public bool ClearFindOnClose { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public string FindNullPrompt { get; set; } = string.Empty;
        public string FindFilterColumns { get; set; } = "*";
        public int FindDelay { get; set; } = 1000;
        public DefaultBoolean ShowSearchNavButtons { get; set; }
    }
}
