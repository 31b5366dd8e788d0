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
            SeriesTemplate = new SeriesBase { Wykres = this };
            // It draws from its whole client area, so a resize redraws it whole.
            ResizeRedraw = true;
            // The built-in palette, as the chart's default PaletteName names it.
            PaletteRepository.Add("Default", new Palette("Default", PaletteScaleMode.Repetitive, kolory.Select(k => new PaletteEntry(k)).ToArray()));
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get { return Series.Cast<Series>().ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; private set; } = new Legend();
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
        /// <summary>
        /// Rysuj never draws this text. When no point has an argument, Rysuj returns after the
        /// legend and the plot box, and the plot area is left blank. DevExpress shows this text in
        /// place of a chart that has no data to display.
        /// </summary>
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
                // as in DevExpress, a diagram that does not fit the series' view gives way to one that does: a pie's is simple, the others' XY
                if (Series.Count > 0 && (diagram == null || (Series[0].View is PieSeriesViewBase) != (diagram is SimpleDiagram))) diagram = Series[0].View is PieSeriesViewBase ? (Diagram)new SimpleDiagram() : new XYDiagram();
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
        /// <summary>
        /// Empty in this stub. DevExpress clears the chart's cache, which it keeps when
        /// CacheToMemory is on.
        /// </summary>
        public void ClearCache() { }
        /// <summary>
        /// Empty in this stub, so nothing is shown. In DevExpress this opens a print preview of the
        /// chart.
        /// </summary>
        public void ShowPrintPreview() { }
        /// <summary>
        /// Empty in this stub, so nothing is printed. DevExpress prints the chart.
        /// </summary>
        public void Print() { }
        public void ExportToImage(string filePath, System.Drawing.Imaging.ImageFormat format)
        {
            using (var b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                b.Save(filePath, format);
            }
        }

        /// <summary>What lies under a point at the last drawing: a series point and its series, the legend, a title.</summary>
        public ChartHitInfo CalcHitInfo(Point point)
        {
            var trafione = trafienia.Where(t => t.Item1.Contains(point)).ToList();
            return new ChartHitInfo { Series = trafione.Select(t => t.Item3).LastOrDefault(s => s != null), SeriesPoint = trafione.Where(t => t.Item3 != null).Select(t => t.Item2).OfType<SeriesPoint>().LastOrDefault(),
                InLegend = trafione.Any(t => t.Item2 is Legend), InChartTitle = trafione.Any(t => t.Item2 is ChartTitle) };
        }
        public ChartHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Fills the series from DataSource (a pivot grid) and raises BoundDataChanged.</summary>
        void PowiazDane()
        {
            if (blokada > 0) return;
            // Only a pivot grid source rebuilds the series here, one series per column or row
            // value through PivotChartBuilder. Any other DataSource leaves Series as it was and
            // only raises BoundDataChanged and repaints. DevExpress also builds series from
            // ordinary bound data, such as a table or a list, through the series template and its
            // data members.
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
        /// Draws the chart over its client area and keeps what lies where (CalcHitInfo, HitTest, legend clicks).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RysujZdarzenia();
            Rysuj(e.Graphics, ClientRectangle);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ChartElement.Zmiana += odswiez; }
        protected override void OnHandleDestroyed(EventArgs e) { ChartElement.Zmiana -= odswiez; base.OnHandleDestroyed(e); }
        void odswiez(object sender, EventArgs e) { Invalidate(); }

        /// <summary>A left click on a checkable legend item of a legend with check boxes ticks or unticks it (before the MouseUp handlers read it).</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Legend.ZPolamiWyboru)
                foreach (var t in trafienia.Where(t => t.Item3 == null && t.Item1.Contains(e.Location)).ToList())
                {
                    if (t.Item2 is SeriesBase s && s.CheckableInLegend) s.CheckedInLegend = !s.CheckedInLegend;
                    else if (t.Item2 is ConstantLine l && l.CheckableInLegend) l.CheckedInLegend = !l.CheckedInLegend;
                    else if (t.Item2 is Indicator i && i.CheckableInLegend) i.CheckedInLegend = !i.CheckedInLegend;
                    Invalidate();
                }
            base.OnMouseUp(e);
        }

        // What was drawn where at the last drawing: its box, the object (point, legend item, legend, title, axis, pane) and the point's series.
        readonly List<Tuple<RectangleF, object, Series>> trafienia = new List<Tuple<RectangleF, object, Series>>();

        /// <summary>
        /// Draws the titles, the legend (at the right, or above when the chart is narrow: series, constant lines and trend
        /// lines, the checkable ones with a check box when the legend has them), then pie and doughnut series as slices of their points' shares, other series over their arguments
        /// (dates and numbers in their order, dates spaced by time on a date-time or automatic scale, numbers by value on a numerical or automatic scale) as bars or joined points
        /// on their Y axis, with the axis titles shown (Visibility True) beside them, the constant lines and
        /// trend lines (inside the plot); values when switched on (on pies unless switched off), a line's markers when switched on (a lone point's always: it has no line). A checkable item shows only while checked in the legend.
        /// </summary>
        internal void Rysuj(Graphics g, Rectangle r)
        {
            trafienia.Clear();
            int y = r.Top + 4;
            foreach (ChartTitle t in Titles.Where(t => t.Visible && t.Visibility != DefaultBoolean.False))
            {
                var rozmiar = g.MeasureString(t.Text ?? string.Empty, t.Font);
                g.DrawString(t.Text ?? string.Empty, t.Font, Brushes.Black, r.Left + 4, y);
                trafienia.Add(Tuple.Create(new RectangleF(r.Left + 4, y, rozmiar.Width, rozmiar.Height), (object)t, (Series)null));
                y += t.Font.Height + 2;
            }
            var wszystkie = Series.Cast<Series>().Where(s => s.Visible).ToList();
            var kolory = GetPaletteEntries(wszystkie.Count);
            Func<Series, Color> kolor = s => s.View.Color.IsEmpty ? kolory[wszystkie.IndexOf(s)].Color : s.View.Color;
            var serie = wszystkie.Where(s => (!s.CheckableInLegend || s.CheckedInLegend) && s.Points.Count > 0).ToList();
            var xy = Diagram as XYDiagram;
            var osieY = xy?.GetAllAxesY() ?? new Axis2D[0];
            var kolowe = serie.Where(s => s.View is PieSeriesViewBase).ToList();

            // legenda: pozycje (obiekt, tekst, kolor)
            var pozycje = new List<Tuple<object, string, Color>>();
            if (kolowe.Count > 0)
                pozycje.AddRange(kolowe[0].Points.Cast<SeriesPoint>().Select((p, i) => Tuple.Create((object)p, Argument(p.Argument), p.Color.IsEmpty ? GetPaletteEntries(i + 1)[i].Color : p.Color)));
            else
            {
                pozycje.AddRange(wszystkie.Where(s => s.ShowInLegend && s.Points.Count > 0).Select(s => Tuple.Create((object)s, s.LegendText ?? s.Name ?? string.Empty, kolor(s))));
                pozycje.AddRange(osieY.SelectMany(o => o.ConstantLines).Where(l => l.Visible && l.ShowInLegend).Select(l => Tuple.Create((object)l, l.LegendText ?? l.Name ?? string.Empty, l.Color)));
                pozycje.AddRange(serie.Where(s => s.View is XYDiagramSeriesViewBase).SelectMany(s => ((XYDiagramSeriesViewBase)s.View).Indicators.Where(i => i.Visible && i.ShowInLegend)
                    .Select(i => Tuple.Create((object)i, i.LegendText ?? i.Name ?? string.Empty, i.Color.IsEmpty ? kolor(s) : i.Color))));
            }
            int prawa = r.Right;
            if (Legend.Visible && Legend.Visibility != DefaultBoolean.False && pozycje.Count > 0)
            {
                float szerokoscLegendy = pozycje.Max(p => g.MeasureString(p.Item2, Font).Width) + 36;
                // z prawej, gdy zostaje miejsce na wykres, inaczej nad nim
                bool zBoku = szerokoscLegendy * 3 < r.Width;
                var legenda = new RectangleF(zBoku ? r.Right - szerokoscLegendy - 4 : r.Left + 4, y, szerokoscLegendy, pozycje.Count * (Font.Height + 2) + 4);
                trafienia.Add(Tuple.Create(legenda, (object)Legend, (Series)null));
                float yl = y + 2;
                foreach (var p in pozycje)
                {
                    float xl = legenda.Left + 2;
                    bool? zaznaczona = !Legend.ZPolamiWyboru ? null : p.Item1 is SeriesBase s && s.CheckableInLegend ? s.CheckedInLegend : p.Item1 is ConstantLine l && l.CheckableInLegend ? l.CheckedInLegend
                        : p.Item1 is Indicator i && i.CheckableInLegend ? (bool?)i.CheckedInLegend : null;
                    if (zaznaczona != null)
                    {
                        g.DrawRectangle(Pens.Black, xl, yl + 2, 10, 10);
                        if (zaznaczona.Value) g.DrawLines(Pens.Black, new[] { new PointF(xl + 2, yl + 7), new PointF(xl + 4, yl + 10), new PointF(xl + 9, yl + 4) });
                        xl += 14;
                    }
                    using (var pedzel = new SolidBrush(p.Item3.IsEmpty ? Color.Black : p.Item3))
                        if (p.Item1 is SeriesBase || p.Item1 is SeriesPoint) g.FillRectangle(pedzel, xl, yl + 3, 10, 10);
                        else g.FillRectangle(pedzel, xl, yl + 7, 10, 2);
                    g.DrawString(p.Item2, Font, Brushes.Black, xl + 14, yl);
                    trafienia.Add(Tuple.Create(new RectangleF(legenda.Left, yl, legenda.Width, Font.Height + 2), p.Item1, (Series)null));
                    yl += Font.Height + 2;
                }
                if (zBoku) prawa = (int)legenda.Left - 4;
                else y = (int)legenda.Bottom;
            }

            Func<Series, Axis2D> osY = s => (Axis2D)(s.View as XYDiagramSeriesViewBase)?.AxisY ?? osieY.FirstOrDefault();
            Func<Axis2D, bool> widoczna = o => xy != null && o.Visible && o.Visibility != DefaultBoolean.False && o.GetVisibilityInPane(xy.DefaultPane);
            // zakres każdej osi Y: wartości jej serii i jej linii stałych (od zera, chyba że oś jest logarytmiczna lub przerwana; na logarytmicznej ich logarytmy)
            var zakresy = new Dictionary<Axis2D, double[]>();
            foreach (var o in serie.Select(osY).Concat(osieY).Distinct())
            {
                bool log = o != null && o.Logarithmic, przerwana = (o as AxisYBase)?.AutoScaleBreaks.Enabled == true;
                var w = serie.Where(s => osY(s) == o).SelectMany(s => s.Points.Cast<SeriesPoint>().Select(p => p.Values.Length > 0 ? p.Values[0] : double.NaN))
                    .Concat((o?.ConstantLines ?? new ConstantLineCollection()).Where(l => l.Visible && (!l.CheckableInLegend || l.CheckedInLegend)).Select(l => Convert.ToDouble(l.AxisValue, System.Globalization.CultureInfo.InvariantCulture)))
                    .Where(v => !double.IsNaN(v)).Select(v => log ? Math.Log10(Math.Max(v, 1e-9)) : v).ToList();
                if (w.Count > 0) zakresy[o ?? new AxisY()] = log || przerwana ? new[] { w.Min(), w.Max() } : new[] { Math.Min(0, w.Min()), Math.Max(0, w.Max()) };
            }
            Func<Axis2D, double, string> wartoscOsi = (o, v) => (o.Logarithmic ? Math.Pow(10, v) : v).ToString("N2");
            // z lewej miejsce na najszerszą wartość pierwszej osi Y, z prawej na drugą oś Y, gdy jakaś seria jej używa
            var pierwsza = osieY.FirstOrDefault();
            // tytuł osi pokazanej, gdy program go pokazuje (Visibility True), i miejsce na niego
            Func<Axis2D, AxisTitle> tytul = o => o != null && widoczna(o) && o.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(o.Title.Text) ? o.Title : null;
            Func<Axis2D, int> miejsceTytulu = o => tytul(o) == null ? 0 : (tytul(o).Font ?? Font).Height + 4;
            int lewyMargines = (pierwsza != null && zakresy.ContainsKey(pierwsza) && widoczna(pierwsza) ? (int)zakresy[pierwsza].Max(v => g.MeasureString(wartoscOsi(pierwsza, v), Font).Width) + 6 : 50) + miejsceTytulu(pierwsza);
            int prawyMargines = serie.Any(s => (s.View as XYDiagramSeriesViewBase)?.AxisY is SecondaryAxisY) ? 50 + osieY.Skip(1).Select(miejsceTytulu).DefaultIfEmpty().Max() : 10;
            var obszar = Rectangle.FromLTRB(r.Left + lewyMargines, y + Font.Height + 4, Math.Max(r.Left + lewyMargines + 1, prawa - prawyMargines), Math.Max(y + Font.Height + 5, r.Bottom - 2 * Font.Height - 12 - miejsceTytulu(xy?.AxisX)));
            // tytuł osi na środku swego pola; w pionowym (osi Y) czytany od dołu
            Action<AxisTitle, RectangleF> rysujTytul = (t, pole) =>
            {
                var stan = g.Save();
                g.TranslateTransform(pole.X + pole.Width / 2, pole.Y + pole.Height / 2);
                if (pole.Height > pole.Width) g.RotateTransform(-90);
                float dlugosc = Math.Max(pole.Width, pole.Height), grubosc = Math.Min(pole.Width, pole.Height);
                using (var srodek = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(t.Text, t.Font ?? Font, Brushes.Black, new RectangleF(-dlugosc / 2, -grubosc / 2, dlugosc, grubosc), srodek);
                g.Restore(stan);
                trafienia.Add(Tuple.Create(pole, (object)t, (Series)null));
            };
            if (kolowe.Count > 0)
            {
                RysujKola(g, Rectangle.FromLTRB(r.Left + 4, y + 4, prawa, r.Bottom - 4), kolowe);
                return;
            }
            trafienia.Add(Tuple.Create((RectangleF)obszar, (object)xy?.DefaultPane ?? this, (Series)null));
            var punkty = serie.SelectMany(s => s.Points.Cast<SeriesPoint>()).Where(p => p.Argument != null).ToList();
            if (punkty.Count == 0) return;
            // argumenty: daty i liczby w ich porządku, inne w kolejności pojawienia się
            var argumenty = punkty.All(p => p.Argument is DateTime) ? punkty.OrderBy(p => (DateTime)p.Argument).Select(p => p.Argument)
                : punkty.All(p => !(p.Argument is string) && p.Argument is IConvertible) ? punkty.OrderBy(p => Convert.ToDouble(p.Argument)).Select(p => p.Argument) : punkty.Select(p => p.Argument);
            var klucze = argumenty.Select(a => Convert.ToString(a)).Distinct().ToList();
            var pierwszeArgumenty = klucze.Select(k => punkty.First(p => Convert.ToString(p.Argument) == k).Argument).ToList();
            float szerokosc = (float)obszar.Width / klucze.Count;
            // miejsce argumentu (lewy brzeg jego pola): daty na skali dat (lub automatycznej, która dla dat jest skalą dat; w każdym jej trybie) według czasu, w odstępach
            // w proporcji do dni między datami; liczby na skali liczbowej (lub automatycznej, która dla liczb jest liczbowa) według wartości; inne w równych odstępach
            bool wedlugWartosci = klucze.Count > 1 && (pierwszeArgumenty.All(a => a is DateTime) && serie.All(s => s.ArgumentScaleType == ScaleType.DateTime || s.ArgumentScaleType == ScaleType.Auto)
                || pierwszeArgumenty.All(a => Type.GetTypeCode(a.GetType()) >= TypeCode.SByte && Type.GetTypeCode(a.GetType()) <= TypeCode.Decimal) && serie.All(s => s.ArgumentScaleType == ScaleType.Numerical || s.ArgumentScaleType == ScaleType.Auto));
            Func<int, double> wartosc = a => pierwszeArgumenty[a] is DateTime d ? d.Ticks : Convert.ToDouble(pierwszeArgumenty[a]);
            double od = wedlugWartosci ? wartosc(0) : 0, okres = wedlugWartosci ? wartosc(klucze.Count - 1) - od : 1;
            Func<int, float> lewy = a => wedlugWartosci ? obszar.Left + (float)((wartosc(a) - od) / okres * (obszar.Width - szerokosc)) : obszar.Left + a * szerokosc;

            // skala każdej osi Y z jej zakresu
            var skale = new Dictionary<Axis2D, Func<double, float>>();
            foreach (var z in zakresy)
            {
                var o = z.Key;
                bool log = o.Logarithmic, przerwana = (o as AxisYBase)?.AutoScaleBreaks.Enabled == true;
                double min = z.Value[0], max = z.Value[1], zakres = max - min == 0 ? 1 : max - min;
                skale[o] = v => (float)(obszar.Bottom - ((log ? Math.Log10(Math.Max(v, 1e-9)) : v) - min) / zakres * obszar.Height);
                if (!widoczna(o)) continue;
                // oś: jej linia, wartości na jej końcach, znak przerwy; pierwsza z lewej, pozostałe z prawej
                bool lewa = o == pierwsza;
                float xo = lewa ? obszar.Left : obszar.Right;
                g.DrawLine(Pens.Gray, xo, obszar.Top, xo, obszar.Bottom);
                // In this stub only the two ends of the axis range, min and max, get a value
                // label, and no grid lines are drawn. DevExpress labels an axis at regular steps
                // across its whole range.
                foreach (var v in new[] { min, max })
                {
                    var tekst = wartoscOsi(o, v);
                    var szer = g.MeasureString(tekst, Font).Width;
                    g.DrawString(tekst, Font, Brushes.Black, lewa ? xo - szer - 2 : xo + 2, (float)(obszar.Bottom - (v - min) / zakres * obszar.Height) - Font.Height / 2);
                }
                if (przerwana) g.DrawLines(Pens.Black, new[] { new PointF(xo - 5, obszar.Bottom - 12), new PointF(xo + 5, obszar.Bottom - 16), new PointF(xo - 5, obszar.Bottom - 20), new PointF(xo + 5, obszar.Bottom - 24) });
                trafienia.Add(Tuple.Create(new RectangleF(lewa ? r.Left : xo, obszar.Top, lewa ? xo - r.Left : 50, obszar.Height), (object)o, (Series)null));
                if (tytul(o) != null) rysujTytul(tytul(o), new RectangleF(lewa ? r.Left : xo + 50, obszar.Top, miejsceTytulu(o), obszar.Height));
            }
            if (skale.Count == 0) return;
            Func<Series, Func<double, float>> skala = s => skale.TryGetValue(osY(s) ?? skale.Keys.First(), out var f) ? f : skale.Values.First();
            var zero = skala(serie[0])(0);
            g.DrawLine(Pens.Gray, obszar.Left, obszar.Bottom, obszar.Right, obszar.Bottom);
            if (xy == null || widoczna(xy.AxisX))
            {
                // argumenty pod ich miejscami; na skali dat lub liczb pomija te, które weszłyby na poprzedni
                float koniec = float.MinValue;
                for (int a = 0; a < klucze.Count; a++)
                    using (var srodek = new StringFormat { Alignment = StringAlignment.Center })
                    {
                        var tekst = Argument(pierwszeArgumenty[a]);
                        float szer = g.MeasureString(tekst, Font).Width, x = lewy(a) + szerokosc / 2, pole = wedlugWartosci ? Math.Max(szer, szerokosc) : szerokosc;
                        if (wedlugWartosci && x - szer / 2 < koniec) continue;
                        g.DrawString(tekst, Font, Brushes.Black, new RectangleF(x - pole / 2, obszar.Bottom + 4, pole, Font.Height * 2), srodek);
                        koniec = x + szer / 2 + 4;
                    }
                if (xy != null) trafienia.Add(Tuple.Create(new RectangleF(obszar.Left, obszar.Bottom, obszar.Width, 2 * Font.Height + 8), (object)xy.AxisX, (Series)null));
                if (tytul(xy?.AxisX) != null) rysujTytul(xy.AxisX.Title, new RectangleF(obszar.Left, obszar.Bottom + 2 * Font.Height + 8, obszar.Width, miejsceTytulu(xy.AxisX)));
            }
            foreach (var o in osieY)
                foreach (var l in o.ConstantLines.Where(l => l.Visible && (!l.CheckableInLegend || l.CheckedInLegend) && skale.ContainsKey(o)))
                {
                    float yl = skale[o](Convert.ToDouble(l.AxisValue, System.Globalization.CultureInfo.InvariantCulture));
                    using (var pioro = new Pen(l.Color.IsEmpty ? Color.Black : l.Color, Math.Max(1, l.LineStyle.Thickness)) { DashStyle = l.LineStyle.DashStyle == DashStyle.Dash ? System.Drawing.Drawing2D.DashStyle.Dash : System.Drawing.Drawing2D.DashStyle.Solid })
                        g.DrawLine(pioro, obszar.Left, yl, obszar.Right, yl);
                    if (l.Title.Visible && !string.IsNullOrEmpty(l.Title.Text))
                    {
                        var szer = g.MeasureString(l.Title.Text, Font).Width;
                        g.DrawString(l.Title.Text, Font, Brushes.Black, obszar.Right - szer, l.Title.ShowBelowLine ? yl + 2 : yl - Font.Height - 2);
                    }
                }
            for (int i = 0; i < serie.Count; i++)
            {
                bool slupki = serie[i].View is BarSeriesView, znaczniki = !(serie[i].View is LineSeriesView lw) || lw.MarkerVisibility == DefaultBoolean.True || serie[i].Points.Count == 1;
                var wysokosc = skala(serie[i]);
                var polozenia = new List<PointF>(); // x punktu i jego wartość
                PointF? poprzedni = null;
                using (var pioro = new Pen(kolor(serie[i]), 2))
                using (var pedzel = new SolidBrush(kolor(serie[i])))
                    foreach (SeriesPoint p in serie[i].Points)
                    {
                        double v = p.Values.Length > 0 ? p.Values[0] : double.NaN;
                        if (double.IsNaN(v) || p.Argument == null) continue;
                        int a = klucze.IndexOf(Convert.ToString(p.Argument));
                        // słupki serii obok siebie w polu argumentu, punkty linii na argumencie (pod jego etykietą)
                        float x = lewy(a) + (slupki ? szerokosc * (i + 1) / (serie.Count + 1) : szerokosc / 2), yp = wysokosc(v);
                        if (slupki)
                        {
                            float w = Math.Max(2, szerokosc / (serie.Count + 1) - 4);
                            var slupek = new RectangleF(x - w / 2, Math.Min(yp, zero), w, Math.Abs(zero - yp));
                            g.FillRectangle(pedzel, slupek);
                            trafienia.Add(Tuple.Create(slupek, (object)p, serie[i]));
                        }
                        else
                        {
                            if (poprzedni != null) g.DrawLine(pioro, poprzedni.Value, new PointF(x, yp));
                            if (znaczniki) g.FillEllipse(pedzel, x - 3, yp - 3, 6, 6);
                            poprzedni = new PointF(x, yp);
                            trafienia.Add(Tuple.Create(new RectangleF(x - 5, yp - 5, 10, 10), (object)p, serie[i]));
                        }
                        polozenia.Add(new PointF(x, (float)v));
                        if (serie[i].LabelsVisibility == DefaultBoolean.True) g.DrawString(v.ToString("N2"), Font, Brushes.Black, x - 20, yp - Font.Height - 2);
                    }
                // linie trendu zaznaczone w legendzie: prosta najmniejszych kwadratów przez punkty serii
                var linie = (serie[i].View as XYDiagramSeriesViewBase)?.Indicators.OfType<RegressionLine>().Where(l => l.Visible && (!l.CheckableInLegend || l.CheckedInLegend));
                if (linie == null || polozenia.Count < 2) continue;
                double sx = polozenia.Average(q => q.X), sy = polozenia.Average(q => q.Y), mianownik = polozenia.Sum(q => (q.X - sx) * (q.X - sx));
                double b = mianownik == 0 ? 0 : polozenia.Sum(q => (q.X - sx) * (q.Y - sy)) / mianownik;
                var poza = g.Clip;
                g.SetClip(obszar, System.Drawing.Drawing2D.CombineMode.Intersect);
                foreach (var l in linie)
                    using (var pioro = new Pen(l.Color.IsEmpty ? kolor(serie[i]) : l.Color, l.LineStyle.Thickness))
                        g.DrawLine(pioro, polozenia[0].X, wysokosc(sy + b * (polozenia[0].X - sx)), polozenia.Last().X, wysokosc(sy + b * (polozenia.Last().X - sx)));
                g.Clip = poza;
            }
        }

        /// <summary>Each pie or doughnut series as slices of its points' shares, side by side, with their arguments and shares.</summary>
        void RysujKola(Graphics g, Rectangle r, List<Series> kolowe)
        {
            float bok = Math.Min((float)r.Width / kolowe.Count, r.Height) - 8;
            for (int k = 0; k < kolowe.Count; k++)
            {
                var kolo = new RectangleF(r.Left + k * r.Width / kolowe.Count + 4, r.Top + 4, Math.Max(1, bok), Math.Max(1, bok));
                trafienia.Add(Tuple.Create(kolo, (object)kolowe[k], kolowe[k]));
                var wszystkie = kolowe[k].Points.Cast<SeriesPoint>().ToList();
                var punkty = wszystkie.Where(p => p.Values.Length > 0 && p.Values[0] > 0).ToList();
                double suma = punkty.Sum(p => p.Values[0]), kat = -90;
                var kolory = GetPaletteEntries(kolowe[k].Points.Count);
                foreach (var p in punkty)
                {
                    double luk = 360 * p.Values[0] / suma;
                    using (var pedzel = new SolidBrush(p.Color.IsEmpty ? kolory[wszystkie.IndexOf(p)].Color : p.Color))
                        g.FillPie(pedzel, kolo.X, kolo.Y, kolo.Width, kolo.Height, (float)kat, (float)luk);
                    kat += luk;
                }
                if (kolowe[k].View is DoughnutSeriesView d)
                    using (var pedzel = new SolidBrush(BackColor))
                    {
                        float dziura = kolo.Width * d.HoleRadiusPercent / 100;
                        g.FillEllipse(pedzel, kolo.X + (kolo.Width - dziura) / 2, kolo.Y + (kolo.Height - dziura) / 2, dziura, dziura);
                    }
                if (kolowe[k].LabelsVisibility == DefaultBoolean.False) continue;
                kat = -90;
                foreach (var p in punkty)
                {
                    double luk = 360 * p.Values[0] / suma, srodek = (kat + luk / 2) * Math.PI / 180;
                    var tekst = Argument(p.Argument) + "\n" + (p.Values[0] / suma).ToString("P2");
                    var rozmiar = g.MeasureString(tekst, Font);
                    // a label near the chart's edge is moved inside it, not cut
                    float x = Math.Max(r.Left, Math.Min(r.Right - rozmiar.Width, (float)(kolo.X + kolo.Width / 2 * (1 + 0.8 * Math.Cos(srodek))) - rozmiar.Width / 2));
                    float y = Math.Max(r.Top, Math.Min(r.Bottom - rozmiar.Height, (float)(kolo.Y + kolo.Height / 2 * (1 + 0.8 * Math.Sin(srodek))) - rozmiar.Height / 2));
                    g.DrawString(tekst, Font, Brushes.Black, x, y);
                    kat += luk;
                }
            }
        }

        /// <summary>An argument's text: a date without its time of day as a short date.</summary>
        static string Argument(object a) { return a is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : Convert.ToString(a); }
    }

    /// <summary>
    /// This stub's hit info reports only a series, a series point, the legend and a chart title.
    /// The real DevExpress ChartHitInfo also reports hits on axes, the diagram, panes and other
    /// chart elements.
    /// </summary>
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
