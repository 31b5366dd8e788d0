// Stand-in for DevExpress XtraSpreadsheet.Import: how values in imported csv/text are recognised.
namespace DevExpress.XtraSpreadsheet.Import
{
    /// <summary>Simple: numbers and dates are recognised (by the import culture); None: every field stays text.</summary>
    public enum CsvValueTypeDetectMode { Simple, Advanced, None }
}
