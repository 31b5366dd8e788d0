/*
 * Shows a report of the currently visible expenses in a closable tab and builds the report control
 * only when it is needed. Generation requested before the control exists is deferred through
 * _generujPoZaladowaniu. It is carried out in OnLoad once InitializeComponent has run, using the
 * data last set through Dane.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ZakladkaRaportWydatki : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Returns null while the report control has not been created.
        /// </summary>
        public Control KontrolkaDoWydruku => raportWydatki?.KontrolkaDoWydruku;

        public IOknoGlowneView Dane { set { _dane = value; ustawKontrolki(); } }

        private IOknoGlowneView _dane;

        private bool _generujPoZaladowaniu;

        public ZakladkaRaportWydatki() : base()
        {
            // InitializeComponent runs here only when JestWTrybieProjektowania is true; otherwise
            // OnLoad creates the report control.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = true;
            TekstNaglowka = t("Raport dla widocznych wydatków");

            _ = raportWydatki;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Avoids building the report control twice when the constructor already did it.
            if (raportWydatki == null)
                InitializeComponent();

            ustawKontrolki();

            if (_generujPoZaladowaniu)
            {
                _generujPoZaladowaniu = false;
                raportWydatki?.GenerujRaport(_dane);
            }
        }


        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // The flag is true only when the report control is missing. When the control exists,
            // the report is generated at once and no deferred run is left pending.
            _generujPoZaladowaniu = raportWydatki == null;
            raportWydatki?.GenerujRaport(_dane);
        }
    }
}
