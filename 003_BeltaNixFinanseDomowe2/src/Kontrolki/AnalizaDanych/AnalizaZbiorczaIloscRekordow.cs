/*
 * A user control that shows several record-count analyses as pages of a DevExpress navigation
 * pane. It hands the main-window data to the analysis control on each page, translates page
 * titles, hides pages whose program modules are switched off, picks the printable control from the
 * active page, and keeps the pane from collapsing.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaZbiorczaIloscRekordow : _BazowaAnalizaZbiorcza
    {
        public AnalizaZbiorczaIloscRekordow()
        {
            InitializeComponent();
            // Leaves no page selected at start, so zwrocKontrolkeDoWydruku returns null until the
            // user opens a page.
            navigationPane.SelectedPage = null;
        }

        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();
            navigationPageWydVsPrzych.PageText = t("Wydatki i Przychody");
            // Caption repeats the translated PageText here, while Miejsca, Zlecenia and
            // PlanowanePlatnosci get a separate, longer caption.
            navigationPageWydVsPrzych.Caption = navigationPageWydVsPrzych.PageText;
            navigationPageWydatki.PageText = t("Wydatki");
            navigationPageWydatki.Caption = navigationPageWydatki.PageText;
            navigationPagePrzychody.PageText = t("Przychody");
            navigationPagePrzychody.Caption = navigationPagePrzychody.PageText;
            navigationPageMiejsca.PageText = t("Miejsca");
            navigationPageMiejsca.Caption = t("Miejsca wydatków i przychodów");
            navigationPageZlecenia.PageText = t("Zlecenia");
            navigationPageZlecenia.Caption = t("Zlecenia stałe wydatków, przychodów i przelewów");
            navigationPageOszczVsDlugi.PageText = t("Oszczędności i Długi");
            navigationPageOszczVsDlugi.Caption = navigationPageOszczVsDlugi.PageText;
            navigationPagePlanowanePlatnosci.PageText = t("Planowane płatności");
            navigationPagePlanowanePlatnosci.Caption = t("Planowane wydatki i Planowane przychody");
        }

        protected override void ustawDane(IOknoGlowneView dane)
        {
            base.ustawDane(dane);
            // Goes through every page, hidden ones included, and gives the same data object to
            // each child deriving from _BazaRozneAnaliza; other child controls are skipped.
            foreach (NavigationPageBase strona in navigationPane.Pages)
            {
                foreach (Control kontrolka in ((NavigationPage)strona).Controls)
                {
                    if (kontrolka is _BazaRozneAnaliza)
                    {
                        (kontrolka as _BazaRozneAnaliza).Dane = dane;
                    }
                }
            }
        }

        private Control zwrocKontrolkeZAktywnejZakladki()
        {
            Control kontrolka = null;
            NavigationPage strona = navigationPane.SelectedPage as NavigationPage;
            if (strona != null)
            {
                // Takes only the first analysis control on the page; null when the page holds
                // none.
                kontrolka = strona.Controls.OfType<_BazaRozneAnaliza>().FirstOrDefault();
            }
            return kontrolka;
        }

        protected override Control zwrocKontrolkeDoWydruku()
        {
            // Yields null when no page is selected or the page holds no analysis control.
            return (zwrocKontrolkeZAktywnejZakladki() as _BazaRozneAnaliza)?.KontrolkaDoWydruku;
        }

        public override void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            base.UstawKontrolkiZaleznieOdWybranychModulow();
            // A missing settings object or module manager counts as enabled through ?? true, so
            // the pages stay visible.
            bool miejscaWydatkow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.MiejscaWydatkow] ?? true;
            bool miejscaPrzychodow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.MiejscaPrzychodow] ?? true;
            // The page shows if either module is on, e.g. expense places off and income places on
            // gives a visible page.
            navigationPageMiejsca.PageVisible = miejscaWydatkow | miejscaPrzychodow;
            bool zleceniaWydatkow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.ZleceniaStaleWydatkow] ?? true;
            bool zleceniaPrzychodow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.ZleceniaStalePrzychodow] ?? true;
            bool zleceniaPrzelewow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami] ?? true;
            navigationPageZlecenia.PageVisible = zleceniaWydatkow | zleceniaPrzychodow | zleceniaPrzelewow;
            bool planowanePlatnosci = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.Planer] ?? true;
            navigationPagePlanowanePlatnosci.PageVisible = planowanePlatnosci;
        }

        private void navigationPane_StateChanging(object sender, StateChangingEventArgs e)
        {
            // Cancels only a change to Collapsed, so the pane stays expanded while other state
            // changes go through.
            e.Cancel = e.State == NavigationPaneState.Collapsed;
        }
    }
}
