/*
 * Shows or hides the groups of the analysis accordion in the data-analysis control, based on which
 * analysis types are requested and which program modules are switched on. Each group appears when
 * at least one of its analysis types is in the array, and groups tied to an optional module also
 * need that module enabled. The partial class's Dispose override releases the designer component
 * container.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Metody

        /// <summary>
        /// Works only on the Visible flags of the accordion elements; it does not add, remove or
        /// reorder them. An empty array hides every group.
        /// </summary>
        private void pokazNaAkordeonieAnalizyDla(TypAnalizy[] typyAnalizDoPokazania)
        {
            // A null array leaves every group's visibility as it was before the call, which
            // differs from an empty array.
            if (typyAnalizDoPokazania != null)
            {
                // Each module flag falls back to false when the settings or their module manager
                // are missing, so the module-gated groups stay hidden in that state.
                bool modulDlugow = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaDlugow]
                    : false;
                bool modulHistoriiOperacji = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.HistoriaOperacji]
                    : false;
                bool modulWierzytelnosci = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci]
                    : false;
                bool modulNieruchomosci = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci]
                    : false;
                bool modulAktywow = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Aktywa]
                    : false;
                // The transfer history needs only one of the two transfer modules; with only
                // savings transfers enabled, for example, this is true.
                bool modulPrzelewow = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null
                    ? Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyDlugami] || Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyOszczednosciami]
                    : false;

                // Expenses, income, savings and the expense-versus-income comparison have no
                // module check, so requesting their types is enough to show them.
                WydatkiAccordionControlElement.Visible = typyAnalizDoPokazania.Contains(TypAnalizy.Wydatek) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.WydatekDlaOgraniczenPoKategorii) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.WydatekDlaOgraniczenPoPodkategorii);

                PrzychodyAccordionControlElement.Visible = typyAnalizDoPokazania.Contains(TypAnalizy.Przychod) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.PrzychodySzacowane);

                OszczednosciAccordionControlElement.Visible = typyAnalizDoPokazania.Contains(TypAnalizy.Oszczednosci) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.StanOszczednosci) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.StanWszystkichOszczednosci);

                DlugiAccordionControlElement.Visible = modulDlugow &&
                    (typyAnalizDoPokazania.Contains(TypAnalizy.Dlug) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.StanDlugu) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.StanWszystkichDlugow));

                WydVSPrzychAccordionControlElement.Visible = typyAnalizDoPokazania.Contains(TypAnalizy.WydatekVsPrzychod) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.WydatekVsPrzychod_SredniaNaOkres) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.WydatekVsPrzychod_Roznice);

                // The debt-versus-savings comparison is gated by the debts module, not a separate
                // one. With DlugVsOszczednosc requested but that module off, the group stays
                // hidden.
                DlugiVSOszczAccordionControlElement.Visible = modulDlugow &&
                    (typyAnalizDoPokazania.Contains(TypAnalizy.DlugVsOszczednosc) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.DlugVsOszczednosc_SredniaNaOkres) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.DlugVsOszczednosc_Roznice));

                // The operation-history and transfer-history groups each match a single analysis
                // type.
                histOperacjiAccordionControlElement.Visible = modulHistoriiOperacji &&
                    typyAnalizDoPokazania.Contains(TypAnalizy.HistoriaOperacji);

                histPrzelewowAccordionControlElement.Visible = modulPrzelewow &&
                    typyAnalizDoPokazania.Contains(TypAnalizy.HistoriaPrzelewow);

                wierzytelnosciAccordionControlElement.Visible = modulWierzytelnosci &&
                    (typyAnalizDoPokazania.Contains(TypAnalizy.Wierzytelnosc) ||
                    typyAnalizDoPokazania.Contains(TypAnalizy.WierzytelnoscNiesplacona));

                // Any one of the meter kinds (TypAnalizy 19 to 32) is enough to show the property
                // group.
                nieruchomosciAccordionControlElement.Visible = modulNieruchomosci &&
                    typyAnalizDoPokazania.Any(t => t >= TypAnalizy.LicznikPradu_Zuzycie && t <= TypAnalizy.LicznikPraduStrefy_ZuzycieKwotowo);

                AktywaAccordionControlElement.Visible = modulAktywow &&
                    typyAnalizDoPokazania.Contains(TypAnalizy.Aktywa);
            }
        }

        /// <summary>
        /// Standard designer dispose pattern: the container is released only on an explicit
        /// dispose, then the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no components needing disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
