// Stand-in for DevExpress.Data.PivotGrid: the summary kinds a pivot field can compute.
namespace DevExpress.Data.PivotGrid
{
    /// <summary>How a data field sums up the rows of one cell.</summary>
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}
