// Stand-in for DevExpress XtraCharts: series, their points and views (holders of what the code puts in; a view's axes and pane
// are its diagram's unless set, and options that change the drawing have the charts drawn again).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>A base of chart parts the designer initialises through ISupportInitialize.</summary>
    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public object Tag { get; set; }

        /// <summary>Raised when an option that changes the drawing is set: the charts shown draw again.</summary>
        internal static event EventHandler Zmiana;
        internal static void Zmieniono() { Zmiana?.Invoke(null, EventArgs.Empty); }
    }

    /// <summary>What a series and the chart's SeriesTemplate share.</summary>
    public class SeriesBase : ChartElement
    {
        SeriesViewBase view;
        public SeriesViewBase View { get { return view ?? (View = new SideBySideBarSeriesView()); } set { view = value; if (value != null) value.Seria = this; } }
        SeriesLabelBase label;
        /// <summary>Never null, as in DevExpress: made to suit the view when first read.</summary>
        public SeriesLabelBase Label { get { return label ?? (label = View is PieSeriesView ? new PieSeriesLabel() : View is BarSeriesView ? new SideBySideBarSeriesLabel() : (SeriesLabelBase)new PointSeriesLabel()); } set { label = value; } }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public string ArgumentDataMember { get; set; }
        /// <summary>ValueDataMembers as one text, the members separated by semicolons.</summary>
        public string ValueDataMembersSerializable
        {
            get { return string.Join(";", ValueDataMembers); }
            set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); }
        }
        public DataMemberCollection ValueDataMembers { get; } = new DataMemberCollection();
        DefaultBoolean labelsVisibility;
        public DefaultBoolean LabelsVisibility { get { return labelsVisibility; } set { labelsVisibility = value; Zmieniono(); } }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public string LegendTextPattern { get; set; }
        public string ToolTipPointPattern { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        /// <summary>The chart whose SeriesTemplate this is: a new view of the template makes its bound series anew, as in DevExpress.</summary>
        internal ChartControl Wykres;
        /// <summary>
        /// ChangeView replaces only the view here, so a label already read for the old view stays
        /// as it was. DevExpress gives the series a label suited to the new view.
        /// </summary>
        public void ChangeView(ViewType type) { View = SeriesViewFactory.Create(type); Wykres?.RefreshData(); }
    }

    public class DataMemberCollection : List<string>
    {
        public void AddRange(string[] members) { base.AddRange(members); }
    }

    public class Series : SeriesBase
    {
        public Series() { Points = new SeriesPointCollection(this); }
        public Series(string name, ViewType viewType) : this() { Name = name; View = SeriesViewFactory.Create(viewType); }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public string LegendName { get; set; }
        public bool Visible { get; set; } = true;
        public SeriesPointCollection Points { get; }
        public object DataSource { get; set; }
        public SeriesTitleCollection Titles { get { return (View as SimpleDiagramSeriesViewBase)?.Titles; } }
        internal ChartControl Owner { get; set; }

        public override string ToString() { return Name; }
    }

    public class SeriesCollection : CollectionBase, IEnumerable<Series>
    {
        readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }

        public Series this[int index] { get { return (Series)List[index]; } }
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
        public int Add(Series series) { return List.Add(series); }
        /// <summary>Adds a new series of that name and view; returns its index.</summary>
        public int Add(string name, ViewType viewType) { return List.Add(new Series(name, viewType)); }
        public void AddRange(Series[] series) { foreach (var s in series) List.Add(s); }
        public void Remove(Series series) { List.Remove(series); }
        public bool Contains(Series series) { return List.Contains(series); }
        public int IndexOf(Series series) { return List.IndexOf(series); }
        public void Insert(int index, Series series) { List.Insert(index, series); }
        public void BeginUpdate() { owner?.BeginInit(); }
        public void EndUpdate() { owner?.EndInit(); }

        protected override void OnInsertComplete(int index, object value) { ((Series)value).Owner = owner; owner?.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { owner?.Invalidate(); }
        protected override void OnClearComplete() { owner?.Invalidate(); }

        public new IEnumerator<Series> GetEnumerator() { foreach (Series s in List) yield return s; }
    }

    /// <summary>One point: its argument and its values.</summary>
    public class SeriesPoint : ChartElement
    {
        public SeriesPoint() { Values = new double[0]; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values == null ? new double[0] : values.Select(v => v == null ? double.NaN : Convert.ToDouble(v)).ToArray();
        }
        public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
        public SeriesPoint(double argument, params double[] values) : this((object)argument, values) { }

        public object Argument { get; set; }
        public string ArgumentSerializable { get { return Convert.ToString(Argument); } set { Argument = value; } }
        public double[] Values { get; set; }
        /// <summary>The value at that position.</summary>
        public double this[int index] { get { return Values[index]; } set { Values[index] = value; } }
        public double NumericalArgument { get { return Argument is IConvertible && !(Argument is string) && !(Argument is DateTime) ? Convert.ToDouble(Argument) : double.NaN; } }
        public DateTime DateTimeArgument { get { return Argument is DateTime d ? d : DateTime.MinValue; } }
        public bool IsEmpty { get { return Values == null || Values.Length == 0; } }
        public Color Color { get; set; }
        public SeriesPointColorizer Colorizer { get; set; }

        /// <summary>The value of a given kind (the first value stands for Value).</summary>
        public double GetValue(ValueLevel level) { return Values != null && Values.Length > (int)level ? Values[(int)level] : double.NaN; }

        public override string ToString() { return Convert.ToString(Argument); }
    }

    public class SeriesPointColorizer { }

    public class SeriesPointCollection : CollectionBase, IEnumerable<SeriesPoint>
    {
        internal SeriesPointCollection(Series series) { Series = series; }
        public Series Series { get; }
        public SeriesPoint this[int index] { get { return (SeriesPoint)List[index]; } }
        /// <summary>
        /// Adding or removing points has no chart drawn again in this stub, so BeginUpdate and
        /// EndUpdate below have nothing to hold back. In DevExpress a chart updates when its
        /// series' points change.
        /// </summary>
        public int Add(SeriesPoint point) { return List.Add(point); }
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) List.Add(p); }
        public void Remove(SeriesPoint point) { List.Remove(point); }
        public SeriesPoint AddPoint(object argument, double value) { var p = new SeriesPoint(argument, value); List.Add(p); return p; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        IEnumerator<SeriesPoint> IEnumerable<SeriesPoint>.GetEnumerator() { foreach (SeriesPoint p in List) yield return p; }
    }

    internal static class SeriesViewFactory
    {
        public static SeriesViewBase Create(ViewType type)
        {
            switch (type)
            {
                case ViewType.Line: return new LineSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.StepLine: return new StepLineSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.SplineArea: return new SplineAreaSeriesView();
                case ViewType.StackedArea: return new StackedAreaSeriesView();
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Doughnut: return new DoughnutSeriesView();
                case ViewType.Gantt: return new GanttSeriesView();
                // Every view type not listed above gets a side-by-side bar view here. DevExpress
                // does the same for Bar but makes a view of the named kind for the others.
                default: return new SideBySideBarSeriesView();
            }
        }
    }

    public abstract class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
        public bool ColorEach { get; set; }
        public string PaneName { get; set; }
        public Color PaneColor { get; set; }
        internal SeriesBase Seria { get; set; }
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        AxisXBase axisX;
        AxisYBase axisY;
        XYDiagramPaneBase pane;
        XYDiagram diagram { get { return (Seria as Series)?.Owner?.Diagram as XYDiagram; } }
        /// <summary>The axes and pane of the series' diagram unless set otherwise.</summary>
        public AxisXBase AxisX { get { return axisX ?? diagram?.AxisX; } set { axisX = value; } }
        public AxisYBase AxisY { get { return axisY ?? diagram?.AxisY; } set { axisY = value; } }
        public XYDiagramPaneBase Pane { get { return pane ?? diagram?.DefaultPane; } set { pane = value; } }
        public IndicatorCollection Indicators { get; } = new IndicatorCollection();
        public AggregateFunction AggregateFunction { get; set; }
    }

    public abstract class XYDiagram2DSeriesViewBase : XYDiagramSeriesViewBase { }

    public class LineSeriesView : XYDiagram2DSeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public MarkerBase LineMarkerOptions { get; } = new MarkerBase();
        DefaultBoolean markerVisibility;
        public DefaultBoolean MarkerVisibility { get { return markerVisibility; } set { markerVisibility = value; Zmieniono(); } }
        public bool ColorEach { get; set; }
    }
    public class SplineSeriesView : LineSeriesView { public int LineTensionPercent { get; set; } = 80; }
    public class StepLineSeriesView : LineSeriesView { }
    public class PointSeriesView : XYDiagram2DSeriesViewBase { public MarkerBase PointMarkerOptions { get; } = new MarkerBase(); }
    public class AreaSeriesView : XYDiagram2DSeriesViewBase { public byte Transparency { get; set; } }
    public class SplineAreaSeriesView : AreaSeriesView { }
    public class StackedAreaSeriesView : AreaSeriesView { }

    public abstract class BarSeriesView : XYDiagram2DSeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public Border Border { get; } = new Border();
    }
    public class SideBySideBarSeriesView : BarSeriesView { public int BarDistanceFixed { get; set; } }
    public class StackedBarSeriesView : BarSeriesView { }
    public class FullStackedBarSeriesView : BarSeriesView { }
    public class GanttSeriesView : BarSeriesView { }

    public abstract class SimpleDiagramSeriesViewBase : SeriesViewBase
    {
        public SeriesTitleCollection Titles { get; } = new SeriesTitleCollection();
    }
    public abstract class PieSeriesViewBase : SimpleDiagramSeriesViewBase
    {
        public int ExplodedDistancePercentage { get; set; }
        public PieExplodeMode ExplodeMode { get; set; }
        public PieSweepDirection SweepDirection { get; set; }
        public Border Border { get; } = new Border();
    }
    public class PieSeriesView : PieSeriesViewBase { public int MinAllowedSizePercentage { get; set; } }
    public class DoughnutSeriesView : PieSeriesView { public int HoleRadiusPercent { get; set; } = 60; }

    public class SeriesTitle : ChartElement
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public StringAlignment Alignment { get; set; }
        public bool WordWrap { get; set; }
        public int MaxLineCount { get; set; }
        public bool Visible { get; set; } = true;
        public ChartTitleDockStyle Dock { get; set; }
    }

    public class SeriesTitleCollection : List<SeriesTitle>
    {
        public void AddRange(SeriesTitle[] titles) { base.AddRange(titles); }
    }

    public class LineStyle { public int Thickness { get; set; } = 1; public DashStyle DashStyle { get; set; } }
    public class MarkerBase { public int Size { get; set; } public MarkerKind Kind { get; set; } public Color Color { get; set; } public bool Visible { get; set; } = true; }
    public class FillStyle2D { public FillMode FillMode { get; set; } }
    public class Border { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } public int Thickness { get; set; } }

    /// <summary>A series' indicators; adding or clearing them has the charts drawn again.</summary>
    public class IndicatorCollection : List<Indicator>
    {
        public new void Add(Indicator indicator) { base.Add(indicator); ChartElement.Zmieniono(); }
        public void AddRange(Indicator[] indicators) { base.AddRange(indicators); ChartElement.Zmieniono(); }
        public new void Clear() { base.Clear(); ChartElement.Zmieniono(); }
    }
    public abstract class Indicator : ChartElement
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public bool ShowInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; } = true;
        public string LegendText { get; set; }
        public bool CheckedInLegend { get; set; } = true;
    }
    /// <summary>The trend line of a series (least squares over its points).</summary>
    public class RegressionLine : Indicator
    {
        public RegressionLine() { }
        public RegressionLine(ValueLevel valueLevel) { ValueLevel = valueLevel; }
        public RegressionLine(string name) { Name = name; }
        public ValueLevel ValueLevel { get; set; }
    }

    /// <summary>Labels shown on a series' points.</summary>
    public class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; }
        public DefaultBoolean Visible2 { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public Border Border { get; } = new Border();
        public LineStyle LineStyle { get; } = new LineStyle();
        public DefaultBoolean LineVisibility { get; set; }
        public bool EnableAntialiasing { get; set; }
        public int MaxLineCount { get; set; }
        public int MaxWidth { get; set; }
    }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class BarSeriesLabel : SeriesLabelBase { public BarSeriesLabelPosition Position { get; set; } }
    public class SideBySideBarSeriesLabel : BarSeriesLabel { }
    public class StackedBarSeriesLabel : BarSeriesLabel { }
    public class FullStackedBarSeriesLabel : BarSeriesLabel { }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } public int ColumnIndent { get; set; } }
    public class DoughnutSeriesLabel : PieSeriesLabel { }
}
