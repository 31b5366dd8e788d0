using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Analiza
{
  /// <summary>
  /// How a pivot field groups its values. Default leaves each value on its own; the date members
  /// group a date field by its part. The Description text is the Polish label.
  /// </summary>
  public enum DXPivotGroupInterval
  {
    [Description("Domyślne")] Default,

    [Description("Data")] Date,

    [Description("Dzień tygodnia")] DateDayOfWeek,

    [Description("Tydzień roku")] DateWeekOfYear,

    [Description("Miesiąc")] DateMonth,

    [Description("Miesiąc i rok")] DateMonthYear,

    [Description("Kwartał")] DateQuarter,

    [Description("Rok")] DateYear,

    [Description("Godzina")] Hour
  }
}
