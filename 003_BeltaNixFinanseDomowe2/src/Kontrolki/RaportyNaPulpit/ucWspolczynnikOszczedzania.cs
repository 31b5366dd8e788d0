/*
 * A dashboard control that shows savings per accounting period: a grid of income, expenses and
 * balance in the left split panel and a line chart with a trend line in the right one.
 * UstawDataSource builds a WydatkiVsPrzychodyKontrolkaNaPulpit from the main-window view,
 * subscribes to its currency and data lists, and binds both lists to the editors. Picking a
 * currency or toggling the initial-amounts option calls its OdswiezDane, and every ListChanged on
 * its data list clears and refills the chart. Point labels, Y-axis labels and crosshair text are
 * formatted as currency in the chosen currency's culture. Display options and the grid layout can
 * be saved to an XML string and restored from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public class ucWspolczynnikOszczedzania : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// When true, the trend line's legend checkbox is disabled, so the user cannot hide or show
        /// the line.
        /// </summary>
        private bool liniaTrenduNaStale;
        /// <summary>
        /// Initial checked state of the trend line in the legend, applied again each time the line
        /// is rebuilt.
        /// </summary>
        private bool liniaTrenduWidoczna;
        /// <summary>
        /// Starts true, but UstawDataSource always overwrites it before ustawKontrolki reads it.
        /// </summary>
        private bool pozwolNaZwiniecieLewegoPanela = true;
        /// <summary>
        /// Source of the currency list and per-period data; null until UstawDataSource runs, which
        /// is why most handlers use null-conditional access.
        /// </summary>
        private WydatkiVsPrzychodyKontrolkaNaPulpit wVsP;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControlWydatkiVsPrzychody;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWydatkiVsPrzychody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOkres;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydatki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBilans;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.CheckEdit pokazujWartosciCheckEdit;
        private DevExpress.XtraEditors.CheckEdit pokazuZnacznikiCheckEdit;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraEditors.CheckEdit uwzglednijKwotyPoczatkoweOszczednosciCheckEdit;

        /// <summary>
        /// Null when the chart's diagram is not an XYDiagram.
        /// </summary>
        private XYDiagram Diagram => chart.Diagram as XYDiagram;

        private AxisBase AxisX => Diagram?.AxisX;

        public ChartControl ChartControl => chart;

        public DevExpress.XtraGrid.GridControl GridControl => gridControlWydatkiVsPrzychody;

        /// <summary>
        /// Falls back to the current culture when no currency is chosen or the chosen currency has
        /// no culture.
        /// </summary>
        private CultureInfo kultura => wybranaWaluta?.CultureInfo ?? CultureInfo.CurrentCulture;

        /// <summary>
        /// Null when the editor is missing, empty, or holds a value that is not a Waluta, because
        /// of the as-cast.
        /// </summary>
        private Waluta wybranaWaluta
        {
            get
            {
                if (lookUpEditWaluty != null && lookUpEditWaluty.EditValue != null)
                {
                    return lookUpEditWaluty.EditValue as Waluta;
                }
                return null;
            }
        }

        private bool uwzglednijKwotyPoczatkoweOszczednosci => uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Checked;

        /// <summary>
        /// Clearing Series removes the designer's placeholder series and its sample point, leaving
        /// one runtime series that Dane_ListChanged fills through Series[0]. Legend checkboxes are
        /// enabled, but the series itself is not checkable, so only the trend indicator can be
        /// toggled there.
        /// </summary>
        public ucWspolczynnikOszczedzania()
        {
            InitializeComponent();

            chart.Titles[0].Text = t("Trend oszczędzania");
            labelControl1.Text = t("Waluta");
            gridColumnOkres.Caption = t("Okres rozliczeniowy");
            gridColumnPrzychody.Caption = t("Przychody");
            gridColumnWydatki.Caption = t("Wydatki");
            gridColumnBilans.Caption = t("Bilans");
            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
            lookUpEditWaluty.Properties.Columns.Clear();
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            lookUpEditWaluty.Properties.DisplayMember = "Skrot";
            pokazuZnacznikiCheckEdit.Text = t("Pokazuj znaczniki");
            pokazujWartosciCheckEdit.Text = t("Pokazuj wartości");
            uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Text = t("Uwzględnij kwoty początkowe oszczędności");
            chart.Series.Clear();
            chart.Legend.UseCheckBoxes = true;
            var seria = new Series(t("Trend oszczędzania"), ViewType.Line);
            seria.CheckableInLegend = false;
            chart.Series.Add(seria);
        }

        /// <summary>
        /// Uses the defaults: the grid panel can be collapsed, the trend line can be toggled, it
        /// starts hidden, and the title is hidden.
        /// </summary>
        public ucWspolczynnikOszczedzania(IOknoGlowneView dane) : this()
        {
            UstawDataSource(dane, true);
        }

        /// <summary>
        /// Flags are stored first because ustawKontrolki and later chart rebuilds read them. The
        /// title is only ever hidden here, never shown again. Handlers are attached before
        /// ustawKontrolki so that the OdswiezWaluty call at its end reaches Waluty_ListChanged.
        /// </summary>
        public void UstawDataSource(IOknoGlowneView dane, bool pozwolNaZwiniecieLewegoPanela = true, bool liniaTrenduNaStale = false, bool liniaTrenduWidoczna = false, bool pokazujTytulWykresu = false)
        {
            this.pozwolNaZwiniecieLewegoPanela = pozwolNaZwiniecieLewegoPanela;
            this.liniaTrenduNaStale = liniaTrenduNaStale;
            this.liniaTrenduWidoczna = liniaTrenduWidoczna;

            if(!pokazujTytulWykresu)
            {
                chart.Titles[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
            wVsP = new WydatkiVsPrzychodyKontrolkaNaPulpit(dane);
            wVsP.Waluty.ListChanged += Waluty_ListChanged;
            wVsP.Dane.ListChanged += Dane_ListChanged;
            ustawKontrolki();
        }

        /// <summary>
        /// Ignores the event details: any change rebuilds the whole series from
        /// PobierzDaneNaWykresWspolczynnikOszczedzania, using the current currency and
        /// initial-amounts flag.
        /// </summary>
        private void Dane_ListChanged(object sender, ListChangedEventArgs e)
        {
            if(chart != null && chart.Series != null && chart.Series.Count > 0 && wVsP != null && wVsP.Dane != null)
            {
                // Init and update bracketing batches the point changes; the finally block ends
                // both even if fetching the data throws, so the chart is never left mid-update.
                chart.BeginInit();

                chart.Series.BeginUpdate();
                try
                {
                    chart.Series[0].Points.Clear();

                    if(wVsP != null)
                    {
                        foreach(var wartosc in wVsP.PobierzDaneNaWykresWspolczynnikOszczedzania(wybranaWaluta, uwzglednijKwotyPoczatkoweOszczednosci))
                        {
                            // The X argument is the period start date, matching the DateTime
                            // argument scale; Tag keeps the period label that
                            // chart_CustomDrawCrosshair prints.
                            SeriesPoint punktDoWykresu = new SeriesPoint(wartosc.Key.PoczatekOkresuRozliczeniowego, wartosc.Value);
                            punktDoWykresu.Tag = wartosc.Key.OkresRozliczeniowy;
                            chart.Series[0].Points.Add(punktDoWykresu);

                        }

                        // Runs after the points are added, so the regression line is computed over
                        // the new data.
                        narysujLinieTrendu();

                        Diagram.EnableAxisXZooming = true;
                        Diagram.EnableAxisXScrolling = true;
                        // Resets any zoom or scroll so that the full new data range is shown.
                        Diagram.AxisX.VisualRange.Auto = true;
                    }
                }
                finally
                {
                    chart.Series.EndUpdate();
                    chart.EndInit();
                    // AnimationStartMode is UserDefined, so animation plays only on this explicit
                    // call.
                    chart.Animate();

                }
            }
        }

        /// <summary>
        /// Clearing the indicators first stops repeated rebuilds from stacking duplicate trend
        /// lines. The cast requires every series view to be a 2D XY view, which the line series
        /// built in the constructor is. Because the line is recreated on each data change, any
        /// legend toggle made by the user is reset to liniaTrenduWidoczna.
        /// </summary>
        private void narysujLinieTrendu()
        {
            foreach(Series seria in chart.Series)
            {
                XYDiagram2DSeriesViewBase view = (XYDiagram2DSeriesViewBase)seria.View;
                view.Indicators.Clear();
                RegressionLine linia = new RegressionLine(t("Trend"));
                linia.ShowInLegend = true;
                linia.Color = Color.Red;
                linia.CheckedInLegend = liniaTrenduWidoczna;
                linia.CheckableInLegend = !liniaTrenduNaStale;

                view.Indicators.Add(linia);
            }
        }

        /// <summary>
        /// Whenever the currency list changes, selection returns to the default currency if it
        /// differs. Setting EditValue raises EditValueChanged, which reloads the data. The picker
        /// and its label show only when there is more than one currency.
        /// </summary>
        private void Waluty_ListChanged(object sender, ListChangedEventArgs e)
        {
            if(wybranaWaluta != wVsP.DomyslnaWaluta)
            {
                lookUpEditWaluty.EditValue = wVsP.DomyslnaWaluta;
            }
            lookUpEditWaluty.Visible = wVsP.Waluty.Count > 1;
            labelControl1.Visible = wVsP.Waluty.Count > 1;
        }

        /// <summary>
        /// When collapsing is allowed, the grid panel starts collapsed so only the chart shows;
        /// otherwise collapsing is disabled and the panel stays open. Data sources are bound before
        /// OdswiezWaluty so the lookup already holds the list when the default currency is
        /// selected. The whole block is skipped if the split container does not exist.
        /// </summary>
        private void ustawKontrolki()
        {
            if(splitContainerControl != null)
            {
                if(pozwolNaZwiniecieLewegoPanela)
                {
                    splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
                    splitContainerControl.Collapsed = true;
                }
                else
                {
                    splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
                    splitContainerControl.Collapsed = false;
                }

                lookUpEditWaluty.Properties.DataSource = wVsP?.Waluty;
                gridControlWydatkiVsPrzychody.DataSource = wVsP?.Dane;
                wVsP?.OdswiezWaluty();
            }
        }

        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            if(chart?.Series?.Count > 0)
            {
                // Prefixes the currency code when one is chosen; {A} is the argument date and
                // {V:F2} the value with two decimals.
                chart.Series[0].CrosshairLabelPattern = (wybranaWaluta == null ? string.Empty : wybranaWaluta.Skrot + "\n") + t("Data") + ": {A}\n" + t("Kwota") + ": {V:F2}";
            }
            wVsP?.OdswiezDane(wybranaWaluta, uwzglednijKwotyPoczatkoweOszczednosci);
        }

        /// <summary>
        /// The grid columns bind to preformatted text fields (the *Wyswietlana names), so sorting
        /// compares the underlying date or number instead. For example, "900.00" sorts after
        /// "1,200.00" as text, but 900 &lt; 1200 as numbers. Rows are assumed to be
        /// WydatkiVsPrzychodyGrid; other columns get default sorting because Handled stays false.
        /// </summary>
        private void gridViewWydatkiVsPrzychody_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if(e.Column == gridColumnOkres)
            {
                var o1 = e.RowObject1 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                var o2 = e.RowObject2 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                e.Handled = true;
                e.Result = o1.PoczatekOkresuRozliczeniowego.CompareTo(o2.PoczatekOkresuRozliczeniowego);
            }
            else
            if(e.Column == gridColumnPrzychody)
            {
                var o1 = e.RowObject1 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                var o2 = e.RowObject2 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                e.Handled = true;
                e.Result = o1.SumaPrzychodow.CompareTo(o2.SumaPrzychodow);
            }
            else
            if(e.Column == gridColumnWydatki)
            {
                var o1 = e.RowObject1 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                var o2 = e.RowObject2 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                e.Handled = true;
                e.Result = o1.SumaWydatkow.CompareTo(o2.SumaWydatkow);
            }
            else
            if(e.Column == gridColumnBilans)
            {
                var o1 = e.RowObject1 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                var o2 = e.RowObject2 as WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid;
                e.Handled = true;
                e.Result = o1.Roznica.CompareTo(o2.Roznica);
            }
        }

        /// <summary>
        /// Markers exist only on line views; other view types are left unchanged.
        /// </summary>
        private void pokazuZnacznikiCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            foreach(Series seria in chart.Series)
            {
                if(seria != null)
                {
                    if(seria.View is LineSeriesView view)
                    {
                        view.MarkerVisibility = pokazuZnacznikiCheckEdit.Checked ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }
            chart.Animate();
        }

        /// <summary>
        /// The label text itself comes from chart_CustomDrawSeriesPoint.
        /// </summary>
        private void pokazujWartosciCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            foreach(Series seria in chart.Series)
            {
                if(seria != null)
                {
                    if(seria.Label != null)
                    {
                        seria.LabelsVisibility = pokazujWartosciCheckEdit.Checked ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }
            chart.Animate();
        }

        /// <summary>
        /// Replaces each crosshair label with the point's period label, then a line break, then the
        /// axis value formatted as currency; a missing tag or value gives an empty part.
        /// </summary>
        private void chart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach(CrosshairElementGroup crosshairOne in e.CrosshairElementGroups)
            {
                if(crosshairOne.CrosshairElements?.Count >= 1)
                {
                    foreach(CrosshairElement element in crosshairOne.CrosshairElements)
                    {
                        element.LabelElement.Text = $"{element.SeriesPoint?.Tag}\n{string.Format(kultura, "{0:C}", element.AxisLabelElement?.AxisValue)}";
                    }
                }
            }
        }

        /// <summary>
        /// Only value-axis labels are reformatted; the cast assumes the value axis is numeric. For
        /// example, 1500 in en-US becomes "$1,500.00".
        /// </summary>
        private void chart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            AxisBase axis = e.Item.Axis;

            if(axis is AxisY || axis is AxisY3D || axis is RadarAxisY)
            {
                if(kultura != null)
                {
                    double wartosc = (double)e.Item.AxisValue;
                    e.Item.Text = string.Format(kultura, "{0:C}", wartosc);
                }
            }
        }

        /// <summary>
        /// Zero-valued points keep the chart's default label text; any other value, such as 1234.5
        /// in en-US, becomes "$1,234.50".
        /// </summary>
        private void chart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            double wartosc = e.SeriesPoint.Values[0];

            if(wartosc != 0 && kultura != null)
            {
                e.LabelText = string.Format(kultura, "{0:C}", wartosc);
            }
        }

        /// <summary>
        /// Centres the splitter; a width of 841 gives 420, since the cast truncates 420.5.
        /// </summary>
        private void splitContainerControl_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl.SplitterPosition = (int)(splitContainerControl.Width / 2d);
        }

        private void uwzglednijWartosciPoczatkoweCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            wVsP?.OdswiezDane(wybranaWaluta, uwzglednijKwotyPoczatkoweOszczednosci);
        }

        /// <summary>
        /// The result can be passed back to OdczytajUstawienia to restore the same view.
        /// </summary>
        public string ZwrocUstawieniaKontrolki()
        {
            return XMLSerializer.Serializuj(new UstawieniaKontrolki
            {
                UstawieniaGrida = zwrocUstawieniaGrida(),
                PokazujWartosci = pokazujWartosciCheckEdit.Checked,
                PokazujZnaczniki = pokazuZnacznikiCheckEdit.Checked,
                LewyPanelUkryty = splitContainerControl.Collapsed,
                SzerokoscLewegoPanela = splitContainerControl.SplitterPosition,
                UwzglednijWartosciPoczatkowe = uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Checked
            });
        }

        /// <summary>
        /// The stream is rewound after saving so the reader starts at the beginning of the layout
        /// text.
        /// </summary>
        private string zwrocUstawieniaGrida()
        {
            using(MemoryStream ms = new MemoryStream())
            {
                gridViewWydatkiVsPrzychody.SaveLayoutToStream(ms);
                ms.Position = 0;
                using(StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Any exception is swallowed, so a malformed string leaves the defaults. Settings applied
        /// before the failure stay in place. Setting the checkboxes raises their CheckedChanged
        /// handlers, so restoring the initial-amounts flag also reloads the data.
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            try
            {
                if(!string.IsNullOrEmpty(ustawieniaWFormieXML))
                {
                    var ustawienia = XMLSerializer.Deserializuj<UstawieniaKontrolki>(ustawieniaWFormieXML);
                    if(ustawienia != null)
                    {
                        pokazujWartosciCheckEdit.Checked = ustawienia.PokazujWartosci;
                        pokazuZnacznikiCheckEdit.Checked = ustawienia.PokazujZnaczniki;
                        uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Checked = ustawienia.UwzglednijWartosciPoczatkowe;
                        splitContainerControl.Collapsed = ustawienia.LewyPanelUkryty;
                        splitContainerControl.SplitterPosition = ustawienia.SzerokoscLewegoPanela;
                        odczytajUstawieniaGrida(ustawienia.UstawieniaGrida);
                    }
                }
            }
            catch
            {
                /*przypadku wyjątków ignorujemy i używamy domyślnych ustawień*/
            }
        }

        /// <summary>
        /// Encoded as UTF-8 to mirror the StreamReader used in zwrocUstawieniaGrida; an empty
        /// string keeps the current layout.
        /// </summary>
        private void odczytajUstawieniaGrida(string ustawieniaWFormieXML)
        {
            if(!string.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                using(var ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    ms.Position = 0;
                    gridViewWydatkiVsPrzychody.RestoreLayoutFromStream(ms);
                }
            }
        }

        /// <summary>
        /// Runs only on BackColorChanged, so a ForeColor change on its own does not reach the label
        /// and checkboxes.
        /// </summary>
        private void ucWspolczynnikOszczedzania_BackColorChanged(object sender, EventArgs e)
        {
            tableLayoutPanel.BackColor = this.BackColor;
            splitContainerControl.BackColor = this.BackColor;
            labelControl1.ForeColor = this.ForeColor;
            uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.ForeColor = this.ForeColor;
            pokazujWartosciCheckEdit.ForeColor = this.ForeColor;
            pokazuZnacznikiCheckEdit.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// Unsubscribes before disposing wVsP, so no ListChanged event reaches this control
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(wVsP != null)
                {
                    wVsP.Dane.ListChanged -= Dane_ListChanged;
                    wVsP.Waluty.ListChanged -= Waluty_ListChanged;
                    wVsP.Dispose();
                }
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out a two-row table: the currency picker and three checkboxes on top, and the split
        /// grid and chart below. Grid columns are read-only with custom sorting, and the chart uses
        /// a DateTime argument scale with user-triggered animation.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.CrosshairFreePosition crosshairFreePosition1 = new DevExpress.XtraCharts.CrosshairFreePosition();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2014, 5, 31, 17, 6, 10, 864), new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlWydatkiVsPrzychody = new DevExpress.XtraGrid.GridControl();
            this.gridViewWydatkiVsPrzychody = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOkres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydatki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBilans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.pokazujWartosciCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pokazuZnacznikiCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydatkiVsPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatkiVsPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pokazujWartosciCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pokazuZnacznikiCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.splitContainerControl, 5);
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(3, 31);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControlWydatkiVsPrzychody);
            this.splitContainerControl.Panel1.MinSize = 100;
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.chart);
            this.splitContainerControl.Panel2.MinSize = 100;
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(841, 312);
            this.splitContainerControl.SplitterPosition = 400;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            this.splitContainerControl.DoubleClick += new System.EventHandler(this.splitContainerControl_DoubleClick);
            // 
            // gridControlWydatkiVsPrzychody
            // 
            this.gridControlWydatkiVsPrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWydatkiVsPrzychody.Location = new System.Drawing.Point(0, 0);
            this.gridControlWydatkiVsPrzychody.MainView = this.gridViewWydatkiVsPrzychody;
            this.gridControlWydatkiVsPrzychody.Name = "gridControlWydatkiVsPrzychody";
            this.gridControlWydatkiVsPrzychody.Size = new System.Drawing.Size(400, 312);
            this.gridControlWydatkiVsPrzychody.TabIndex = 0;
            this.gridControlWydatkiVsPrzychody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWydatkiVsPrzychody});
            // 
            // gridViewWydatkiVsPrzychody
            // 
            this.gridViewWydatkiVsPrzychody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOkres,
            this.gridColumnPrzychody,
            this.gridColumnWydatki,
            this.gridColumnBilans});
            this.gridViewWydatkiVsPrzychody.GridControl = this.gridControlWydatkiVsPrzychody;
            this.gridViewWydatkiVsPrzychody.Name = "gridViewWydatkiVsPrzychody";
            this.gridViewWydatkiVsPrzychody.OptionsCustomization.AllowGroup = false;
            this.gridViewWydatkiVsPrzychody.OptionsView.ShowGroupPanel = false;
            this.gridViewWydatkiVsPrzychody.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewWydatkiVsPrzychody_CustomColumnSort);
            // 
            // gridColumnOkres
            // 
            this.gridColumnOkres.Caption = "Okres rozliczeniowy";
            this.gridColumnOkres.FieldName = "OkresRozliczeniowy";
            this.gridColumnOkres.Name = "gridColumnOkres";
            this.gridColumnOkres.OptionsColumn.AllowEdit = false;
            this.gridColumnOkres.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOkres.OptionsColumn.AllowMove = false;
            this.gridColumnOkres.OptionsColumn.AllowShowHide = false;
            this.gridColumnOkres.OptionsColumn.ReadOnly = true;
            this.gridColumnOkres.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnOkres.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOkres.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOkres.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOkres.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnOkres.Visible = true;
            this.gridColumnOkres.VisibleIndex = 0;
            // 
            // gridColumnPrzychody
            // 
            this.gridColumnPrzychody.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychody.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychody.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychody.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychody.Caption = "Przychody";
            this.gridColumnPrzychody.FieldName = "SumaPrzychodowWyswietlana";
            this.gridColumnPrzychody.Name = "gridColumnPrzychody";
            this.gridColumnPrzychody.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychody.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzychody.OptionsColumn.AllowMove = false;
            this.gridColumnPrzychody.OptionsColumn.AllowShowHide = false;
            this.gridColumnPrzychody.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychody.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychody.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychody.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPrzychody.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychody.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychody.Visible = true;
            this.gridColumnPrzychody.VisibleIndex = 1;
            // 
            // gridColumnWydatki
            // 
            this.gridColumnWydatki.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydatki.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydatki.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydatki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydatki.Caption = "Wydatki";
            this.gridColumnWydatki.FieldName = "SumaWydatkowWyswietlana";
            this.gridColumnWydatki.Name = "gridColumnWydatki";
            this.gridColumnWydatki.OptionsColumn.AllowEdit = false;
            this.gridColumnWydatki.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWydatki.OptionsColumn.AllowMove = false;
            this.gridColumnWydatki.OptionsColumn.AllowShowHide = false;
            this.gridColumnWydatki.OptionsColumn.ReadOnly = true;
            this.gridColumnWydatki.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydatki.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydatki.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnWydatki.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydatki.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydatki.Visible = true;
            this.gridColumnWydatki.VisibleIndex = 2;
            // 
            // gridColumnBilans
            // 
            this.gridColumnBilans.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBilans.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBilans.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnBilans.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBilans.Caption = "Bilans";
            this.gridColumnBilans.FieldName = "RoznicaWyswietlana";
            this.gridColumnBilans.Name = "gridColumnBilans";
            this.gridColumnBilans.OptionsColumn.AllowEdit = false;
            this.gridColumnBilans.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnBilans.OptionsColumn.AllowMove = false;
            this.gridColumnBilans.OptionsColumn.AllowShowHide = false;
            this.gridColumnBilans.OptionsColumn.ReadOnly = true;
            this.gridColumnBilans.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnBilans.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnBilans.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnBilans.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnBilans.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnBilans.Visible = true;
            this.gridColumnBilans.VisibleIndex = 3;
            // 
            // chart
            // 
            this.chart.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.UserDefined;
            this.chart.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.CrosshairOptions.CommonLabelPosition = crosshairFreePosition1;
            this.chart.CrosshairOptions.GroupHeaderPattern = "{A:d}";
            this.chart.CrosshairOptions.ShowArgumentLabels = true;
            this.chart.CrosshairOptions.ShowValueLabels = true;
            this.chart.CrosshairOptions.ShowValueLine = true;
            this.chart.CrosshairOptions.ValueLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            this.chart.DataBindings = null;
            xyDiagram1.AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.None;
            xyDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            this.chart.Diagram = xyDiagram1;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            this.chart.RuntimeHitTesting = true;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.CrosshairLabelPattern = "{S} : {V:F4}";
            series1.Name = "seriesStanDlugu";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1});
            series1.View = lineSeriesView1;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            lineSeriesView2.LineStyle.Thickness = 1;
            this.chart.SeriesTemplate.View = lineSeriesView2;
            this.chart.Size = new System.Drawing.Size(436, 312);
            this.chart.TabIndex = 7;
            chartTitle1.Alignment = System.Drawing.StringAlignment.Far;
            chartTitle1.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Left;
            chartTitle1.Text = "Trend oszczędzania";
            this.chart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.chart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chart_CustomDrawCrosshair);
            this.chart.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chart_CustomDrawSeriesPoint);
            this.chart.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.chart_CustomDrawAxisLabel);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.splitContainerControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditWaluty, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.pokazujWartosciCheckEdit, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.pokazuZnacznikiCheckEdit, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit, 2, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(847, 346);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(10, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Waluta";
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(50, 3);
            this.lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(119, 20);
            this.lookUpEditWaluty.TabIndex = 2;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // pokazujWartosciCheckEdit
            // 
            this.pokazujWartosciCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pokazujWartosciCheckEdit.Location = new System.Drawing.Point(632, 3);
            this.pokazujWartosciCheckEdit.Name = "pokazujWartosciCheckEdit";
            this.pokazujWartosciCheckEdit.Properties.AutoWidth = true;
            this.pokazujWartosciCheckEdit.Properties.Caption = "Pokazuj wartości";
            this.pokazujWartosciCheckEdit.Size = new System.Drawing.Size(102, 19);
            this.pokazujWartosciCheckEdit.TabIndex = 5;
            this.pokazujWartosciCheckEdit.CheckedChanged += new System.EventHandler(this.pokazujWartosciCheckEdit_CheckedChanged);
            // 
            // pokazuZnacznikiCheckEdit
            // 
            this.pokazuZnacznikiCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pokazuZnacznikiCheckEdit.Location = new System.Drawing.Point(740, 3);
            this.pokazuZnacznikiCheckEdit.Name = "pokazuZnacznikiCheckEdit";
            this.pokazuZnacznikiCheckEdit.Properties.AutoWidth = true;
            this.pokazuZnacznikiCheckEdit.Properties.Caption = "Pokazuj znaczniki";
            this.pokazuZnacznikiCheckEdit.Size = new System.Drawing.Size(104, 19);
            this.pokazuZnacznikiCheckEdit.TabIndex = 6;
            this.pokazuZnacznikiCheckEdit.CheckedChanged += new System.EventHandler(this.pokazuZnacznikiCheckEdit_CheckedChanged);
            // 
            // uwzglednijKwotyPoczatkoweOszczednosciCheckEdit
            // 
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Location = new System.Drawing.Point(396, 3);
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Name = "uwzglednijKwotyPoczatkoweOszczednosciCheckEdit";
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Properties.AutoWidth = true;
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Properties.Caption = "Uwzględnij kwoty początkowe oszczędności";
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Size = new System.Drawing.Size(230, 19);
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.TabIndex = 7;
            this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.CheckedChanged += new System.EventHandler(this.uwzglednijWartosciPoczatkoweCheckEdit_CheckedChanged);
            // 
            // ucWspolczynnikOszczedzania
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ucWspolczynnikOszczedzania";
            this.Size = new System.Drawing.Size(847, 346);
            this.BackColorChanged += new System.EventHandler(this.ucWspolczynnikOszczedzania_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydatkiVsPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatkiVsPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pokazujWartosciCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pokazuZnacznikiCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwzglednijKwotyPoczatkoweOszczednosciCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Inner classes
        /// <summary>
        /// Flat carrier of persisted display options, passed through XMLSerializer.Serializuj and
        /// Deserializuj.
        /// </summary>
        public class UstawieniaKontrolki
        {
            /// <summary>
            /// Grid layout XML text produced by SaveLayoutToStream.
            /// </summary>
            public string UstawieniaGrida { get; set; }
            public bool PokazujWartosci { get; set; }
            public bool PokazujZnaczniki { get; set; }
            public bool LewyPanelUkryty { get; set; }
            public bool UwzglednijWartosciPoczatkowe { get; set; }
            /// <summary>
            /// Splitter position in pixels, restored directly to SplitterPosition.
            /// </summary>
            public int SzerokoscLewegoPanela { get; set; }
        }
        #endregion
    }
}
