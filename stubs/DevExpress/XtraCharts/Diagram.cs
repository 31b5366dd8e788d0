// Stand-in for DevExpress XtraCharts: diagrams, panes, axes, constant lines, titles, legends, palettes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ChartElement { }

    public class SimpleDiagram : Diagram
    {
        public LayoutDirection LayoutDirection { get; set; }
        public int Dimension { get; set; }
    }

    public abstract class XYDiagram2D : Diagram
    {
        public XYDiagramDefaultPane DefaultPane { get; } = new XYDiagramDefaultPane();
        public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool Rotated { get; set; }
        public PaneLayoutDirection PaneLayoutDirection { get; set; }

        /// <summary>The primary Y axis, then the secondary ones.</summary>
        public abstract IList<Axis2D> GetAllAxesY();
        public void ResetZoom() { }
    }

    public class XYDiagram : XYDiagram2D
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public SecondaryAxisXCollection SecondaryAxesX { get; } = new SecondaryAxisXCollection();

        public override IList<Axis2D> GetAllAxesY() { return new Axis2D[] { AxisY }.Concat(SecondaryAxesY).ToList(); }
    }

    public class GanttDiagram : XYDiagram { }

    public abstract class XYDiagramPaneBase : ChartElement
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public int Weight { get; set; } = 1;
    }
    public class XYDiagramDefaultPane : XYDiagramPaneBase { }
    public class XYDiagramPane : XYDiagramPaneBase
    {
        public XYDiagramPane() { }
        public XYDiagramPane(string name) { Name = name; }
    }
    public class XYDiagramPaneCollection : List<XYDiagramPane>
    {
        public void AddRange(XYDiagramPane[] panes) { base.AddRange(panes); }
    }

    /// <summary>An axis: its range, labels, title, constant lines and strips.</summary>
    public abstract class AxisBase : ChartElement
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public VisualRange VisualRange { get; } = new VisualRange();
        public WholeRange WholeRange { get; } = new WholeRange();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public QualitativeScaleOptions QualitativeScaleOptions { get; } = new QualitativeScaleOptions();
        public GridLines GridLines { get; } = new GridLines();
        bool logarithmic;
        public bool Logarithmic { get { return logarithmic; } set { logarithmic = value; Zmieniono(); } }
        public double LogarithmicBase { get; set; } = 10;
        public bool Reverse { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public Color Color { get; set; }
    }

    public abstract class Axis2D : AxisBase
    {
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public StripCollection Strips { get; } = new StripCollection();
        public AxisAlignment Alignment { get; set; }
        public int Thickness { get; set; } = 1;
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();

        readonly Dictionary<XYDiagramPaneBase, bool> widocznoscWPanelach = new Dictionary<XYDiagramPaneBase, bool>();
        /// <summary>Whether the axis shows in a pane (shown unless set otherwise).</summary>
        public bool GetVisibilityInPane(XYDiagramPaneBase pane) { return pane == null || !widocznoscWPanelach.TryGetValue(pane, out var v) || v; }
        public void SetVisibilityInPane(bool visible, XYDiagramPaneBase pane) { if (pane != null) widocznoscWPanelach[pane] = visible; Zmieniono(); }
    }

    public abstract class Axis : Axis2D { }
    public abstract class AxisXBase : Axis { }
    public abstract class AxisYBase : Axis { public AutoScaleBreaks AutoScaleBreaks { get; } = new AutoScaleBreaks(); }
    public class AxisX : AxisXBase { }
    public class AxisY : AxisYBase { }
    public class AutoScaleBreaks { bool enabled; public bool Enabled { get { return enabled; } set { enabled = value; ChartElement.Zmieniono(); } } public int MaxCount { get; set; } = 5; }
    public class SecondaryAxisX : AxisXBase { public SecondaryAxisX() { } public SecondaryAxisX(string name) { Name = name; } }
    public class SecondaryAxisY : AxisYBase { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }
    public class SecondaryAxisYCollection : List<SecondaryAxisY> { public void AddRange(SecondaryAxisY[] a) { base.AddRange(a); } }
    public class SecondaryAxisXCollection : List<SecondaryAxisX> { public void AddRange(SecondaryAxisX[] a) { base.AddRange(a); } }
    public class RadarAxisY : AxisBase { }
    public class AxisY3D : AxisBase { }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
        public bool Visible { get; set; } = true;
        public int Angle { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public bool Staggered { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get; } = new AxisLabelResolveOverlappingOptions();
        public int MaxLineCount { get; set; }
        public int MaxWidth { get; set; }
    }
    public class AxisLabelResolveOverlappingOptions { public bool AllowHide { get; set; } = true; public bool AllowRotate { get; set; } = true; public bool AllowStagger { get; set; } = true; public int MinIndent { get; set; } }
    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public StringAlignment Alignment { get; set; }
    }
    public class Tickmarks { public bool Visible { get; set; } = true; public bool MinorVisible { get; set; } = true; }
    public class GridLines { public bool Visible { get; set; } public bool MinorVisible { get; set; } public Color Color { get; set; } public LineStyle LineStyle { get; } = new LineStyle(); }

    /// <summary>A range of an axis; min/max are held as given (numbers, dates or texts).</summary>
    public class RangeBase
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public double SideMarginsValue { get; set; }
        public DefaultBoolean AutoSideMargins { get; set; }
        public object MinValueSerializable { get { return MinValue; } set { MinValue = value; } }
        public object MaxValueSerializable { get { return MaxValue; } set { MaxValue = value; } }
        public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; Auto = false; }
    }
    public class VisualRange : RangeBase { }
    public class WholeRange : RangeBase { public bool AlwaysShowZeroLevel { get; set; } = true; }

    public class ScaleOptionsBase
    {
        public ScaleMode ScaleMode { get; set; }
        public AggregateFunction AggregateFunction { get; set; }
        public double GridSpacing { get; set; } = 1;
        public bool AutoGrid { get; set; } = true;
        public double GridOffset { get; set; }
    }
    public class NumericScaleOptions : ScaleOptionsBase { public NumericMeasureUnit MeasureUnit { get; set; } public NumericGridAlignment GridAlignment { get; set; } }
    public class DateTimeScaleOptions : ScaleOptionsBase { public DateTimeMeasureUnit MeasureUnit { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } public bool WorkdaysOnly { get; set; } }
    public class QualitativeScaleOptions { public bool AutoGrid { get; set; } = true; public int GridSpacing { get; set; } = 1; }

    public class ConstantLine : ChartElement
    {
        public ConstantLine() { }
        public ConstantLine(string name) { Name = name; }
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        /// <summary>
        /// Setting this stores the string itself as AxisValue, with no conversion by the axis'
        /// scale type, so a numeric or date line set this way holds text; DevExpress instead
        /// converts the serialized value to the axis' value type.
        /// </summary>
        public string AxisValueSerializable { get { return Convert.ToString(AxisValue); } set { AxisValue = value; } }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public bool ShowBehind { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
    }
    public class ConstantLineTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowBelowLine { get; set; }
        public ConstantLineTitleAlignment Alignment { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public bool EnableAntialiasing { get; set; }
    }
    /// <summary>An axis' constant lines; adding or clearing them has the charts drawn again.</summary>
    public class ConstantLineCollection : List<ConstantLine>
    {
        public new void Add(ConstantLine line) { base.Add(line); ChartElement.Zmieniono(); }
        public void AddRange(ConstantLine[] l) { base.AddRange(l); ChartElement.Zmieniono(); }
        public new void Clear() { base.Clear(); ChartElement.Zmieniono(); }
    }
    public class Strip : ChartElement { public string Name { get; set; } public Color Color { get; set; } public bool Visible { get; set; } = true; public MinStripLimit MinLimit { get; } = new MinStripLimit(); public MaxStripLimit MaxLimit { get; } = new MaxStripLimit(); }
    public class MinStripLimit { public object AxisValue { get; set; } }
    public class MaxStripLimit { public object AxisValue { get; set; } }
    public class StripCollection : List<Strip> { public void AddRange(Strip[] s) { base.AddRange(s); } }
    public class CustomAxisLabel { public CustomAxisLabel() { } public CustomAxisLabel(string name, object value) { Name = name; AxisValue = value; } public string Name { get; set; } public object AxisValue { get; set; } }
    public class CustomAxisLabelCollection : List<CustomAxisLabel> { }

    public abstract class Title : ChartElement
    {
        public string Text { get; set; }
        public string[] Lines { get { return (Text ?? string.Empty).Split('\n'); } set { Text = value == null ? null : string.Join("\n", value); } }
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
        /// <summary>Tahoma 12 unless set otherwise (never null).</summary>
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public Color TextColor { get; set; }
        public bool WordWrap { get; set; }
        public int MaxLineCount { get; set; }
        public bool EnableAntialiasing { get; set; }
    }
    public class ChartTitle : Title
    {
        public ChartTitleDockStyle Dock { get; set; }
        public StringAlignment Alignment { get; set; }
        public int Indent { get; set; }
    }
    public class ChartTitleCollection : List<ChartTitle> { public void AddRange(ChartTitle[] t) { base.AddRange(t); } }

    public class Legend : ChartElement
    {
        public string Name { get; set; }
        bool visible = true;
        DefaultBoolean visibility;
        public bool Visible { get { return visible; } set { visible = value; Zmieniono(); } }
        public DefaultBoolean Visibility { get { return visibility; } set { visibility = value; Zmieniono(); } }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public bool EquallySpacedItems { get; set; }
        public double MaxHorizontalPercentage { get; set; } = 100;
        public double MaxVerticalPercentage { get; set; } = 100;
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Border Border { get; } = new Border();
        public bool UseCheckBoxes { get; set; }
        /// <summary>Whether checkable items show a check box: UseCheckBoxes, or a marker mode with one.</summary>
        internal bool ZPolamiWyboru { get { return UseCheckBoxes || MarkerMode == LegendMarkerMode.CheckBox || MarkerMode == LegendMarkerMode.CheckBoxAndMarker; } }
        public int HorizontalIndent { get; set; }
        public int VerticalIndent { get; set; }
        public bool TextVisible { get; set; } = true;
    }
    public class LegendCollection : List<Legend> { }

    /// <summary>A palette: its colours, in order.</summary>
    public class Palette : CollectionBase
    {
        public Palette(string name) { Name = name; }
        public Palette(string name, PaletteScaleMode scaleMode) { Name = name; ScaleMode = scaleMode; }
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) : this(name, scaleMode) { AddRange(entries); }
        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; set; }
        public PaletteEntry this[int index] { get { return (PaletteEntry)List[index]; } }
        public void Add(PaletteEntry entry) { List.Add(entry); }
        public void Add(Color color) { List.Add(new PaletteEntry(color)); }
        public void Add(Color color, Color color2) { List.Add(new PaletteEntry(color, color2)); }
        public void AddRange(PaletteEntry[] entries) { foreach (var e in entries) List.Add(e); }
    }
    public class PaletteEntry
    {
        public PaletteEntry() { }
        public PaletteEntry(Color color) { Color = color; Color2 = color; }
        public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
        public Color Color { get; set; }
        public Color Color2 { get; set; }
    }
    public class PaletteRepository : Dictionary<string, Palette>
    {
        public void Add(string name, Palette palette) { this[name] = palette; }
    }
}
