/*
 * Hosts a deposit profit calculator in a tab, sets the tab heading and passes the chosen currency
 * to it. As in the loan tab, InitializeComponent runs in the constructor only when
 * JestWTrybieProjektowania is true; otherwise OnLoad runs it. ustawKontrolki copies the stored
 * currency to the child once the child exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    [ToolboxItem(true)]
    public partial class ZakladkaZyskZLokaty : BazowaKontrolkaNaZakladke, IZakladka
    {
        Waluta _wybranaWaluta = null;

        #region Public Properties
        /// <summary>
        /// Null until the child calculator has been created.
        /// </summary>
        public DevExpress.XtraCharts.ChartControl ChartControl => kalkulatorZyskuZLokaty?.ChartControl;
        public Waluta WybranaWaluta
        {
            set
            {
                // Only a different instance is stored, and only that refreshes the heading and the
                // child.
                if (_wybranaWaluta != value)
                {
                    _wybranaWaluta = value;
                    ustawKontrolki();
                }
            }
        }
        #endregion Public Properties

        #region Constructor
        public ZakladkaZyskZLokaty()
        {
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();
            ustawKontrolki();
        }
        #endregion  Constructor

        #region Event handlers
        
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Kalkulator zysku z lokat - oblicz odsetki i zysk z lokaty");
            PokazPrzyciskZamknij = false;

            // A currency set before OnLoad builds the child waits in _wybranaWaluta until this
            // runs again.
            if(kalkulatorZyskuZLokaty != null)
            {
                kalkulatorZyskuZLokaty.WybranaWaluta = _wybranaWaluta;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Builds the child only when the constructor returned early.
            if (kalkulatorZyskuZLokaty == null) InitializeComponent();
            ustawKontrolki();
        }
        #endregion Event handlers

        #region Interface implemetation
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }
        
        #endregion interface

        #region Eevents handlers

        /// <summary>
        /// Attached to the child calculator's BackColorChanged, not the tab's, so a new background
        /// on the child is replaced with the header colours.
        /// </summary>
        private void ZakladkaKalkulatorKredytowy_BackColorChanged(object sender, EventArgs e)
        {
            kalkulatorZyskuZLokaty.ForeColor = KolorTekstuNaglowka;
            kalkulatorZyskuZLokaty.BackColor = KolorTlaNaglowka;
        }
        #endregion Event handlers
    }
}
