// Stand-in for DevExpress XtraPivotGrid: the enums of the pivot grid.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public enum PivotSortOrder { Ascending, Descending }

    /// <summary>How the values of a field are grouped before they become row or column values.</summary>
    public enum PivotGroupInterval
    {
        Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth,
        DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom,
        DateMonthYear, DateQuarterYear, DateHour, DateHourMinute, DateHourMinuteSecond, Minute, Second
    }

    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }

    public enum PivotGridResetOptions { None, FieldsElements, OptionsView, All }
}
