// Stand-in for DevExpress XtraTreeList: the tree list's event arguments, handlers, options and enums.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum SummaryItemType { Sum, Max, Min, Count, Average, Custom, None }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DragNodesMode { None, Single, Multiple, Standard, Advanced }
    public enum FilterPopupMode { Default, List, CheckedList, Excel }
    public enum HitInfoType { None, Empty, Cell, Column, Button, Row, RowIndicator, SummaryFooter }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public delegate void CalcNodeHeightEventHandler(object sender, CalcNodeHeightEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public delegate void GetCustomSummaryValueEventHandler(object sender, GetCustomSummaryValueEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(TreeListColumn oldColumn, TreeListColumn column) { OldColumn = oldColumn; Column = column; }
        public TreeListColumn OldColumn { get; }
        public TreeListColumn Column { get; }
    }

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node)
        {
            Column = column;
            Appearance = appearance;
        }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class CalcNodeHeightEventArgs : NodeEventArgs
    {
        public CalcNodeHeightEventArgs(TreeListNode node, int height) : base(node) { NodeHeight = height; }
        public int NodeHeight { get; set; }
    }

    public class TreeListHitInfo
    {
        public TreeListHitInfo(TreeListNode node, HitInfoType hitInfoType) { Node = node; HitInfoType = hitInfoType; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; }
        public bool InRow { get { return Node != null; } }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, TreeListHitInfo hitInfo, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
        }
        public DXPopupMenu Menu { get; }
        public TreeListHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(TreeListColumn column, TreeListNode node1, TreeListNode node2, object rowObject1, object rowObject2)
        {
            Column = column; Node1 = node1; Node2 = node2; RowObject1 = rowObject1; RowObject2 = rowObject2;
        }
        public TreeListColumn Column { get; }
        public TreeListNode Node1 { get; }
        public TreeListNode Node2 { get; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
        public object NodeValue1 { get { return Node1?.GetValue(Column); } }
        public object NodeValue2 { get { return Node2?.GetValue(Column); } }
        public int Result { get; set; }
    }

    public class GetCustomSummaryValueEventArgs : EventArgs
    {
        public GetCustomSummaryValueEventArgs(TreeListColumn column, TreeListNodes nodes, bool isSummaryFooter)
        {
            Column = column; Nodes = nodes; IsSummaryFooter = isSummaryFooter;
        }
        public TreeListColumn Column { get; }
        public TreeListNodes Nodes { get; }
        public bool IsSummaryFooter { get; }
        public object CustomValue { get; set; }
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem edit) : base(node) { Column = column; RepositoryItem = edit; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class CustomColumnDisplayTextEventArgs : NodeEventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText) : base(node)
        {
            Column = column; Value = value; DisplayText = displayText;
        }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>Asks the virtual-tree data for an object's children.</summary>
    public class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
        public object Node { get; }
        public IEnumerable Children { get; set; }
    }

    /// <summary>Asks the virtual-tree data for one cell of an object.</summary>
    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object CellData { get; set; }
    }

    /// <summary>Tells the virtual-tree data that a cell was edited.</summary>
    public class VirtualTreeSetCellValueInfo
    {
        public VirtualTreeSetCellValueInfo(object node, TreeListColumn column, object newCellData) { Node = node; Column = column; NewCellData = newCellData; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object NewCellData { get; }
        public object OldCellData { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>The selected nodes.</summary>
    public class TreeListSelection : CollectionBase
    {
        public TreeListNode this[int index] { get { return (TreeListNode)List[index]; } }
        /// <summary>
        /// Add and Remove are internal in this stub, so only code in the same assembly can change
        /// the selection, unlike DevExpress, where a tree list's selection has public Add and
        /// Remove methods.
        /// </summary>
        internal void Add(TreeListNode node) { List.Add(node); }
        internal bool Remove(TreeListNode node) { if (!List.Contains(node)) return false; List.Remove(node); return true; }
        public bool Contains(TreeListNode node) { return List.Contains(node); }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// In this stub ShowFilterPanelMode is a plain on/off flag, false by default, unlike
        /// DevExpress, where it takes a ShowFilterPanelMode value (Default, ShowAlways or Never).
        /// </summary>
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowTreeLines { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DefaultBoolean ShowCaption { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool SmartMouseHover { get; set; }
        public bool AllowCopyToClipboard { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; }
        public bool AutoNodeHeight { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableNodeMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public DefaultBoolean AcceptOuterNodes { get; set; }
        public bool CanCloneNodesOnDrop { get; set; }
        /// <summary>
        /// In this stub DropNodesMode is a plain flag, false by default, unlike DevExpress, where
        /// it takes a DropNodesMode value (Default, Standard or Advanced).
        /// </summary>
        public bool DropNodesMode { get; set; }
        public bool ExpandNodeOnDrag { get; set; } = true;
    }

    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean CopyNodeHierarchy { get; set; }
        public DefaultBoolean AllowHtmlFormat { get; set; }
        public DefaultBoolean AllowRtfFormat { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean AllowCsvFormat { get; set; }
        public DefaultBoolean AllowTxtFormat { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool PrintTree { get; set; } = true;
        public bool PrintPageHeader { get; set; } = true;
        public bool PrintFilledTreeIndent { get; set; }
        public bool AutoWidth { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public FilterPopupMode DefaultFilterEditorView { get; set; }
        public FilterPopupMode FilterMode { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Localization
{
    /// <summary>Names the tree list's own menu items (carried in their Tag).</summary>
    public enum TreeListStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnBestFit, MenuColumnBestFitAllColumns,
        MenuColumnColumnCustomization, MenuColumnFilterEditor, MenuColumnFindFilterShow, MenuColumnAutoFilterRowShow,
        MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone
    }
}
