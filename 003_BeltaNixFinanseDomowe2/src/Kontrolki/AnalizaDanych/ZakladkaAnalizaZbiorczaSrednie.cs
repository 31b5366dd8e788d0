/*
 * Hosts the averages summary analysis control as a tab without a close button. The control is
 * built on load, receives the main-window view stored from Dane, and is exposed for printing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ZakladkaAnalizaZbiorczaSrednie : BazowaKontrolkaNaZakladke, IZakladka
    {
        private IOknoGlowneView _dane;

        #region Properties

        /// <summary>
        /// Returns null while the inner control has not been built yet.
        /// </summary>
        public Control KontrolkaDoWydruku => analizaZbiorczaSrednie?.KontrolkaDoWydruku;

        public IOknoGlowneView Dane
        {
            set
            {
                _dane = value;
                // The view reaches the inner control whether it is set before or after load: here
                // if the control exists, otherwise through OnLoad.
                ustawKontrolki();
            }
        }

        #endregion

        #region Constructors

        public ZakladkaAnalizaZbiorczaSrednie()
        {
            // At run time the constructor builds nothing, and OnLoad does the work.
            if (JestWTrybieProjektowania == false) return;
            InitializeComponent();
            ustawKontrolki();
        }

        #endregion

        #region Public Methods

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Prevents rebuilding a control that the design-mode constructor already made.
            if (analizaZbiorczaSrednie == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }

        #endregion

        #region Private Methods
        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = false;
            TekstNaglowka = t("Średnie");
            if (analizaZbiorczaSrednie != null)
            {
                analizaZbiorczaSrednie.Dane = _dane;
            }
        }
        #endregion

        #region Events
        private void ZakladkaAnalizaZbiorczaSrednie_BackColorChanged(object sender, EventArgs e)
        {
            analizaZbiorczaSrednie.BackColor = this.BackColor;
        }

        #endregion


    }
}
