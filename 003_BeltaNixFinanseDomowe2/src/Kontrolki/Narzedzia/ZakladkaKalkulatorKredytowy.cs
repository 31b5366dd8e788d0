/*
 * Hosts a loan calculator control in a tab, sets the tab heading and passes the available
 * currencies and the chosen currency to it. InitializeComponent runs in the constructor only when
 * JestWTrybieProjektowania is true; otherwise OnLoad runs it. Values set before then are kept in
 * fields, and ustawKontrolki copies them to the child once it exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    [ToolboxItem(true)]
    public partial class ZakladkaKalkulatorKredytowy : BazowaKontrolkaNaZakladke, IZakladka
    {
        Waluta _wybranaWaluta = null;

        #region Public Properties
        /// <summary>
        /// Setting this does not call ustawKontrolki, so the list reaches the calculator only on
        /// the next call, on load or on a currency change.
        /// </summary>
        public BindingList<Waluta> Waluty { private get; set; }
        public Waluta WybranaWaluta
        {
            set
            {
                // Assigning the same instance again does nothing, so the child is not refreshed
                // needlessly.
                if (_wybranaWaluta != value)
                {
                    _wybranaWaluta = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Null until the child calculator has been created.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl => kalkulatorKredytowy?.GridControl;

        #endregion Public Properties
        #region Constructor
        public ZakladkaKalkulatorKredytowy()
        {
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();
            ustawKontrolki();
        }

        #endregion  Constructor
        #region Event handlers
        
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Kalkulator kredytowy");
            PokazPrzyciskZamknij = false;

            // OnLoad calls this again after creating the child, so stored values are not lost.
            if(kalkulatorKredytowy != null)
            {
                kalkulatorKredytowy.DostepneWaluty = Waluty;
                kalkulatorKredytowy.WybranaWaluta = _wybranaWaluta;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (kalkulatorKredytowy == null) InitializeComponent();
            ustawKontrolki();
        }
        #endregion Event handlers
        #region Interface implemetation
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }
        
        #endregion interface

        #region Eevents handlers

        private void ZakladkaKalkulatorKredytowy_BackColorChanged(object sender, EventArgs e)
        {
            // Attached to this tab's BackColorChanged, so the calculator takes the header colours,
            // not the new background.
            kalkulatorKredytowy.ForeColor = KolorTekstuNaglowka;
            kalkulatorKredytowy.BackColor = KolorTlaNaglowka;
        }
        #endregion Event handlers
    }
}
