/*
 * Shows how many of all analysed incomes fall in a date range, as a "count/total (percent)" label
 * and a progress bar, and adds one average-figures panel per currency among the in-range incomes.
 * It reads only vPrzychody. The date range comes from incomes alone, and only that list's
 * ListChanged is watched. Each currency panel is built with null in place of expenses. wyczyscDane
 * removes the panels and resets the label and the bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Srednie
{
    public partial class SredniePrzych : _BazowaPodSrednie
    {
        public SredniePrzych()
        {
            InitializeComponent();
            // Colours from UstawieniaProgramu replace the designer's green bar colours; equal
            // start and end colours give a one-colour fill.
            progressBarPrzychody.Properties.StartColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.Properties.EndColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.BackColor = UstawieniaProgramu.KolorPrzychodow;
        }

        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();
            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");
            labelControl1.Text = t("Ilość przychodów");
        }

        protected override void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            // Incomes chosen for analysis give the total (ilePrzychodowNil); the subset inside the
            // date range gives the count shown against it.
            var analizowanePrzychody = PrzychodyHelper.WybierzDoAnaliz(dane?.vPrzychody);
            var przychody = PrzychodyHelper.WybierzZPrzedzialuDat(analizowanePrzychody, dataPoczatek, dataKoniec);
            var ilePrzychodowNil = analizowanePrzychody.Count;
            var ilePrzychodow = przychody.Count;

            lbl_IlePrzych.Text = $"{ilePrzychodow}/{ilePrzychodowNil}";
            // A maximum of zero is avoided, so with no analysed incomes the bar keeps a range of
            // 0 to 1 and shows empty.
            progressBarPrzychody.Properties.Maximum = ilePrzychodowNil <= 0 ? 1 : ilePrzychodowNil;
            progressBarPrzychody.Position = ilePrzychodow;
            // The percentage is skipped when there are no analysed incomes, so there is no
            // division by zero. 7 of 20 gives "7/20 (35%)", with up to eleven decimals and no
            // trailing zeros.
            if (ilePrzychodowNil > 0)
            {
                var procent = (double) ilePrzychodow / ilePrzychodowNil * 100;
                lbl_IlePrzych.Text += $" ({procent:#,##0.###########}%)";
            }

            // The designer enables HTML strings on both date labels, so the <b> tags make the
            // dates bold.
            lbl_DataOd.Text = $"<b>{dataPoczatek.ToLongDateString()}</b>";
            lbl_DataDo.Text = $"<b>{dataKoniec.ToLongDateString()}</b>";

            // One average-figures panel is added per distinct currency among the incomes in the
            // range; none are added when the range is empty.
            foreach (var idWaluta in przychody.Select(s => s.IdWaluta).Distinct().ToList())
            {
                var przychodyDlaWaluty = przychody.Where(w => w.IdWaluta == idWaluta).ToList();
                // Expenses are passed as null because this view covers incomes only. Single throws
                // if dane.Waluty has no currency or several with this id; a null dane or Waluty
                // gives null and no panel.
                pokazDaneDlaWaluty(null, przychodyDlaWaluty, dane?.Waluty?.Single(s => s.IdWaluta == idWaluta), dataPoczatek,
                    dataKoniec);
            }
        }

        /// <summary>
        /// For a non-null currency, adds a SrednieWydVsPrzychDlaWaluty panel docked to the top of
        /// the scroll area; the panels stay until wyczyscDane removes them.
        /// </summary>
        void pokazDaneDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek,
            DateTime dataKoniec)
        {
            if (waluta != null)
            {
                var kontrolka = new SrednieWydVsPrzychDlaWaluty(wydatki, przychody, waluta, dataPoczatek, dataKoniec)
                {
                    Dock = System.Windows.Forms.DockStyle.Top
                };
                xtraScrollableControlDaneDlaWaluty.Controls.Add(kontrolka);
            }
        }

        /// <summary>
        /// Removes the currency panels and returns the label and the bar to the empty state:
        /// position 0 in a 0 to 1 range.
        /// </summary>
        protected override void wyczyscDane()
        {
            usunPaneleWalut(xtraScrollableControlDaneDlaWaluty);
            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";
            lbl_IlePrzych.Text = " ";
            progressBarPrzychody.Position = 0;
            progressBarPrzychody.Properties.Minimum = 0;
            progressBarPrzychody.Properties.Maximum = 1;
        }

        protected override void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            base.odswiezPrzedzialDat(dane);

            var minData = minimalnaData(dane?.vPrzychody).Date;
            var maxData = maksymalnaData(dane?.vPrzychody).Date;
            // The range end is moved one day past the latest income date, so a latest income on
            // 2 May gives an end of 3 May.
            var maxData2 = maxData.AddDays(1);
            ustawPrzedzialDat(minData, maxData2);
        }

        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            base.ustawBindowania(dane);
            // Only the income list is watched, since no expense data is shown here.
            if (dane != null) dane.vPrzychody.ListChanged += _ListChanged;
        }

        protected override void zwolnijZasoby()
        {
            // Detaches the handler attached in ustawBindowania before the base cleanup runs.
            if (_dane != null) _dane.vPrzychody.ListChanged -= _ListChanged;
            base.zwolnijZasoby();
        }
    }
}
