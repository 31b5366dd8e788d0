// Stand-in for DevExpress XtraCharts: custom-draw and data event arguments, and the chart enums.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
    public delegate void BoundDataChangedEventHandler(object sender, EventArgs e);
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class CustomDrawSeriesEventArgsBase : EventArgs
    {
        internal CustomDrawSeriesEventArgsBase(Series series) { Series = series; }
        public Series Series { get; }
        public SeriesDrawOptions SeriesDrawOptions { get; } = new SeriesDrawOptions();
        public SeriesDrawOptions LegendDrawOptions { get; } = new SeriesDrawOptions();
        public string LegendText { get; set; }
        public Image LegendMarkerImage { get; set; }
        public bool DisposeLegendMarkerImage { get; set; }
    }

    public class CustomDrawSeriesEventArgs : CustomDrawSeriesEventArgsBase
    {
        internal CustomDrawSeriesEventArgs(Series series) : base(series) { LegendText = series.LegendText ?? series.Name; }
    }

    public class CustomDrawSeriesPointEventArgs : CustomDrawSeriesEventArgsBase
    {
        internal CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point) : base(series)
        {
            SeriesPoint = point;
            // The label text starts as the point's first value converted with Convert.ToString,
            // with no label text pattern applied, unlike DevExpress, which hands the handler the
            // label text already formatted for display.
            LabelText = point.Values.Length > 0 ? Convert.ToString(point.Values[0]) : string.Empty;
        }
        public SeriesPoint SeriesPoint { get; }
        public string LabelText { get; set; }
        public string SecondLabelText { get; set; }
        public string LegendTextPattern { get; set; }
    }

    public class SeriesDrawOptions
    {
        public Color Color { get; set; }
        public Color ActualColor { get { return Color; } }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(AxisLabelItemBase item) { Item = item; }
        public AxisLabelItemBase Item { get; }
    }

    public class AxisLabelItemBase
    {
        public AxisLabelItemBase(AxisBase axis, object axisValue, string text) { Axis = axis; AxisValue = axisValue; Text = text; }
        public AxisBase Axis { get; }
        public object AxisValue { get; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public CustomDrawCrosshairEventArgs(IList<CrosshairElementGroup> groups) { CrosshairElementGroups = groups; }
        public IList<CrosshairElementGroup> CrosshairElementGroups { get; }
        public IEnumerable<CrosshairElement> CrosshairElements { get { foreach (var g in CrosshairElementGroups) foreach (var e in g.CrosshairElements) yield return e; } }
    }

    public class CrosshairElementGroup
    {
        public CrosshairElementGroup(IList<CrosshairElement> elements) { CrosshairElements = elements; }
        public IList<CrosshairElement> CrosshairElements { get; }
        public CrosshairGroupHeaderElement HeaderElement { get; } = new CrosshairGroupHeaderElement();
    }

    public class CrosshairGroupHeaderElement { public string Text { get; set; } public bool Visible { get; set; } = true; }

    public class CrosshairElement
    {
        public CrosshairElement(Series series, SeriesPoint point) { Series = series; SeriesPoint = point; }
        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public bool Visible { get; set; } = true;
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
        public CrosshairAxisLabelElement AxisLabelElement { get; } = new CrosshairAxisLabelElement();
    }

    public class CrosshairAxisLabelElement { public object AxisValue { get; set; } public string Text { get; set; } public bool Visible { get; set; } = true; }

    public class CrosshairLabelElement { public string Text { get; set; } public string HeaderText { get; set; } public bool Visible { get; set; } = true; public Color TextColor { get; set; } public Font Font { get; set; } }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject) { Object = obj; AdditionalObject = additionalObject; }
        public object Object { get; }
        public object AdditionalObject { get; }
        public bool Cancel { get; set; }
    }

    // numbered as the program's DXViewType (005 Wyliczenia/Analiza), which the analyses hand over as a number
    public enum ViewType { Bar, StackedBar, FullStackedBar, SideBySideStackedBar, Pie = 5, Doughnut, Funnel = 8, Point, Bubble, Line, StepLine = 14, Spline, ScatterLine, Area = 18, StepArea, SplineArea, StackedArea, FullStackedArea = 23, RangeBar = 29, Gantt = 31, Radar }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime, TimeSpan }
    public enum ScaleMode { Automatic, Continuous, Manual, Interval }
    public enum AggregateFunction { None, Average, Sum, Minimum, Maximum, Count, Histogram, Financial, Custom }
    public enum ValueLevel { Value, Value_1, Value_2, Low, High, Open, Close, Weight }
    public enum TextOrientation { Horizontal, TopToBottom, BottomToTop }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
    public enum LegendMarkerMode { None, Marker, CheckBox, CheckBoxAndMarker }
    public enum PaletteScaleMode { Repetitive, Extrapolate, Interpolate }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum AxisAlignment { Near, Far, Zero }
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }
    public enum ConstantLineTitleAlignment { Near, Center, Far }
    public enum ChartAnimationMode { OnLoad, OnDataChanged, UserDefined, OnLoadAndDataChanged }
    public enum BarSeriesLabelPosition { Auto, Center, Top, TopInside, BottomInside }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum SortingMode { None, Ascending, Descending }
    public enum SeriesPointKey { Argument, Value_1, Value_2, Value_3, Value_4 }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum PieExplodeMode { None, All, MinValue, MaxValue, UsePoints, UseFilters, Others }
    public enum PieSweepDirection { Clockwise, Counterclockwise }
    public enum LayoutDirection { Horizontal, Vertical }
    public enum PaneLayoutDirection { Vertical, Horizontal }
    public enum DockCorner { LeftTop, RightTop, LeftBottom, RightBottom }
    public enum CrosshairLabelMode { ShowCommonForAllSeries, ShowForEachSeries, ShowForNearestSeries }
    public enum CrosshairSnapMode { NearestArgument, NearestValue }
    public enum NumericMeasureUnit { Ones, Tens, Hundreds, Thousands, Millions, Billions, Custom }
    public enum NumericGridAlignment { Ones, Tens, Hundreds, Thousands, Millions, Billions, Custom }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum SelectionMode { None, Single, Multiple, Extended }
    public enum SeriesSelectionMode { Series, Point, Argument }
}
