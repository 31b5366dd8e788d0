/*
 * Hosts the record-count summary analysis control as a tab without a close button. It creates that
 * control lazily on load, hands it the main-window view set through Dane, and forwards print,
 * module-refresh and background-colour requests to it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ZakladkaAnalizaZbiorczaIloscRekordow : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Kept so that a view set before load still reaches the inner control once OnLoad creates
        /// it.
        /// </summary>
        private IOknoGlowneView _dane;

        #region Properties

        public Control KontrolkaDoWydruku => analizaZbiorczaIloscRekordow?.KontrolkaDoWydruku;

        public IOknoGlowneView Dane
        {
            set
            {
                _dane = value;
                ustawKontrolki();
            }
        }

        #endregion

        #region Constructors

        public ZakladkaAnalizaZbiorczaIloscRekordow()
        {
            // Outside design mode, construction stops here, so the inner control stays null until
            // OnLoad.
            if (JestWTrybieProjektowania == false) return;
            InitializeComponent();
            ustawKontrolki();
        }

        #endregion

        #region Public Methods

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            // Does nothing before load, while the inner control is still null.
            analizaZbiorczaIloscRekordow?.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips a second build when design mode already created the control in the
            // constructor.
            if (analizaZbiorczaIloscRekordow == null)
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
            TekstNaglowka = t("Ilości rekordów");
            if (analizaZbiorczaIloscRekordow != null)
            {
                analizaZbiorczaIloscRekordow.Dane = _dane;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Only InitializeComponent wires this handler, so the inner control always exists when it
        /// runs.
        /// </summary>
        private void ZakladkaAnalizaZbiorczaIloscRekordow_BackColorChanged(object sender, EventArgs e)
        {
            analizaZbiorczaIloscRekordow.BackColor = this.BackColor;
        }

        #endregion


    }
}
