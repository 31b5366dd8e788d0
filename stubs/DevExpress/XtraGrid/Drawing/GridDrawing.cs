// Stand-in for DevExpress XtraGrid: drawing arguments of footer cells.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>A footer cell: its summary item, computed value and the text to show.</summary>
    public class GridFooterCellInfoArgs : StyleObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public GridSummaryItem SummaryItem { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
