/*
 * Shows, for a chosen date range, how many of all analysed expenses and incomes fall inside it, as
 * "count/total (percent)" labels and two progress bars, and adds one summary panel per currency
 * found in the range. odswiezPrzedzialDat sets the range from the earliest and latest dates of
 * both lists. Refreshes are driven by the ListChanged handlers attached in ustawBindowania and
 * detached in zwolnijZasoby. odswiezDane only adds currency panels; wyczyscDane removes them and
 * resets the labels and bars.
 */
#region Using
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie
{
    public partial class LaczneWydVsPrzych : _BazowaPodLacznie
    {
        #region  konstruktor 

        public LaczneWydVsPrzych()
        {
            // Colours are applied after InitializeComponent so they take effect over the
            // designer's values; equal start and end colours give each bar a one-colour fill.
            InitializeComponent();

            //Ustawienia kontrolek

            progressBarWydatki.Properties.StartColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.Properties.EndColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.BackColor = UstawieniaProgramu.KolorWydatkow;

            progressBarPrzychody.Properties.StartColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.Properties.EndColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.BackColor = UstawieniaProgramu.KolorPrzychodow;
        }
        #endregion

        #region Metody publiczne, chronione

        /// <summary>
        /// The base translation runs first, then this control's five labels get their texts from t.
        /// </summary>
        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();
            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");
            labelControl1.Text = t("Ilość wydatków");
            labelControl2.Text = t("Ilość przychodów");
        }

        /// <summary>
        /// W przypadku wsytąpienia zdarzenia (lub samodzielnsze wywołania metody ) powoduje odświeżenie danych (przelicza je na nowo).
        /// </summary>
        /// <param name="dane">Dane programu.</param>
        protected override void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek,
            DateTime dataKoniec)
        {
            // Both lists are first narrowed to the records chosen for analysis; their counts are
            // the totals, and the date-range subsets taken next give the counts shown against
            // them.
            var wszystkieWydatki = WydatkiHelper.WybierzDoAnaliz(dane?.vWydatki);
            var wszystkiePrzychody = PrzychodyHelper.WybierzDoAnaliz(dane?.vPrzychody);

            var wydatki = WydatkiHelper.WybierzZPrzedzialuDat(wszystkieWydatki, dataPoczatek, dataKoniec);
            var przychody = PrzychodyHelper.WybierzZPrzedzialuDat(wszystkiePrzychody, dataPoczatek, dataKoniec);

            var ileWszystkichWydatkow = wszystkieWydatki.Count;
            var ileWszystkichPrzychodow = wszystkiePrzychody.Count;

            var ileWydatkow = wydatki.Count;
            var ilePrzychodow = przychody.Count;

            // Each label reads "in range/total", so 3 expenses in range out of 12 analysed shows
            // "3/12".
            lbl_IleWyd.Text = $"{ileWydatkow}/{ileWszystkichWydatkow}";
            lbl_IlePrzych.Text = $"{ilePrzychodow}/{ileWszystkichPrzychodow}";

            //Paski :

            progressBarWydatki.Properties.Maximum = ileWszystkichWydatkow <= 0 ? 1 : ileWszystkichWydatkow;
            // The maximum set above falls back to 1 when there are no analysed expenses, so the
            // bar never has a 0 to 0 range and a position of 0 shows it empty; 3 of 12 fills a
            // quarter.
            progressBarWydatki.Position = ileWydatkow;

            // Incomes follow the same rule: a zero total gives a maximum of 1.
            progressBarPrzychody.Properties.Maximum = ileWszystkichPrzychodow <= 0 ? 1 : ileWszystkichPrzychodow;
            progressBarPrzychody.Position = ilePrzychodow;



            //Liczby procentowe

            if (ileWszystkichWydatkow > 0)
            {
                // The division is done in double to avoid integer division, and it runs only when
                // the total is above zero. 3 of 12 appends " (25%)". The format adds group
                // separators and up to eleven decimals without trailing zeros, so 1 of 3 shows
                // 33.33333333333%.
                lbl_IleWyd.Text += $" ({(double)ileWydatkow / ileWszystkichWydatkow * 100:#,##0.###########}%)";
            }

            if (ileWszystkichPrzychodow > 0)
            {
                lbl_IlePrzych.Text += $" ({(double)ilePrzychodow / ileWszystkichPrzychodow * 100:#,##0.###########}%)";
            }


            // ToLongDateString uses the current culture's long date pattern, and the text is
            // wrapped in <b> tags.
            lbl_DataOd.Text = $"<b>{dataPoczatek.ToLongDateString()}</b>";
            lbl_DataDo.Text = $"<b>{dataKoniec.ToLongDateString()}</b>";


            // Currency ids are gathered from both in-range lists, so a currency that has only
            // expenses or only incomes still gets a panel.
            var waluty = wydatki.Select(s => s.IdWaluta).Union(przychody.Select(s => s.IdWaluta)).Distinct().ToList();

            foreach (var idWaluta in waluty)
            {
                var wydatkiDlaWaluty = wydatki.Where(w => w.IdWaluta == idWaluta).ToList();
                var przychodyDlaWaluty = przychody.Where(w => w.IdWaluta == idWaluta).ToList();

                // Single throws when dane.Waluty holds no currency or more than one with this id;
                // when dane or its Waluty is null, null is passed and no panel is made.
                pokazDaneDlaWaluty(wydatkiDlaWaluty, przychodyDlaWaluty,
                    dane?.Waluty?.Single(s => s.IdWaluta == idWaluta), dataPoczatek, dataKoniec);
            }
            
        }

        /// <summary>
        /// Builds a LaczneWydVsPrzychDlaWaluty panel for one currency's in-range expenses and
        /// incomes and docks it to the top of the scroll area; a null currency adds nothing.
        /// </summary>
        private void pokazDaneDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta,
            DateTime dataPoczatek, DateTime dataKoniec)
        {
            if (waluta == null)
            {
                return;
            }

            var k = new LaczneWydVsPrzychDlaWaluty(wydatki, przychody, waluta, dataPoczatek, dataKoniec) { Dock = DockStyle.Top };
            // Panels accumulate here; they are removed only in wyczyscDane, through
            // usunPaneleWalut.
            xtraScrollableControlDaneDlaWaluty.Controls.Add(k);

        }

        /// <summary>
        /// Czyści dane w kontrolkach.
        /// </summary>
        protected override void wyczyscDane()
        {
            // Removes the currency panels added by odswiezDane, then blanks the labels and puts
            // both bars in the same empty state odswiezDane gives with no data.
            usunPaneleWalut(xtraScrollableControlDaneDlaWaluty);
            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";

            lbl_IleWyd.Text = " ";
            lbl_IlePrzych.Text = " ";

            // Position is set to 0 before the range is reset, so it already lies inside the new 0
            // to 1 range.
            progressBarWydatki.Position = 0;
            progressBarWydatki.Properties.Minimum = 0;
            progressBarWydatki.Properties.Maximum = 1;

            progressBarPrzychody.Position = 0;
            progressBarPrzychody.Properties.Minimum = 0;
            progressBarPrzychody.Properties.Maximum = 1;
        }

        /// <summary>
        /// Ustawia przedział dat filtracji kontrolki.
        /// </summary>
        /// <param name="dane"></param>
        protected override void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            base.odswiezPrzedzialDat(dane);

            // The start is the earlier of the two lists' earliest dates, as combined by
            // DateTimeHelpers.Min, cut to midnight.
            var dataOd = DateTimeHelpers.Min(minimalnaData(dane?.vWydatki), minimalnaData(dane?.vPrzychody)).Date;

            // The end is the later of the latest dates, cut to midnight and moved one day on. A
            // latest expense at 14:30 on 10 March and a latest income on 8 March give midnight on
            // 11 March, so the whole last day lies before the end.
            var dataDo = DateTimeHelpers.Max(maksymalnaData(dane?.vWydatki), maksymalnaData(dane?.vPrzychody))
                .Date
                .AddDays(1);

            ustawPrzedzialDat(dataOd, dataDo);
        }

        /// <summary>
        /// Ustawia i odłącza bindowania zdarzeń i właściwości kontrolek z modelem danych.
        /// </summary>
        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            // Base bindings are set first. With dane null nothing is subscribed; otherwise a
            // change to either list raises _ListChanged.
            base.ustawBindowania(dane);
            if (dane != null)
            {
                dane.vWydatki.ListChanged += _ListChanged;
                dane.vPrzychody.ListChanged += _ListChanged;
            }

        }


        protected override void zwolnijZasoby()
        {
            // Detaches the same two handlers attached in ustawBindowania, read through the stored
            // _dane, before the base cleanup runs.
            if (_dane != null)
            {
                _dane.vWydatki.ListChanged -= _ListChanged;
                _dane.vPrzychody.ListChanged -= _ListChanged;
            }

            base.zwolnijZasoby();
        }

        #endregion

        #region Dispose, InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base class dispose the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKontrolki;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl3;
        private LabelControl lbl_DataOd;
        private LabelControl labelControl4;
        private LabelControl lbl_DataDo;
        private LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarPrzychody;
        private LabelControl lbl_IlePrzych;
        private DevExpress.XtraEditors.ProgressBarControl progressBarWydatki;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl lbl_IleWyd;
        /// <summary>
        /// Hosts the per-currency panels that are added and removed at run time.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDaneDlaWaluty;
        #endregion
    }
}
