/*
 * Lists the pivot summary functions, each with a Polish display label in its Description
 * attribute. No member sets a value, so values run from 0 (Count) to 9 (Custom) in declaration
 * order, and inserting a member shifts every later value.
 */
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Analiza
{
  [Flags]
  public enum DXPivotSummaryType
  {
    [Description("Licznik")] Count,

    [Description("Suma")] Sum,

    [Description("Minimum")] Min,

    [Description("Maksimum")] Max,

    [Description("Średnia")] Average,

    [Description("OdchStd")] StdDev,

    [Description("OdchStdc")] StdDevp,

    [Description("Wariancja")] Var,

    [Description("Wariancja populacji")] Varp,

    [Description("Własny")] Custom
  }
}
