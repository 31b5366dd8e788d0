/*
 * Shows how many expenses fall inside a chosen date range and breaks them down by currency.
 * odswiezDane picks the expenses marked for analysis, narrows them to the range, fills the count
 * label and progress bar, and adds one per-currency control to the scrollable area. wyczyscDane
 * removes those controls and resets the labels and bar. The control listens to ListChanged on the
 * expense list: ustawBindowania subscribes and zwolnijZasoby unsubscribes through _dane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Srednie
{
    public partial class SrednieWyd : _BazowaPodSrednie
    {
        public SrednieWyd()
        {
            InitializeComponent();
            // Colours from the program settings replace the colours set in the designer.
            progressBarWydatki.Properties.StartColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.Properties.EndColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.BackColor = UstawieniaProgramu.KolorWydatkow;
        }

        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();
            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");
            labelControl1.Text = t("Ilość wydatków");
        }

        protected override void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            var analizowaneWydatki = WydatkiHelper.WybierzDoAnaliz(dane?.vWydatki);
            var wydatki = WydatkiHelper.WybierzZPrzedzialuDat(analizowaneWydatki, dataPoczatek, dataKoniec);
            // ileWydatkowNil counts every analysed expense; ileWydatkow counts only those inside
            // the range.
            var ileWydatkowNil = analizowaneWydatki.Count;
            var ileWydatkow = wydatki.Count;

            lbl_IleWyd.Text = $"{ileWydatkow}/{ileWydatkowNil}";
            // Maximum stays at least 1, so with no expenses the bar shows 0 of 1.
            progressBarWydatki.Properties.Maximum = ileWydatkowNil <= 0 ? 1 : ileWydatkowNil;
            progressBarWydatki.Position = ileWydatkow;
            if (ileWydatkowNil > 0)
            {
                // Example: 3 of 12 expenses gives "3/12 (25%)", and 1 of 3 gives about 33.33%.
                // With no analysed expenses the percentage is left out.
                var procent = (double) ileWydatkow / ileWydatkowNil * 100;
                lbl_IleWyd.Text += $" ({procent:#,##0.###########}%)";
            }

            // These labels allow HTML strings, so the <b> tags show the dates in bold.
            lbl_DataOd.Text = $"<b>{dataPoczatek.ToLongDateString()}</b>";
            lbl_DataDo.Text = $"<b>{dataKoniec.ToLongDateString()}</b>";

            // One control is added per distinct currency. Single throws if the currency id is
            // missing from Waluty or appears there twice.
            foreach (var idWaluta in wydatki.Select(s => s.IdWaluta).Distinct().ToList())
            {
                var wydatkiDlaWaluty = wydatki.Where(w => w.IdWaluta == idWaluta).ToList();
                pokazDaneDlaWaluty(wydatkiDlaWaluty, null, dane?.Waluty?.Single(s => s.IdWaluta == idWaluta), dataPoczatek,
                    dataKoniec);
            }
        }

        void pokazDaneDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek,
            DateTime dataKoniec)
        {
            // A null currency, for example when dane is null, adds nothing.
            if (waluta != null)
            {
                var kontrolka = new SrednieWydVsPrzychDlaWaluty(wydatki, przychody, waluta, dataPoczatek, dataKoniec)
                {
                    Dock = System.Windows.Forms.DockStyle.Top
                };
                xtraScrollableControlDaneDlaWaluty.Controls.Add(kontrolka);
            }
        }

        protected override void wyczyscDane()
        {
            // Removes the per-currency controls so a refresh does not stack new ones on the old.
            usunPaneleWalut(xtraScrollableControlDaneDlaWaluty);
            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";
            lbl_IleWyd.Text = " ";
            progressBarWydatki.Position = 0;
            progressBarWydatki.Properties.Minimum = 0;
            progressBarWydatki.Properties.Maximum = 1;
        }

        protected override void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            base.odswiezPrzedzialDat(dane);

            var minData = minimalnaData(dane?.vWydatki).Date;
            var maxData = maksymalnaData(dane?.vWydatki).Date;
            // The upper bound is one day past the latest expense's date, with the time stripped.
            var maxData2 = maxData.AddDays(1);
            ustawPrzedzialDat(minData, maxData2);
        }

        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            base.ustawBindowania(dane);
            if (dane != null) dane.vWydatki.ListChanged += _ListChanged;
        }

        protected override void zwolnijZasoby()
        {
            // Removes the same handler that ustawBindowania attached, so the list holds no
            // reference to this control.
            if (_dane != null) _dane.vWydatki.ListChanged -= _ListChanged;
            base.zwolnijZasoby();
        }
    }
}
