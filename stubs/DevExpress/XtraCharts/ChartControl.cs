// Stand-in for DevExpress XtraCharts: the chart control, a holder of its series, diagram, titles and
// legend that draws its titles and its series (bars or joined points with their values) with GDI+.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        object dataSource;
        Diagram diagram;
        int blokada;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            // The built-in palette, as the chart's default PaletteName names it.
            PaletteRepository.Add("Default", new Palette("Default", PaletteScaleMode.Repetitive, kolory.Select(k => new PaletteEntry(k)).ToArray()));
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get { return Series.Cast<Series>().ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public LegendCollection Legends { get; } = new LegendCollection();
        public string SeriesDataMember { get; set; }
        public PaletteScaleMode PaletteScaleMode { get; set; }
        public string PaletteName { get; set; } = "Default";
        public int PaletteBaseColorNumber { get; set; }
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public ToolTipOptions ToolTipOptions { get; } = new ToolTipOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public bool AutoLayout { get; set; }
        public bool CacheToMemory { get; set; }
        public string EmptyChartTextText { get { return EmptyChartText.Text; } set { EmptyChartText.Text = value; } }
        public EmptyChartText EmptyChartText { get; } = new EmptyChartText();
        public SmallChartText SmallChartText { get; } = new SmallChartText();
        public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; } = new PivotGridDataSourceOptions();
        public ChartAnimationMode AnimationStartMode { get; set; }
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public RectangleIndents Padding2 { get; } = new RectangleIndents();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public object DataBindings { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public string PaletteNameSerializable { get; set; }
        public SelectionMode SelectionMode { get; set; }
        public SeriesSelectionMode SeriesSelectionMode { get; set; }
        public Color BackColor2 { get; set; }

        /// <summary>The data the series are built from; a pivot grid gives one series per column (or row) value.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is XtraPivotGrid.PivotGridControl stary) stary.DataSourceChanged -= OdPivota;
                dataSource = value;
                if (dataSource is XtraPivotGrid.PivotGridControl nowy) nowy.DataSourceChanged += OdPivota;
                PowiazDane();
            }
        }

        void OdPivota(object sender, EventArgs e) { PowiazDane(); }

        public Diagram Diagram
        {
            get
            {
                if (diagram == null && Series.Count > 0) diagram = Series[0].View is PieSeriesViewBase ? (Diagram)new SimpleDiagram() : new XYDiagram();
                return diagram;
            }
            set { diagram = value; }
        }

        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public event BoundDataChangedEventHandler BoundDataChanged;
        public event HotTrackEventHandler ObjectHotTracked;
        public event HotTrackEventHandler ObjectSelected;
        public event EventHandler SelectedItemsChanged;

        public void BeginInit() { blokada++; }
        public void EndInit() { if (blokada > 0) blokada--; if (blokada == 0) PowiazDane(); }
        public void RefreshData() { PowiazDane(); }
        public void ClearCache() { }
        public void ShowPrintPreview() { }
        public void Print() { }
        public void ExportToImage(string filePath, System.Drawing.Imaging.ImageFormat format)
        {
            using (var b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                b.Save(filePath, format);
            }
        }

        public ChartHitInfo CalcHitInfo(Point point) { return new ChartHitInfo(); }
        public ChartHitInfo CalcHitInfo(int x, int y) { return new ChartHitInfo(); }

        /// <summary>Fills the series from DataSource (a pivot grid) and raises BoundDataChanged.</summary>
        void PowiazDane()
        {
            if (blokada > 0) return;
            if (dataSource is XtraPivotGrid.PivotGridControl pivot)
            {
                Series.Clear();
                foreach (var s in PivotChartBuilder.Serie(pivot, SeriesTemplate)) Series.Add(s);
            }
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        /// <summary>Raises the custom-draw events for every series and point, as drawing would.</summary>
        internal void RysujZdarzenia()
        {
            foreach (Series s in Series)
            {
                var es = new CustomDrawSeriesEventArgs(s);
                CustomDrawSeries?.Invoke(this, es);
                foreach (SeriesPoint p in s.Points)
                    CustomDrawSeriesPoint?.Invoke(this, new CustomDrawSeriesPointEventArgs(s, p));
            }
        }

        /// <summary>
        /// Draws the titles, then the series: the points of each series as bars (bar views) or joined points (other
        /// views) over their arguments, each with its value, in the palette's colours; a legend names the series.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RysujZdarzenia();
            var g = e.Graphics;
            int y = 4;
            foreach (ChartTitle t in Titles)
            {
                g.DrawString(t.Text ?? string.Empty, t.Font, Brushes.Black, 4, y);
                y += t.Font.Height + 2;
            }
            var serie = Series.Cast<Series>().Where(s => s.Visible && s.Points.Count > 0).ToList();
            var kolory = GetPaletteEntries(serie.Count);
            for (int i = 0; i < serie.Count; i++)
            {
                using (var pedzel = new SolidBrush(kolory[i].Color))
                    g.FillRectangle(pedzel, 4, y + 3, 10, 10);
                g.DrawString(serie[i].Name ?? string.Empty, Font, Brushes.Black, 18, y);
                y += Font.Height + 2;
            }
            var argumenty = serie.SelectMany(s => s.Points.Cast<SeriesPoint>().Select(p => Convert.ToString(p.Argument))).Distinct().ToList();
            var wartosci = serie.SelectMany(s => s.Points.Cast<SeriesPoint>().Select(p => p.Values.Length > 0 ? p.Values[0] : 0)).Where(v => !double.IsNaN(v)).ToList();
            if (argumenty.Count == 0 || wartosci.Count == 0) return;

            var obszar = new Rectangle(40, y + Font.Height + 4, Math.Max(1, Width - 60), Math.Max(1, Height - y - 3 * Font.Height - 12));
            double max = Math.Max(0, wartosci.Max()), min = Math.Min(0, wartosci.Min()), zakres = max - min == 0 ? 1 : max - min;
            Func<double, float> wysokosc = v => (float)(obszar.Bottom - (v - min) / zakres * obszar.Height);
            float szerokosc = (float)obszar.Width / argumenty.Count;
            g.DrawLine(Pens.Gray, obszar.Left, wysokosc(0), obszar.Right, wysokosc(0));
            for (int a = 0; a < argumenty.Count; a++)
                g.DrawString(argumenty[a], Font, Brushes.Black, new RectangleF(obszar.Left + a * szerokosc, obszar.Bottom + 4, szerokosc, Font.Height * 2));
            for (int i = 0; i < serie.Count; i++)
            {
                bool slupki = serie[i].View is BarSeriesView;
                PointF? poprzedni = null;
                using (var pioro = new Pen(kolory[i].Color, 2))
                using (var pedzel = new SolidBrush(kolory[i].Color))
                    foreach (SeriesPoint p in serie[i].Points)
                    {
                        double v = p.Values.Length > 0 ? p.Values[0] : double.NaN;
                        if (double.IsNaN(v)) continue;
                        int a = argumenty.IndexOf(Convert.ToString(p.Argument));
                        float x = obszar.Left + a * szerokosc + szerokosc * (i + 1) / (serie.Count + 1), yp = wysokosc(v);
                        if (slupki)
                        {
                            float w = Math.Max(2, szerokosc / (serie.Count + 1) - 4);
                            g.FillRectangle(pedzel, x - w / 2, Math.Min(yp, wysokosc(0)), w, Math.Abs(wysokosc(0) - yp));
                        }
                        else
                        {
                            if (poprzedni != null) g.DrawLine(pioro, poprzedni.Value, new PointF(x, yp));
                            g.FillEllipse(pedzel, x - 3, yp - 3, 6, 6);
                            poprzedni = new PointF(x, yp);
                        }
                        g.DrawString(v.ToString("N2"), Font, Brushes.Black, x - 20, yp - Font.Height - 2);
                    }
            }
        }
    }

    public class ChartHitInfo
    {
        public bool InSeries { get { return Series != null; } }
        public bool InSeriesPoint { get { return SeriesPoint != null; } }
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public bool InLegend { get; internal set; }
        public bool InChartTitle { get; internal set; }
    }

    public class PivotGridDataSourceOptions
    {
        public int MaxAllowedPointCountInSeries { get; set; }
        public int MaxAllowedSeriesCount { get; set; }
        public bool AutoBindingSettingsEnabled { get; set; } = true;
        public bool AutoLayoutSettingsEnabled { get; set; } = true;
    }

    public class EmptyChartText { public string Text { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } }
    public class SmallChartText { public string Text { get; set; } }
    public class RectangleIndents { public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } public int Bottom { get; set; } public int All { get; set; } }
    public class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } public int Thickness { get; set; } }
    public class RectangleFillStyle { public FillMode FillMode { get; set; } }
    public class CrosshairOptions
    {
        public bool ShowArgumentLabels { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowArgumentLine { get; set; } = true;
        public bool ShowValueLine { get; set; }
        public bool ShowCrosshairLabels { get; set; } = true;
        public bool ShowGroupHeaders { get; set; } = true;
        public bool ShowOnlyInFocusedPane { get; set; } = true;
        public bool HighlightPoints { get; set; } = true;
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public string GroupHeaderPattern { get; set; }
        public CrosshairFreePosition CommonLabelPosition { get; set; }
        public Color ArgumentLineColor { get; set; }
        public Color ValueLineColor { get; set; }
        public CrosshairSnapMode SnapMode { get; set; }
    }
    public class CrosshairFreePosition
    {
        public DockCorner DockCorner { get; set; }
        public object DockTarget { get; set; }
        public Point Offset { get; set; }
    }
    public class ToolTipOptions { public bool ShowForSeries { get; set; } public bool ShowForPoints { get; set; } = true; }
}
