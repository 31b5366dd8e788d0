// Stand-in for DevExpress XtraGrid: hit information and view info (what lies under a point; a cell's bounds and values).
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>A view's drawing information.</summary>
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; private set; }
        public Rectangle Bounds { get { return View?.GridControl?.ClientRectangle ?? Rectangle.Empty; } }
        /// <summary>
        /// This is true as soon as a grid control is attached, while in DevExpress IsReady tells
        /// whether the view info has been calculated.
        /// </summary>
        public bool IsReady { get { return View?.GridControl != null; } }
    }

    public class BaseHitInfo
    {
        public Point HitPoint { get; set; }
        public virtual bool IsValid { get { return true; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Base.ViewInfo;

    public enum ScrollBarPresence { Hidden, Visible }

    public enum GridHitTest
    {
        None, Row, RowCell, RowIndicator, RowEdge, RowGroupButton, RowGroupCheckSelector, RowDetail, RowDetailIndicator, RowDetailEdge,
        RowFooter, RowPreview, Column, ColumnEdge, ColumnButton, ColumnFilterButton, ColumnPanel, GroupPanel, GroupPanelColumn,
        GroupPanelColumnFilterButton, Footer, FilterPanel, FilterPanelCloseButton, FilterPanelActiveButton, FilterPanelText,
        FilterPanelMRUButton, FilterPanelCustomizeButton, EmptyRow, VScrollBar, HScrollBar, FixedLeftDiv, FixedRightDiv,
        MasterTabPageHeader, MasterRowExpandButton, GridFilterRemoveButton, CellButton, ViewCaption, Band, BandEdge, BandPanel, BandButton, BandFilterButton, CustomizationForm
    }

    /// <summary>What is under a point of the grid.</summary>
    public class GridHitInfo : BaseHitInfo
    {
        public GridHitInfo() { }
        internal GridHitInfo(GridView view, Point pt) { View = view; HitPoint = pt; }

        public GridView View { get; internal set; }
        public GridHitTest HitTest { get; set; }
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public override bool IsValid { get { return View != null; } }
        public bool InRow { get { return InRowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowPreview; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.CellButton; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        public bool InGroupRow { get { return InRow && RowHandle < 0 && RowHandle != GridControl.InvalidRowHandle; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnButton || HitTest == GridHitTest.ColumnFilterButton || HitTest == GridHitTest.ColumnEdge; } }
        public bool InColumnPanel { get { return InColumn || HitTest == GridHitTest.ColumnPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer || HitTest == GridHitTest.RowFooter; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel || HitTest == GridHitTest.GroupPanelColumn; } }
        public bool InFilterPanel { get { return HitTest.ToString().StartsWith("FilterPanel", StringComparison.Ordinal); } }
        public bool InGroupColumn { get { return HitTest == GridHitTest.GroupPanelColumn; } }
        public bool InGroupRowButton { get { return HitTest == GridHitTest.RowGroupButton; } }
        public bool InMasterTabPageHeader { get { return HitTest == GridHitTest.MasterTabPageHeader; } }
        public bool IsRowIndicator { get { return HitTest == GridHitTest.RowIndicator; } }
    }

    /// <summary>The grid view's drawing information: gives a cell's bounds, value and appearance.</summary>
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }

        /// <summary>
        /// Every valid row handle with a column gives an info here, with empty bounds when the row
        /// is not in the table, while DevExpress returns null for a cell the view has not laid out
        /// on screen.
        /// </summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var view = View;
            if (!view.IsValidRowHandle(rowHandle) || column == null) return null;
            var info = new GridCellInfo { RowHandle = rowHandle, Column = column, CellValue = view.GetRowCellValue(rowHandle, column) };
            info.Appearance.Assign(view.GetRowCellAppearance(rowHandle, column));
            var table = view.GridControl?.Table;
            int row = view.GridControl?.TableRowOf(rowHandle) ?? -1;
            if (table != null && row >= 0 && row < table.RowCount)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                    if (ReferenceEquals(table.Columns[i].Tag, column)) { info.Bounds = table.GetCellDisplayRectangle(i, row, false); break; }
                // the colours the table paints the cell in: a selected row's, or its own where the appearance leaves them empty
                bool selected = (table.Rows.GetRowState(row) & System.Windows.Forms.DataGridViewElementStates.Selected) != 0;
                if (selected || info.Appearance.ForeColor.IsEmpty) info.Appearance.ForeColor = selected ? table.DefaultCellStyle.SelectionForeColor : table.DefaultCellStyle.ForeColor;
                if (selected || info.Appearance.BackColor.IsEmpty) info.Appearance.BackColor = selected ? table.DefaultCellStyle.SelectionBackColor : table.DefaultCellStyle.BackColor;
            }
            info.ViewInfo = new GridCellEditViewInfo(info);
            return info;
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hit) { return hit == null ? null : GetGridCellInfo(hit.RowHandle, hit.Column); }

        public int VisibleRowsHeight { get { return View?.GridControl?.Table.Rows.GetRowsHeight(System.Windows.Forms.DataGridViewElementStates.Visible) ?? 0; } }
        /// <summary>Whether the vertical scroll bar is shown.</summary>
        public ScrollBarPresence VScrollBarPresence { get { return (View?.GridControl?.Table.Controls.OfType<System.Windows.Forms.VScrollBar>().Any(s => s.Visible) ?? false) ? ScrollBarPresence.Visible : ScrollBarPresence.Hidden; } }
        /// <summary>
        /// This gives the one grid client rectangle, where DevExpress gives a GridViewRects object
        /// holding separate rectangles for the rows, column panel and other regions.
        /// </summary>
        public Rectangle ViewRects { get { return Bounds; } }
        public GridHitInfo CalcHitInfo(Point pt) { return View.CalcHitInfo(pt); }
    }

    /// <summary>One cell as the grid would draw it.</summary>
    public class GridCellInfo
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        private Rectangle _bounds;
        public Rectangle Bounds { get { return _bounds; } set { _bounds = value; CellValueRect = value; } }
        /// <summary>Where the value is drawn: the bounds, unless a handler moves it (a field, as callers change its parts).</summary>
        public Rectangle CellValueRect;
        private Rectangle? _buttonRect;
        /// <summary>Where an editor button of the cell sits: its right part, as wide as it is high, unless set (empty hides the button).</summary>
        public Rectangle CellButtonRect
        {
            get { return _buttonRect ?? (Bounds.IsEmpty ? Rectangle.Empty : new Rectangle(Bounds.Right - Math.Min(Bounds.Height, Bounds.Width), Bounds.Top, Math.Min(Bounds.Height, Bounds.Width), Bounds.Height)); }
            set { _buttonRect = value; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridCellEditViewInfo ViewInfo { get; set; }
        public GridRowCellState State { get; set; }
        public bool IsDataCell { get { return RowHandle >= 0; } }
    }

    /// <summary>The cell's editor view info: its bounds, value and text.</summary>
    public class GridCellEditViewInfo
    {
        internal GridCellEditViewInfo(GridCellInfo cell) { Cell = cell; }
        private GridCellInfo Cell { get; set; }
        public Rectangle Bounds { get { return Cell.Bounds; } }
        public object EditValue { get { return Cell.CellValue; } }
        public string DisplayText { get { return Cell.Column?.View?.GetRowCellDisplayText(Cell.RowHandle, Cell.Column); } }
        public AppearanceObject PaintAppearance { get { return Cell.Appearance; } }
    }

    /// <summary>A group row as drawn; CustomDrawGroupRow handlers may set its text.</summary>
    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public object EditValue { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
        public int Level { get; set; }
        public bool GroupExpanded { get; set; }
        public Rectangle ButtonBounds { get; set; }
        public Rectangle DataBounds { get; set; }
    }
}
