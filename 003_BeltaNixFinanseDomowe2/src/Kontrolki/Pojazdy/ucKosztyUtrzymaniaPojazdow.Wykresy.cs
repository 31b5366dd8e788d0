/*
 * Builds and refreshes the vehicle control's two DevExpress charts: fuel consumption against
 * distance for each fuel type, and expense totals per analysis period for each currency, with
 * average lines and trend lines. Both chart methods set visibility first, clear old points, series
 * and overlays inside BeginInit/Series.BeginUpdate, rebuild them, and then in finally end the
 * update and set up XY-diagram scrolling and zooming. A change in a chart's visibility shows or
 * hides its open-in-window button, and a resize handler moves those buttons by summing nested
 * container offsets. The class also supplies expense lists for analysis through
 * IKolekcjeDoAnalizy, taken from the displayed payments or grid rows.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Draws one Line series for each fuel type the helper returns; X is the cumulative
        /// distance Droga. With a null or empty list the chart is hidden and left with no series.
        /// </summary>
        private void pokazSpalanieNaWykresie(List<vPojazdTankowanie> tankowania, vPojazd pojazd)
        {
            // The chart shows only with at least two refuellings, yet series are still rebuilt for
            // a single one, so the hidden chart holds an empty series per fuel type.
            chartControlSpalanie.Visible = tankowania?.Count > 1;
            // The init and update pair is closed in finally, so the chart leaves update mode even
            // if building a series throws.
            chartControlSpalanie.BeginInit();
            chartControlSpalanie.Series.BeginUpdate();
            try
            {
                chartControlSpalanie.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
                // Every earlier series and its points are dropped, so each call rebuilds the chart
                // from scratch instead of adding to it.
                for (int i = 0; i < chartControlSpalanie.Series.Count; i++)
                { chartControlSpalanie.Series[i].Points.Clear(); }
                chartControlSpalanie.Series.Clear();
                // Titles[0] expects the chart to already have at least one title.
                chartControlSpalanie.Titles[0].Text = t("Średnie spalanie");
                chartControlSpalanie.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
                chartControlSpalanie.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
                chartControlSpalanie.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
                if (tankowania?.Count > 0)
                {
                    foreach (var rodzajPaliwa in DralaVel.FinanseDomowe2.BLL.Pojazdy.Helpery.ZwrocPojedynczeRodzajePaliw(tankowania, pojazd))
                    {
                        int idSerii = chartControlSpalanie.Series.Add(new DevExpress.XtraCharts.Series($"{t(EnumExtensions.GetEnumDescription(rodzajPaliwa))} - {t("spalanie")}", DevExpress.XtraCharts.ViewType.Line));
                        // Points are added in order of distance so the line runs left to right;
                        // one point per interval between refuellings, at its end: the fuel
                        // refuelled there per 100 units of the interval's distance (45 l after
                        // 600 km gives 7,50). The first refuelling and one with no distance give
                        // no point.
                        foreach (vPojazdTankowanie tankowanie in tankowania.Where(w=> w.PasujeDoPaliwa(rodzajPaliwa)).OrderBy(o=> o.Droga))
                        {
                            // The amount is nullable; if it is null, the computed value is null
                            // too and is passed to the point as such.
                            decimal? ilosc = tankowanie.IloscZatankowanegoPaliwa(rodzajPaliwa);
                            // A positive distance also keeps the division below from dividing by
                            // zero.
                            if (tankowanie.Dystans > 0)
                            { chartControlSpalanie.Series[idSerii].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tankowanie.Droga, ilosc * 100 / tankowanie.Dystans)); }
                        }
                        // {V:N2} shows the value with two decimals, followed by the fuel's volume
                        // unit per 100 mileage units; "km" is used when the vehicle or its
                        // settings are missing.
                        chartControlSpalanie.Series[idSerii].CrosshairLabelPattern = "{V:N2} " + Pojazd.Ustawienia.JednostkaPojemnosciPaliwa(rodzajPaliwa) + "/100 " + (pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km");
                        chartControlSpalanie.Series[idSerii].ShowInLegend = true;
                        chartControlSpalanie.Series[idSerii].CheckedInLegend = true;
                        chartControlSpalanie.Series[idSerii].CheckableInLegend = true;
                    }
                }
            }
            finally
            {
                chartControlSpalanie.Series.EndUpdate();
                chartControlSpalanie.EndInit();
                // The type check skips axis setup when the chart has no XY diagram.
                if (chartControlSpalanie.Diagram is DevExpress.XtraCharts.XYDiagram dia)
                {
                    dia.EnableAxisXScrolling = true;
                    dia.EnableAxisXZooming = true;
                    // Both the visible and the whole range start at 0, so the distance axis begins
                    // at zero rather than at the first point.
                    dia.AxisX.VisualRange.MinValue = 0m;
                    dia.AxisX.WholeRange.MinValue = 0m;
                    dia.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
                    dia.AxisY.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
                    dia.AxisX.Title.Text = $"{t("Przebyta droga")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
                    dia.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
            }
        }

        /// <summary>
        /// Maps each fuel type from the helper to the average computed by SrednieZuzyciePaliwa;
        /// every type gets an entry, first set to 0 and then overwritten. A fuel type listed twice
        /// would make ToDictionary throw. The calculator is disposed once all types are done.
        /// </summary>
        private Dictionary<RodzajPaliwa, decimal> policzSrednieSpalanie(List<vPojazdTankowanie> tankowania, vPojazd pojazd)
        {
            List<RodzajPaliwa> rodzajePaliw = DralaVel.FinanseDomowe2.BLL.Pojazdy.Helpery.ZwrocPojedynczeRodzajePaliw(tankowania, pojazd);
            Dictionary<RodzajPaliwa, decimal> wynik = rodzajePaliw.ToDictionary(k => k, v => 0m);
            using (var srednieZuzycie = new DralaVel.FinanseDomowe2.BLL.Pojazdy.SrednieZuzyciePaliwa(pojazd, tankowania))
            {
                foreach (var rodzajPaliwa in rodzajePaliw)
                { wynik[rodzajPaliwa] = srednieZuzycie.PoliczDlaPaliwa(rodzajPaliwa); }
            }
            return wynik;
        }

        /// <summary>
        /// Sums the given expenses (looked up by id in dane.vWydatki) into one Bar series per
        /// currency, ordered by currency id. Each series has one point per analysis period. For
        /// example, 120.50 and 79.50 in the same period and currency give one bar of 200.00.
        /// </summary>
        private void pokazKosztyNaWykresie(List<int> idWydatkow)
        {
            chartControlKosztyNaOkresRozliczeniowy.Visible = idWydatkow?.Count > 0;
            chartControlKosztyNaOkresRozliczeniowy.BeginInit();
            chartControlKosztyNaOkresRozliczeniowy.Series.BeginUpdate();
            try
            {
                // The XY diagram is created up front when missing, so the average-line clearing
                // and drawing below have Y axes to work with.
                if (chartControlKosztyNaOkresRozliczeniowy.Diagram == null)
                { chartControlKosztyNaOkresRozliczeniowy.Diagram = new DevExpress.XtraCharts.XYDiagram(); }
                chartControlKosztyNaOkresRozliczeniowy.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
                // Trend lines live on the series views and must go before the series are cleared;
                // average lines sit on the Y axes, which outlive the series, so they are removed
                // separately.
                chartControlKosztyNaOkresRozliczeniowy_WyczyscLinieTrendu();
                chartControlKosztyNaOkresRozliczeniowy_WyczyscLinieSredniej();
                for (int i = 0; i < chartControlKosztyNaOkresRozliczeniowy.Series.Count; i++)
                { chartControlKosztyNaOkresRozliczeniowy.Series[i].Points.Clear(); }
                chartControlKosztyNaOkresRozliczeniowy.Series.Clear();
                chartControlKosztyNaOkresRozliczeniowy.Titles[0].Text = t("Koszty utrzymania pojazdu");
                chartControlKosztyNaOkresRozliczeniowy.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
                chartControlKosztyNaOkresRozliczeniowy.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
                chartControlKosztyNaOkresRozliczeniowy.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
                if (idWydatkow?.Count > 0)
                {
                    var walutyPlatnosci = dane.vWydatki.Where(w => idWydatkow.Contains(w.IdWydatek))
                        .GroupBy(g => g.IdWaluta)
                        .OrderBy(o => o.Key)
                        .ToList();
                    foreach (var waluta in walutyPlatnosci)
                    {
                        int idSerii = chartControlKosztyNaOkresRozliczeniowy.Series.Add(new DevExpress.XtraCharts.Series(waluta.First().WalutaSkrot, DevExpress.XtraCharts.ViewType.Bar));
                        // GroupBy keeps source order inside each group, so sorting by DataDodania
                        // first makes each group's first item its earliest expense. The points
                        // then follow the period names in descending text order.
                        foreach (var okres in waluta.OrderBy(o => o.DataDodania).GroupBy(g => g.NazwaOkresuDoAnaliz).OrderByDescending(o => o.Key))
                        {
                            chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Points.Add(new DevExpress.XtraCharts.SeriesPoint(okres.First().NazwaOkresuDoAnaliz, (double)okres.Sum(su => su.Kwota)));
                        }
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].CrosshairLabelPattern = "{V:N2} " + waluta.First().WalutaSkrot;
                        // The legend lists currency series only when there is more than one
                        // currency.
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].ShowInLegend = walutyPlatnosci.Count > 1;
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].CheckedInLegend = true;
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].CheckableInLegend = true;
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Label.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
                        ((chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Label as DevExpress.XtraCharts.SideBySideBarSeriesLabel)).Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
                        // Each new series' label font is set one point smaller than its current
                        // size.
                        chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Label.Font = new Font(chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Label.Font.FontFamily, chartControlKosztyNaOkresRozliczeniowy.Series[idSerii].Label.Font.Size - 1f);
                        // The average is drawn after the points are added, because it is computed
                        // from them.
                        chartControlKosztyNaOkresRozliczeniowy_NarysujLinieSredniej(chartControlKosztyNaOkresRozliczeniowy.Series[idSerii], waluta.First().WalutaSkrot);
                    }
                    // Trend lines are added once all series exist, so each series' palette index
                    // is final.
                    chartControlKosztyNaOkresRozliczeniowy_NarysujLinieTrendu();
                }
            }
            finally
            {
                chartControlKosztyNaOkresRozliczeniowy.Series.EndUpdate();
                chartControlKosztyNaOkresRozliczeniowy.EndInit();
                if (chartControlKosztyNaOkresRozliczeniowy.Diagram is DevExpress.XtraCharts.XYDiagram dia)
                {
                    dia.EnableAxisXScrolling = true;
                    dia.EnableAxisXZooming = true;
                }
            }
        }

        /// <summary>
        /// Constant lines are cleared on every Y axis, including the last one, where the averages
        /// are added.
        /// </summary>
        private void chartControlKosztyNaOkresRozliczeniowy_WyczyscLinieSredniej()
        {
            if (chartControlKosztyNaOkresRozliczeniowy.Diagram is DevExpress.XtraCharts.XYDiagram xyDiagram)
            {
                foreach (var os in xyDiagram.GetAllAxesY())
                {
                    if (os.ConstantLines != null)
                    { os.ConstantLines.Clear(); }
                }
            }
        }

        /// <summary>
        /// The average is the sum of all point values divided by the point count: bars of 200, 100
        /// and 300 give 200.00. A series with no points gets no line.
        /// </summary>
        private void chartControlKosztyNaOkresRozliczeniowy_NarysujLinieSredniej(DevExpress.XtraCharts.Series seria, string waluta)
        {
            if (chartControlKosztyNaOkresRozliczeniowy?.Diagram is DevExpress.XtraCharts.XYDiagram dia)
            {
                if (seria.Points?.Count > 0)
                {
                    double srednia = 0;
                    foreach (DevExpress.XtraCharts.SeriesPoint punkt in seria.Points)
                    { srednia += punkt.Values.Sum(); }
                    srednia = srednia / seria.Points.Count;
                    var linia = new DevExpress.XtraCharts.ConstantLine($"{seria.Name} - {t("Średnia")}");
                    // GetAllAxesY().Last() is the primary Y axis unless secondary axes exist.
                    dia.GetAllAxesY().Last().ConstantLines.Add(linia);
                    linia.AxisValue = srednia;
                    linia.CheckableInLegend = true;
                    linia.Visible = true;
                    // The average line starts unchecked in the legend, so the user must tick it to
                    // see it.
                    linia.CheckedInLegend = false;
                    linia.ShowInLegend = true;
                    linia.LegendText = $"{seria.Name} - {t("Średnia")}";
                    linia.ShowBehind = false;
                    linia.Title.Visible = true;
                    linia.Title.Text = $"{t("Średnia")}: {srednia:N2} {waluta}";
                    linia.Title.ShowBelowLine = false;
                    linia.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
                    linia.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
                    linia.LineStyle.Thickness = 2;
                    // The line takes the series' colour only when the named palette exists and has
                    // an entry at the series' index; otherwise it keeps its default colour.
                    if (chartControlKosztyNaOkresRozliczeniowy.PaletteRepository?.ContainsKey(chartControlKosztyNaOkresRozliczeniowy.PaletteName) == true)
                    {
                        var paleta = chartControlKosztyNaOkresRozliczeniowy.PaletteRepository[chartControlKosztyNaOkresRozliczeniowy.PaletteName];
                        int idSerii = chartControlKosztyNaOkresRozliczeniowy.Series.IndexOf(seria);
                        if (idSerii >= 0 && paleta.Count > idSerii)
                        {
                            Color kolor = paleta[idSerii].Color;
                            linia.Color = kolor;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Each series' view is cast to a 2D XY view to reach its indicators.
        /// </summary>
        private void chartControlKosztyNaOkresRozliczeniowy_WyczyscLinieTrendu()
        {
            foreach (DevExpress.XtraCharts.Series seria in chartControlKosztyNaOkresRozliczeniowy.Series)
            { ((seria.View as DevExpress.XtraCharts.XYDiagram2DSeriesViewBase).Indicators).Clear(); }
        }

        /// <summary>
        /// Adds a regression trend line to every series, checked in the legend, so it shows from
        /// the start. Its colour is the palette entry at the series' index, with no check that this
        /// entry exists.
        /// </summary>
        private void chartControlKosztyNaOkresRozliczeniowy_NarysujLinieTrendu()
        {
            foreach (DevExpress.XtraCharts.Series seria in chartControlKosztyNaOkresRozliczeniowy.Series)
            {
                DevExpress.XtraCharts.RegressionLine linia = new DevExpress.XtraCharts.RegressionLine($"{seria.Name} - {t("linia trendu")}");
                linia.ShowInLegend = true;
                linia.CheckedInLegend = true;
                linia.CheckableInLegend = true;
                Color kolor = chartControlKosztyNaOkresRozliczeniowy.PaletteRepository[chartControlKosztyNaOkresRozliczeniowy.PaletteName][chartControlKosztyNaOkresRozliczeniowy.Series.IndexOf(seria)].Color;
                linia.Color = kolor;
                (seria.View as DevExpress.XtraCharts.XYDiagram2DSeriesViewBase).Indicators.Add(linia);
            }
        }

        /// <summary>
        /// Only the caption labels are set here, to translated texts ending in a colon.
        /// </summary>
        private void ustawPodsumowanie()
        {
            labelControlWartoscPojazduEtykieta.Text = $"{t("Wartość")}:";
            labelControlPrzebiegPojazduEtykieta.Text = $"{t("Przebieg")}:";
        }

        /// <summary>
        /// The floating chart buttons are placed by hand, so they must be moved again after every
        /// resize.
        /// </summary>
        private void tableLayoutPanelPodsumowaniePojazdu_Resize(object sender, EventArgs e)
        {
            ustawPolozeniePrzyciskow();
        }

        /// <summary>
        /// The button follows the chart's visibility, so a hidden chart offers no window button.
        /// </summary>
        private void chartControlKosztyNaOkresRozliczeniowy_VisibleChanged(object sender, EventArgs e)
        {
            simpleButtonPokazWykresKosztowWOknie.Visible = chartControlKosztyNaOkresRozliczeniowy.Visible;
        }

        private void chartControlSpalanie_VisibleChanged(object sender, EventArgs e)
        {
            simpleButtonPokazWykresSpalaniaWOknie.Visible = chartControlSpalanie.Visible;
        }

        /// <summary>
        /// Each button's position is found by adding up the Location of every nested container down
        /// to the chart. It sits 10 px from the chart's right edge and 5 px below its top. For
        /// example, offsets of 0, 10 and 20, a chart X of 30, a chart width of 400 and a button
        /// width of 80 give X = 60 + 400 - 80 - 10 = 370.
        /// </summary>
        private void ustawPolozeniePrzyciskow()
        {
            int X = xtraScrollableControl.Location.X + tableLayoutPanelPodsumowanie.Location.X + tableLayoutPanelPodsumowaniePojazdu.Location.X +
                chartControlKosztyNaOkresRozliczeniowy.Location.X + chartControlKosztyNaOkresRozliczeniowy.Width - simpleButtonPokazWykresKosztowWOknie.Width - 10;
            int Y = xtraScrollableControl.Location.Y + tableLayoutPanelPodsumowanie.Location.Y + tableLayoutPanelPodsumowaniePojazdu.Location.Y +
                chartControlKosztyNaOkresRozliczeniowy.Location.Y + 5;
            simpleButtonPokazWykresKosztowWOknie.Location = new Point(X, Y);
            X = xtraScrollableControl.Location.X + tableLayoutPanelPodsumowanie.Location.X + tableLayoutPanelPodsumowaniePojazdu.Location.X +
                chartControlSpalanie.Location.X + chartControlSpalanie.Width - simpleButtonPokazWykresKosztowWOknie.Width - 10;
            Y = xtraScrollableControl.Location.Y + tableLayoutPanelPodsumowanie.Location.Y + tableLayoutPanelPodsumowaniePojazdu.Location.Y +
                chartControlSpalanie.Location.Y + 5;
            simpleButtonPokazWykresSpalaniaWOknie.Location = new Point(X, Y);
        }

        private void simpleButtonPokazWykresKosztowWOknie_Click(object sender, EventArgs e)
        {
            pokazWykresWNowymOknie(chartControlKosztyNaOkresRozliczeniowy, t("Koszty utrzymania pojazdu"));
        }
        private void simpleButtonPokazWykresSpalaniaWOknie_Click(object sender, EventArgs e)
        {
            pokazWykresWNowymOknie(chartControlSpalanie, t("Spalanie"));
        }
        /// <summary>
        /// Passes the chart control itself to FormWykres and shows it without blocking, owned by
        /// the form that holds this control.
        /// </summary>
        private void pokazWykresWNowymOknie(DevExpress.XtraCharts.ChartControl wykres, string tytul)
        {
            var okno = new FormWykres(wykres, tytul);
            okno.Show(FindForm());
        }

        /// <summary>
        /// Gives the analysis interface the logged-in user held by dane.
        /// </summary>
        public Uzytkownik ZalogowanyUzytkownik { get => dane.ZalogowanyUzytkownik; }

        public List<vWydatek> ZwrocWydatkiWszystkie()
        {
            // Takes every payment shown by the control, keeps only the vWydatek items, and passes
            // them through WydatkiHelper.WybierzDoAnaliz.
            return WydatkiHelper.WybierzDoAnaliz(platnosciWyswietlane.Where(w => w is vWydatek).Select(s => s as vWydatek));
        }

        public List<vWydatek> ZwrocWydatkiWyswietlane()
        {
            // Uses only rows the grid currently shows; row handles that are invalid, or whose row
            // is not a vWydatek, are skipped.
            return WydatkiHelper.WybierzDoAnaliz(gridViewPlatnosci.PobierzUchwytyWyswietlanychWierszy().Where(w => gridViewPlatnosci.IsValidRowHandle(w) && gridViewPlatnosci.GetRow(w) is vWydatek).Select(w => gridViewPlatnosci.GetRow(w) as vWydatek));
        }

        public List<vWydatek> ZwrocWydatkiWybrane()
        {
            // There is no separate selection: the selected expenses are the displayed ones.
            return ZwrocWydatkiWyswietlane();
        }
    }

}
