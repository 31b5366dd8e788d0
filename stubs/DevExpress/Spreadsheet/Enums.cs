// Stand-in for DevExpress Spreadsheet: the enumerations of the workbook API.
using System;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Lacks some DevExpress formats, such as Xlsb.
    /// </summary>
    public enum DocumentFormat { Undefined, Xlsx, Xls, Xlsm, Xlt, Xltx, Xltm, Csv, Text, OpenXml = Xlsx }
    public enum CellValueType { None, Boolean, Error, Numeric, DateTime, Text, Unknown }
    public enum InsertCellsMode { ShiftCellsDown, ShiftCellsRight, EntireRow, EntireColumn }
    public enum DeleteMode { ShiftCellsUp, ShiftCellsLeft, EntireRow, EntireColumn }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair, MediumDashed, DashDot, MediumDashDot, DashDotDot, MediumDashDotDot, SlantDashDot }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public enum PatternType { None, Solid }

    [Flags]
    public enum WorksheetProtectionPermissions
    {
        Default = 0,
        Objects = 1, Scenarios = 2, FormatCells = 4, FormatColumns = 8, FormatRows = 16, InsertColumns = 32, InsertRows = 64,
        InsertHyperlinks = 128, DeleteColumns = 256, DeleteRows = 512, SelectLockedCells = 1024, Sort = 2048, AutoFilter = 4096,
        PivotTables = 8192, SelectUnlockedCells = 16384
    }
}
