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
    public partial class LaczneWyd : _BazowaPodLacznie
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LaczneWyd"/> class.
        /// </summary>
        public LaczneWyd()
        {
            // Start and end colors are set equal, so the bar is drawn in one solid color.
            InitializeComponent();
            ((DevExpress.XtraEditors.Repository.RepositoryItemBaseProgressBar)progressBarWydatki.Properties).StartColor = UstawieniaProgramu.WydatkiKolorWykresu;
            ((DevExpress.XtraEditors.Repository.RepositoryItemBaseProgressBar)progressBarWydatki.Properties).EndColor = UstawieniaProgramu.WydatkiKolorWykresu;
            progressBarWydatki.BackColor = UstawieniaProgramu.KolorWydatkow;
        }

        /// <summary>
        /// Przetłumacz interfejs
        /// </summary>
        protected override void przetlumaczInterfejs() 
        {
            base.przetlumaczInterfejs();

            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");

            labelControl2.Text = t("Ilość wydatków");
        }

        /// <summary>
        /// Odświerza dane kontrolki
        /// </summary>
        protected override void odswiezDane(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            // bierzemy całe wydatki
            List<vWydatek> wydatkiKalendarza = WydatkiHelper.WybierzDoAnaliz(dane?.vWydatki);

            // bierzemy wydatki z przedziału dat
            List<vWydatek> wydatkiDoWyswietlenia = WydatkiHelper.WybierzZPrzedzialuDat(wydatkiKalendarza, dataPoczatek, dataKoniec);

            int maxWydatkow = wydatkiKalendarza.Count;

            int iloscWydatkow = wydatkiDoWyswietlenia.Count;

            lbl_IleWyd.Text = string.Format("{0}/{1}", iloscWydatkow, maxWydatkow);
            // Maximum is kept at least 1 so an empty expense list never sets a zero range on the
            // bar.
            progressBarWydatki.Properties.Maximum = maxWydatkow <= 0 ? 1 : maxWydatkow;
            progressBarWydatki.Position = iloscWydatkow;

            // Guards the percentage against division by zero; with no expenses the label shows only
            // "0/0". Example: 3 of 12 expenses gives "3/12 (25%)".
            if (maxWydatkow > 0)
            {
                lbl_IleWyd.Text += string.Format(" ({0:#,##0.###########}%)", ((double) iloscWydatkow / (double) maxWydatkow) * 100);
            }

            // The bold tags need AllowHtmlString, which the designer turns on for these labels.
            lbl_DataOd.Text = string.Format("<b>{0}</b>", dataPoczatek.ToLongDateString());
            lbl_DataDo.Text = string.Format("<b>{0}</b>", dataKoniec.ToLongDateString());

            // One summary panel is added per distinct currency among expenses in the range; none
            // are added when the range is empty.
            List<int> walutyWykorzystaneWWydatkach = wydatkiDoWyswietlenia.Select(s => s.IdWaluta).Distinct().ToList();

            foreach (var idWaluta in walutyWykorzystaneWWydatkach)
            {
                var prz4 = wydatkiDoWyswietlenia.Where(w => w.IdWaluta == idWaluta).ToList();

                // Single throws if the currency list holds no entry or more than one entry with
                // this id; a null currency list gives null, and no panel is added.
                pokazDaneDlaWaluty(prz4, null, dane?.Waluty?.Single(s => s.IdWaluta == idWaluta), dataPoczatek, dataKoniec);
            }
        }

        private void pokazDaneDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek, DateTime dataKoniec)
        {
            if (waluta != null)
            {
                // Incomes are passed as null because this view covers expenses only.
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
            // Per-currency panels are removed here, so each refresh must be preceded by this clear
            // or panels stack up.
            usunPaneleWalut(xtraScrollableControlDaneDlaWaluty);

            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";
            lbl_IleWyd.Text = " ";

            progressBarWydatki.Position = 0;
            progressBarWydatki.Properties.Minimum = 0;
            progressBarWydatki.Properties.Maximum = 1;
        }

        /// <summary>
        /// Odświerza przedział dat
        /// </summary>
        protected override void odswiezPrzedzialDat(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView dane)
        {
            // aktualizuj przedział
            base.odswiezPrzedzialDat(dane);

            // ustaw daty w zależności od zawartych wydatków
            DateTime dataPoczatek = minimalnaData(dane?.vWydatki).Date;
            // One day is added so the range end covers the whole last day: an expense dated 14:00
            // on the 5th gives an end of midnight starting the 6th.
            DateTime dataKoniec = maksymalnaData(dane?.vWydatki).Date.AddDays(1);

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
                // The handler added here must be removed in zwolnijZasoby against the same list.
                dane.vWydatki.ListChanged += _ListChanged;
            }
        }

        /// <summary>
        /// Zwolnij zasoby
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Unsubscribes before base cleanup, while _dane still holds the list that was
            // subscribed.
            if (_dane != null)
            {
                _dane.vWydatki.ListChanged -= _ListChanged;
            }

            base.zwolnijZasoby();
        }
    }
}
