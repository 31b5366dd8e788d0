/*
 * Shows how many planned expenses and planned incomes fall in a date range compared with all of
 * them, as "x/total (percent)" labels, two progress bars, a pie chart and a cumulative line chart.
 * Refresh starts in odswiezDane, which counts both lists and passes the in-range records to the
 * two chart builders. Those builders add titles, points and series without removing earlier ones,
 * so wyczyscDane is what keeps repeated refreshes from stacking. ustawBindowania and zwolnijZasoby
 * attach and detach the same ListChanged handler on both lists.
 */
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    public partial class IloscRekordowPlanowanePlatnosci : _BazowaPodIloscRekordow
    {
        public IloscRekordowPlanowanePlatnosci()
        {
            // The designer colours are set here, so the colour assignments below must come after
            // this call or they would be overwritten.
            this.InitializeComponent();

            progressBarWydatki.Properties.StartColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.Properties.EndColor = UstawieniaProgramu.WydatkiKolorWykresu;
            // The bar colours come from program settings rather than the fixed designer values, so
            // the bars match the chart series colours.
            progressBarWydatki.BackColor = UstawieniaProgramu.KolorWydatkow;

            progressBarPrzychody.Properties.StartColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.Properties.EndColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.BackColor = UstawieniaProgramu.KolorPrzychodow;
        }

        protected override void przetlumaczInterfejs()
        {
            // Base translation runs first, then the fixed captions of this control are replaced
            // with their translated text.
            base.przetlumaczInterfejs();

            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");
            labelControl1.Text = t("Ilość planowanych wydatków");
            labelControl2.Text = t("Ilość planowanych przychodów");
        }

        protected override void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            // A null dane or null list gives an empty list, so every count below is zero rather
            // than throwing.
            List<vPlanowanyWydatek> wydatkiWszystkie = new List<vPlanowanyWydatek>(dane?.vPlanowaneWydatki ?? Enumerable.Empty<vPlanowanyWydatek>());
            List<vPlanowanyPrzychod> przychodyWszystkie = new List<vPlanowanyPrzychod>(dane?.vPlanowanePrzychody ?? Enumerable.Empty<vPlanowanyPrzychod>());

            List<vPlanowanyWydatek> wydatki = PlanowaneWydatkiHelper.WybierzZPrzedzialuDat(wydatkiWszystkie, dataPoczatek, dataKoniec);
            List<vPlanowanyPrzychod> przychody = PlanowanePrzychodyHelper.WybierzZPrzedzialuDat(przychodyWszystkie, dataPoczatek, dataKoniec);

            // The "Wszystkie" counts are the totals for all records; the other two count only the
            // records the helpers picked for the range.
            int ileWydatkowWszystkich = wydatkiWszystkie.Count;
            int ilePrzychodowWszystkich = przychodyWszystkie.Count;
            int ileWydatkow = wydatki.Count;
            int ilePrzychodow = przychody.Count;

            ustawWykresProcentowy(ileWydatkow, ilePrzychodow, dataPoczatek, dataKoniec);

            // For example, 3 of 12 planned expenses in range gives "3/12", later extended to "3/12
            // (25%)".
            lbl_IleWyd.Text = $"{ileWydatkow}/{ileWydatkowWszystkich}";
            lbl_IlePrzych.Text = $"{ilePrzychodow}/{ilePrzychodowWszystkich}";

            // A total of zero would leave the bar with no range, so Maximum is raised to 1; with 0
            // records Position 0 then shows an empty bar.
            progressBarWydatki.Properties.Maximum = ileWydatkowWszystkich <= 0 ? 1 : ileWydatkowWszystkich;
            progressBarWydatki.Position = ileWydatkow;

            progressBarPrzychody.Properties.Maximum = ilePrzychodowWszystkich <= 0 ? 1 : ilePrzychodowWszystkich;
            progressBarPrzychody.Position = ilePrzychodow;

            // The percent is appended only when the total is above zero, which avoids dividing by
            // zero. The format keeps up to 11 decimals, so 1 of 3 shows 33.33333333333%.
            if (ileWydatkowWszystkich > 0)
            {
                lbl_IleWyd.Text += $" ({(Convert.ToDouble(ileWydatkow) / Convert.ToDouble(ileWydatkowWszystkich)) * 100:#,##0.###########}%)";
            }

            if (ilePrzychodowWszystkich > 0)
            {
                lbl_IlePrzych.Text += $" ({(Convert.ToDouble(ilePrzychodow) / Convert.ToDouble(ilePrzychodowWszystkich)) * 100:#,##0.###########}%)";
            }

            // The labels allow HTML, so the dates are wrapped in bold tags like the designer
            // placeholder.
            lbl_DataOd.Text = $"<b>{dataPoczatek.ToLongDateString()}</b>";
            lbl_DataDo.Text = $"<b>{dataKoniec.ToLongDateString()}</b>";

            ustawWykresIlosciowy(wydatki, przychody, dataPoczatek, dataKoniec);
        }

        /// <summary>
        /// Builds one line series per list, with one point per day whose value is the running total
        /// of records up to that day. For example, two expenses on 1 March and one on 3 March give
        /// the points (1 March, 2) and (3 March, 3). A null list adds no series; an empty list adds
        /// a series with no points.
        /// </summary>
        private void ustawWykresIlosciowy(List<vPlanowanyWydatek> wydatki, List<vPlanowanyPrzychod> przychody, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            chartControlIlosc.Titles.Add(
                new ChartTitle
                {
                    Text = $"{t("Ilość planowanych wydatków i planowanych przychodów")}  ({dataPoczatek?.ToShortDateString() ?? string.Empty} ÷ {dataKoniec?.ToShortDateString() ?? string.Empty})",
                    Font = new Font(this.Font, FontStyle.Bold)
                });

            if (wydatki != null)
            {
                // Records are grouped by the date part only, so several records with different
                // times on one day become one point.
                Dictionary<DateTime, int> wydatki1 = (from w in wydatki
                                                      group w by w.PlanowanaDataWykonania.Date into o
                                                      orderby o.Key
                                                      select new { Key = o.Key, Count = o.Count() }).ToDictionary(k => k.Key, v => v.Count);

                Series seriesWydatki = new Series(t("Planowane wydatki"), ViewType.Line);
                seriesWydatki.View.Color = UstawieniaProgramu.WydatkiKolorWykresu;

                // ox carries the running sum, so each point adds its day's count to all earlier
                // days.
                int ox = 0;
                foreach (KeyValuePair<DateTime, int> item in wydatki1)
                {
                    ox += item.Value;
                    seriesWydatki.Points.AddPoint(item.Key, ox);
                }

                chartControlIlosc.Series.Add(seriesWydatki);
            }

            if (przychody != null)
            {
                Dictionary<DateTime, int> przychody1 = (from w in przychody
                                                        group w by w.PlanowanaDataWykonania.Date into o
                                                        orderby o.Key
                                                        select new { Key = o.Key, Count = o.Count() }).ToDictionary(k => k.Key, v => v.Count);

                Series seriesPrzychody = new Series(t("Planowane przychody"), ViewType.Line);
                seriesPrzychody.View.Color = UstawieniaProgramu.PrzychodyKolorWykresu;

                int ox = 0;
                foreach (KeyValuePair<DateTime, int> item in przychody1)
                {
                    ox += item.Value;
                    seriesPrzychody.Points.AddPoint(item.Key, ox);
                }

                chartControlIlosc.Series.Add(seriesPrzychody);
            }
        }

        /// <summary>
        /// Adds the two counts as points of the pie series made in the designer. Its label pattern
        /// shows the name, the count and its share of the sum, so 3 expenses and 1 income show 75%
        /// and 25%.
        /// </summary>
        private void ustawWykresProcentowy(int ileWydatkow, int ilePrzychodow, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            SeriesPoint point = new SeriesPoint(t("Planowane wydatki"), new double[] { ileWydatkow });
            point.Color = UstawieniaProgramu.WydatkiKolorWykresu;
            chartControlProcent.Series[0].Points.Add(point);

            SeriesPoint point2 = new SeriesPoint(t("Planowane przychody"), new double[] { ilePrzychodow });
            point2.Color = UstawieniaProgramu.PrzychodyKolorWykresu;
            chartControlProcent.Series[0].Points.Add(point2);

            chartControlProcent.Titles.Add(new ChartTitle
            {
                Text = $"{t("Ilość planowanych wydatków i planowanych przychodów")}  ({(dataPoczatek.HasValue ? dataPoczatek.Value.ToShortDateString() : string.Empty)} ÷ {(dataKoniec.HasValue ? dataKoniec.Value.ToShortDateString() : string.Empty)})",
                Font = new Font(this.Font, FontStyle.Bold)
            });
        }

        protected override void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            base.odswiezPrzedzialDat(dane);

            // The earliest and latest planned dates are taken across both lists together, so the
            // range covers expenses and incomes.
            DateTime minimalna = DateTimeHelpers.Min(minimalnaData(dane?.vPlanowaneWydatki), minimalnaData(dane?.vPlanowanePrzychody));
            DateTime minimalna_Data = minimalna.Date;

            DateTime maksymalna = DateTimeHelpers.Max(maksymalnaData(dane?.vPlanowaneWydatki), maksymalnaData(dane?.vPlanowanePrzychody));
            // The latest date is cut to midnight and then moved one day on. For example, a latest
            // date of 5 May 14:30 gives an end of 6 May 00:00.
            maksymalna = maksymalna.Date;
            DateTime maksymalna_Data = maksymalna.AddDays(1);

            ustawPrzedzialDat(minimalna_Data, maksymalna_Data);
        }

        protected override void wyczyscDane()
        {
            // Only the points of the pie series are removed, because ustawWykresProcentowy reuses
            // Series[0]. The line series are removed entirely, because ustawWykresIlosciowy
            // creates new ones.
            chartControlProcent.Series[0].Points.Clear();
            chartControlProcent.Titles.Clear();

            chartControlIlosc.Titles.Clear();
            for (int i = 0; i < chartControlIlosc.Series.Count; i++)
            {
                chartControlIlosc.Series[i].Points.Clear();
            }
            chartControlIlosc.Series.Clear();

            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";

            lbl_IleWyd.Text = " ";
            lbl_IlePrzych.Text = " ";

            progressBarWydatki.Position = 0;
            progressBarWydatki.Properties.Minimum = 0;
            // The bars go back to the range 0..1, the same floor odswiezDane uses for an empty
            // list.
            progressBarWydatki.Properties.Maximum = 1;

            progressBarPrzychody.Position = 0;
            progressBarPrzychody.Properties.Minimum = 0;
            progressBarPrzychody.Properties.Maximum = 1;
        }

        protected override Control zwrocKontrolkeDoWydruku()
        {
            // The line chart is printed only when it has focus; in every other case the pie chart
            // is printed.
            if (this.ActiveControl != chartControlIlosc)
            {
                return chartControlProcent;
            }

            return chartControlIlosc;
        }

        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            base.ustawBindowania(dane);

            if (dane != null)
            {
                // Any change in either list raises the same _ListChanged handler, so both lists
                // lead to the same refresh path.
                dane.vPlanowaneWydatki.ListChanged += _ListChanged;
                dane.vPlanowanePrzychody.ListChanged += _ListChanged;
            }
        }

        protected override void zwolnijZasoby()
        {
            if (_dane != null)
            {
                // Detaching the handlers stops the lists from keeping a reference to this control
                // after its resources are released.
                _dane.vPlanowaneWydatki.ListChanged -= _ListChanged;
                _dane.vPlanowanePrzychody.ListChanged -= _ListChanged;
            }

            base.zwolnijZasoby();
        }
    }
}
