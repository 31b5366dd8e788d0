/*
 * Shows income statistics for a chosen date range: how many analysable incomes fall inside it,
 * against the total, as a label and a progress bar, plus one chart control per currency used in
 * that range. The base class drives it through the overridden hooks: odswiezPrzedzialDat sets the
 * range from the earliest and latest income, odswiezDane fills the view, and wyczyscDane resets
 * it. ustawBindowania subscribes to changes of the income list, and zwolnijZasoby removes that
 * subscription.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Okna;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie
{
    public partial class LacznePrzych : _BazowaPodLacznie
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LacznePrzych"/> class.
        /// </summary>
        public LacznePrzych()
        {
            // The colour settings must follow InitializeComponent, which creates the progress bar,
            // and they replace the colours the designer set.
            InitializeComponent();
            ((DevExpress.XtraEditors.Repository.RepositoryItemBaseProgressBar)progressBarPrzychody.Properties).StartColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            ((DevExpress.XtraEditors.Repository.RepositoryItemBaseProgressBar)progressBarPrzychody.Properties).EndColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.BackColor = UstawieniaProgramu.KolorPrzychodow;
        }

        /// <summary>
        /// Przetłumacz interfejs
        /// </summary>
        protected override void przetlumaczInterfejs() 
        {
            base.przetlumaczInterfejs();

            // Uses the base class's t to translate the label texts.
            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");

            labelControl2.Text = t("Ilość przychodów");
        }

        /// <summary>
        /// Odświerza dane kontrolki
        /// </summary>
        protected override void odswiezDane(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            // bierzemy całe przychody
            List<vPrzychod> przychodyKalendarza = PrzychodyHelper.WybierzDoAnaliz(dane?.vPrzychody);

            // bierzemy przychody z przedziału dat
            List<vPrzychod> przychodyDoWyswietlenia = PrzychodyHelper.WybierzZPrzedzialuDat(przychodyKalendarza, dataPoczatek, dataKoniec);

            // The total counts every analysable income, while iloscPrzychodow counts only those
            // inside the range, so 5 of 20 shows "5/20 (25%)".
            int maxPrzychodow = przychodyKalendarza.Count;

            int iloscPrzychodow = przychodyDoWyswietlenia.Count;

            lbl_IlePrzych.Text = string.Format("{0}/{1}", iloscPrzychodow, maxPrzychodow);
            // With no incomes the maximum is clamped to 1, so the bar keeps a valid range and
            // shows position 0.
            progressBarPrzychody.Properties.Maximum = maxPrzychodow <= 0 ? 1 : maxPrzychodow;
            progressBarPrzychody.Position = iloscPrzychodow;

            // The percentage is added only for a non-zero total, which avoids dividing by zero.
            if (maxPrzychodow > 0)
            {
                // The format groups thousands and keeps up to 11 decimals with no trailing zeros,
                // so 1 of 3 gives 33.33333333333.
                lbl_IlePrzych.Text += string.Format(" ({0:#,##0.###########}%)", ((double) iloscPrzychodow / (double) maxPrzychodow) * 100);
            }

            // These labels have AllowHtmlString set, so the b tags render as bold.
            lbl_DataOd.Text = string.Format("<b>{0}</b>", dataPoczatek.ToLongDateString());
            lbl_DataDo.Text = string.Format("<b>{0}</b>", dataKoniec.ToLongDateString());

            // Each distinct currency in the range gets its own chart control.
            List<int> walutyWykorzystaneWPrzychodach = przychodyDoWyswietlenia.Select(s => s.IdWaluta).Distinct().ToList();

            foreach (var idWaluta in walutyWykorzystaneWPrzychodach)
            {
                var prz4 = przychodyDoWyswietlenia.Where(w => w.IdWaluta == idWaluta).ToList();

                // The expense list is null because this control shows incomes only. Single throws
                // if the currency id matches no entry or several entries. A null view or currency
                // list yields a null currency, which pokazDaneDlaWaluty skips.
                pokazDaneDlaWaluty(null, prz4, dane?.Waluty?.Single(s => s.IdWaluta == idWaluta), dataPoczatek, dataKoniec);
            }
        }

        private void pokazDaneDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek, DateTime dataKoniec)
        {
            // Without a currency no chart is created.
            if (waluta != null)
            {
                LaczneWydVsPrzychDlaWaluty theChartControl = new LaczneWydVsPrzychDlaWaluty(wydatki, przychody, waluta, dataPoczatek, dataKoniec)
                {
                    Dock = DockStyle.Top
                };

                xtraScrollableControlDaneDlaWaluty.Controls.Add(theChartControl);
            }
        }

        /// <summary>
        /// Wyczyść dane
        /// </summary>
        protected override void wyczyscDane()
        {
            // Removes the per-currency charts that pokazDaneDlaWaluty added to the scrollable
            // area.
            usunPaneleWalut(xtraScrollableControlDaneDlaWaluty);

            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";
            lbl_IlePrzych.Text = " ";

            // Resets the bar to the same empty 0..1 state that a zero total produces.
            progressBarPrzychody.Position = 0;
            progressBarPrzychody.Properties.Minimum = 0;
            progressBarPrzychody.Properties.Maximum = 1;
        }

        /// <summary>
        /// Odświerza przedział dat
        /// </summary>
        protected override void odswiezPrzedzialDat(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView dane)
        {
            // aktualizuj przedział
            base.odswiezPrzedzialDat(dane);

            // ustaw daty w zależności od zawartych przychodów
            DateTime dataPoczatek = minimalnaData(dane?.vPrzychody).Date;
            // Adding a day to the date of the last income makes the range end at midnight after
            // it, so incomes later that day stay inside.
            DateTime dataKoniec = maksymalnaData(dane?.vPrzychody).Date.AddDays(1);

            ustawPrzedzialDat(dataPoczatek, dataKoniec);
        }

        /// <summary>
        /// Ustaw bindowania pomiędzy polami
        /// </summary>
        protected override void ustawBindowania(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView dane)
        {
            base.ustawBindowania(dane);

            if (dane != null)
            {
                // Income list changes go to the base class's _ListChanged handler. zwolnijZasoby
                // detaches it again.
                dane.vPrzychody.ListChanged += _ListChanged;
            }
        }

        /// <summary>
        /// Zwolnij zasoby
        /// </summary>
        protected override void zwolnijZasoby()
        {
            if (_dane != null)
            {
                // Detaches the handler so the list no longer calls this control or keeps it
                // reachable.
                _dane.vPrzychody.ListChanged -= _ListChanged;
            }

            base.zwolnijZasoby();
        }
    }
}
