/*
 * Lists chart view types, grouped as bar, pie and doughnut, line, area, range, financial, Gantt,
 * polar, radar and 3D variants. Only some members carry a Polish Description label. Values are
 * implicit except Area, so each value depends on where the member sits in the list.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Analiza
{
  public enum DXViewType
  {
    /// <summary>
    /// Bar is 0, and the following members count up to ScatterLine at 16.
    /// </summary>
    [Description("Słupkowy")] Bar,

    [Description("Słupkowy skumulowany")] StackedBar,

    [Description("Słupkowy skumulowany pełny")] FullStackedBar,

    SideBySideStackedBar,

    SideBySideFullStackedBar,

    [Description("Kołowy")] Pie,

    [Description("Pierścieniowy")] Doughnut,

    [Description("Pierścieniowy zagnieżdżony")] NestedDoughnut,

    Funnel,

    Point,

    [Description("Bąbelkowy")] Bubble,

    [Description("Liniowy")] Line,

    StackedLine,

    FullStackedLine,

    [Description("Krokowy")] StepLine,

    [Description("Liniowy wygładzony")] Spline,

    ScatterLine,

    /// <summary>
    /// Set explicitly to 18, so 17 has no member and the members after it count on from 19; for
    /// example, StepArea is 19 and SplineArea is 20.
    /// </summary>
    [Description("Warstwowy")] Area = 18,

    StepArea,

    [Description("Warstwowy wygładzony")] SplineArea,

    StackedArea,

    StackedSplineArea,

    FullStackedArea,

    FullStackedSplineArea,

    RangeArea,

    Stock,

    CandleStick,

    SideBySideRangeBar,

    RangeBar,

    SideBySideGantt,

    Gantt,

    PolarPoint,

    PolarLine,

    ScatterPolarLine,

    PolarArea,

    RadarPoint,

    RadarLine,

    ScatterRadarLine,

    RadarArea,

    /// <summary>
    /// Counting on from Area = 18 makes Bar3D 40, so the 3D members occupy 40 to 67.
    /// </summary>
    Bar3D,

    StackedBar3D,

    FullStackedBar3D,

    ManhattanBar,

    SideBySideStackedBar3D,

    SideBySideFullStackedBar3D,

    Pie3D,

    Doughnut3D,

    Funnel3D,

    Line3D,

    StackedLine3D,

    FullStackedLine3D,

    StepLine3D,

    Area3D,

    StackedArea3D,

    FullStackedArea3D,

    StepArea3D,

    Spline3D,

    SplineArea3D,

    StackedSplineArea3D,

    FullStackedSplineArea3D,

    RangeArea3D
  }
}
