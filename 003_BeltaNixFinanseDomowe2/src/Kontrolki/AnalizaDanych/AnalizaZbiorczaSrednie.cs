/*
 * Places three averages views in a navigation pane, one per page: expenses against income,
 * expenses alone, and income alone. Data given to this control reaches the analysis control on
 * every page. Printing takes only the control of the selected page, and the pane cannot be
 * collapsed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaZbiorczaSrednie : _BazowaAnalizaZbiorcza
    {
        public AnalizaZbiorczaSrednie()
        {
            InitializeComponent();
            // Sets the selection to null again once initialization is over, so the pane starts
            // with no page chosen.
            navigationPane.SelectedPage = null;
        }

        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();

            // PageText holds the translation and Caption is copied from it, keeping both equal.
            navigationPageWydVsPrzych.PageText = t("Wydatki i Przychody"); navigationPageWydVsPrzych.Caption = navigationPageWydVsPrzych.PageText;
            navigationPageWydatki.PageText = t("Wydatki"); navigationPageWydatki.Caption = navigationPageWydatki.PageText;
            navigationPagePrzychody.PageText = t("Przychody"); navigationPagePrzychody.Caption = navigationPagePrzychody.PageText;
        }

        protected override void ustawDane(IOknoGlowneView dane)
        {
            base.ustawDane(dane);

            foreach (NavigationPage page in navigationPane.Pages)
            {
                foreach (Control c in (page as NavigationPage).Controls)
                {
                    // Controls not derived from _BazaRozneAnaliza are skipped; the rest all get
                    // the same data object.
                    if (c is _BazaRozneAnaliza)
                    {
                        (c as _BazaRozneAnaliza).Dane = dane;
                    }
                }
            }
        }

        private Control zwrocKontrolkeZAktywnejZakladki()
        {
            Control c = null;

            NavigationPage page = navigationPane.SelectedPage as NavigationPage;
            if (page != null)
            {
                // Stays null if nothing is selected or the page has no _BazaRozneAnaliza.
                c = page.Controls.OfType<_BazaRozneAnaliza>().FirstOrDefault();
            }

            return c;
        }

        protected override Control zwrocKontrolkeDoWydruku()
        {
            return (zwrocKontrolkeZAktywnejZakladki() as _BazaRozneAnaliza)?.KontrolkaDoWydruku;
        }

        public override void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            base.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        private void navigationPane_StateChanging(object sender, StateChangingEventArgs e)
        {
            // Only a move into the Collapsed state is cancelled.
            e.Cancel = e.State == NavigationPaneState.Collapsed;
        }
    }
}
