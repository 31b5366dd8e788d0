/*
 * Tab that wraps a Prognozowanie control, shows a header text and a close button, and keeps the
 * child's back colour in step with its own. The controls are built in the constructor or in
 * OnLoad, and ustawKontrolki then passes _dane to the child. Dane must be set before OnLoad, or
 * the child receives null.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie
{
	[ToolboxItem(true)]
    public partial class ZakladkaPrognozowanie : BazowaKontrolkaNaZakladke, IZakladka
    {
        protected DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView _dane;
        public IOknoGlowneView Dane { set { _dane = value; } }

        public ZakladkaPrognozowanie()
        {
            // When JestWTrybieProjektowania is false, the constructor stops here and prognozowanie
            // stays null until OnLoad builds the controls.
            if (!JestWTrybieProjektowania) return;

            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            TekstNaglowka = t("Prognozowanie oszczędności");
            PokazPrzyciskZamknij = true;

            // Skips the child setup when InitializeComponent has not run yet.
            if (prognozowanie != null)
            {
                prognozowanie.UstawDataSource(_dane);
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Builds the controls only if the constructor did not, so they are not created twice.
            if (prognozowanie == null)
                InitializeComponent();

            ustawKontrolki();
        }

        protected override void zwolnijZasoby()
        {
            _dane = null;
            base.zwolnijZasoby();
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        private void ZakladkaPrognozowanie_BackColorChanged(object sender, EventArgs e)
        {
            // This handler is attached inside InitializeComponent, after prognozowanie is created,
            // so the child exists whenever it runs.
            prognozowanie.BackColor = BackColor;
        }
    }
}
