// Stand-in for DevExpress XtraGrid: drawing arguments of footer cells.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>A footer cell: its computed value and the text to show.</summary>
    public class FooterCellInfoArgs : StyleObjectInfoArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }

    /// <summary>A grid footer cell: also its column and summary item.</summary>
    public class GridFooterCellInfoArgs : FooterCellInfoArgs
    {
        public GridColumn Column { get; set; }
        public GridSummaryItem SummaryItem { get; set; }
    }
}
