/*
 * Hosts a budget-realisation report in a closable tab and creates the report control lazily.
 * UstawKontrolkiNaZakladce can run before that control exists. In that case it sets
 * _generujPoZaladowaniu, and OnLoad generates the report after InitializeComponent, using the data
 * last stored through Dane.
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
    public partial class ZakladkaAnalizaRealizacjaBudzetu : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Null until InitializeComponent has created the report control.
        /// </summary>
        public Control KontrolkaDoWydruku => realizacjaBudzetu?.KontrolkaDoWydruku;

        public IOknoGlowneView Dane { set { _dane = value; ustawKontrolki(); } }

        private IOknoGlowneView _dane;

        private bool _generujPoZaladowaniu;

        public ZakladkaAnalizaRealizacjaBudzetu() : base()
        {
            // InitializeComponent runs here only when JestWTrybieProjektowania is true; in every
            // other case OnLoad creates the report control.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = true;
            TekstNaglowka = t("Realizacja budżetu");

            _ = realizacjaBudzetu;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Prevents a second InitializeComponent when the constructor already built the report
            // control.
            if (realizacjaBudzetu == null)
                InitializeComponent();

            ustawKontrolki();

            if (_generujPoZaladowaniu)
            {
                // The flag is cleared before generating, so a deferred request produces the report
                // only once.
                _generujPoZaladowaniu = false;
                realizacjaBudzetu?.GenerujRaport(_dane);
            }
        }


        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // The flag is true only when the report control is missing. When the control exists,
            // the report is generated immediately and the flag stays false.
            _generujPoZaladowaniu = realizacjaBudzetu == null;
            realizacjaBudzetu?.GenerujRaport(_dane);
        }
    }
}
