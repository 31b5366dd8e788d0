/*
 * Hosts the combined summary control in a tab without a close button and keeps it supplied with
 * the main window data. Data set through Dane is stored in _dane and passed to the child whenever
 * the child exists. If the child is created only in OnLoad, the following ustawKontrolki call
 * hands it the stored data. Background colour changes of the tab are copied to the child.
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
    public partial class ZakladkaAnalizaZbioczaLacznie : BazowaKontrolkaNaZakladke, IZakladka
    {
        public Control KontrolkaDoWydruku => analizaZbiorczaLacznie?.KontrolkaDoWydruku;

        public IOknoGlowneView Dane { set { _dane = value; ustawKontrolki(); } }

        private IOknoGlowneView _dane;

        public ZakladkaAnalizaZbioczaLacznie() : base()
        {
            // The child is created here only when JestWTrybieProjektowania is true; otherwise
            // OnLoad creates it.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = false;
            TekstNaglowka = t("Łącznie");

            // Before InitializeComponent the child is null, so the data waits in _dane until
            // OnLoad calls this method again.
            if (analizaZbiorczaLacznie != null)
                analizaZbiorczaLacznie.Dane = _dane;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (analizaZbiorczaLacznie == null)
                InitializeComponent();

            ustawKontrolki();
        }


        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            analizaZbiorczaLacznie?.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        /// <summary>
        /// This handler is attached inside InitializeComponent after the child is created, so the
        /// child is set whenever it can fire.
        /// </summary>
        private void ZakladkaAnalizaZbiorczaIloscRekordow_BackColorChanged(object sender, EventArgs e)
        {
            analizaZbiorczaLacznie.BackColor = BackColor;
        }
    }
}
