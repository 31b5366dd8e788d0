/*
 * Decides, page by page, when the import wizard's Next button may be enabled, and preselects the
 * data file on load. The load handler takes a path from the registry, keeps it only if the file
 * exists, and then runs the refresh. The refresh hides the error panel and then checks the
 * selected page against shared state: the text in the path editor, the read steps in
 * krokiOdczytuDanych, the import object's collections, and each page's skip checkbox. The record
 * pages go through one helper, which also shows the error panel while Next is blocked. The first
 * five pages set AllowNext directly and leave the panel hidden.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Wspolne.ObslugaRejestru;
using System;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Kontrolka implementująca import danych z nieścisłego formatu FD1-3.XX
    /// </summary>
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Przefiltrowanie oszczędności z kilku względów
        /// </summary>
        /// <param name="oszczednosc">oszczędność</param>
        protected override bool filtrujOszczednosci(vOszczednosc oszczednosc)
        {
            // Keeps a saving only when it is shown in the savings table and is not a debt.
            return oszczednosc.PokazujWTabeliOszczednosci && oszczednosc.TypZasobuFinansowego != TypZasobuFinansowego.Dlug;
        }

        private void ImportFD1_Load(object sender, EventArgs e)
        {
            string plikDanych = Rejestr.OdczytajString("Software\\QuaraRen\\FinanseDomowe", "PlikDanych", null, null);
            // A stored path whose file no longer exists is ignored, so the editor stays empty and
            // the welcome page blocks Next.
            if (Plik.SprawdzCzyIstnieje(plikDanych))
            {
                sciezkaDoPlikuZDanymiButtonEdit.EditValue = plikDanych;
            }
            // As in ImportPlik: with no file yet Next is off and the error note hidden from the start.
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Ustawia dostępność przycisku "Dalej" dla aktualnie wybranej strony kreatora
        /// </summary>
        private void odswiezAktywnoscPrzyciskuNEXT()
        {
            // The panel is hidden first, so pages that never call ustawAktywnoscStrony always end
            // with it hidden.
            panelControlBledy.Visible = false;
            BaseWizardPage strona = wizardControl.SelectedPage;

            if (strona == welcomeWizardPage)
            {
                // On the welcome page, Next depends only on whether the path typed or picked in
                // the editor names an existing file.
                welcomeWizardPage.AllowNext = Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as string);
            }
            else if (strona == odczytDanychZPlikuWizardPage)
            {
                // The Count check is needed because All returns true for an empty list, which
                // would let an empty read pass. Every step must be Zakonczono before Next is
                // enabled.
                odczytDanychZPlikuWizardPage.AllowNext = krokiOdczytuDanych != null
                    && krokiOdczytuDanych.Count > 0
                    && krokiOdczytuDanych.All(k => k.Stan == StanOdczytuDanych.Zakonczono);
            }
            else if (strona == wyborOsobWizardPage)
            {
                wyborOsobWizardPage.AllowNext = import != null && import.Osoby != null;
            }
            else if (strona == wyborOszczednosciWizardPage)
            {
                // For savings, only a missing currency blocks Next. Rows with Importuj false are
                // ignored, and ticking the skip box allows Next whatever the rows hold.
                wyborOszczednosciWizardPage.AllowNext = checkEditNieImportujOszczednosci.Checked
                    || (import != null && import.Oszczednosci != null
                        && !import.Oszczednosci.Any(w => w.Importuj && w.Waluta == null));
            }
            else if (strona == wyborDlugowWizardPage)
            {
                // Debts follow the same rule as savings: skip, or no row marked for import lacks a
                // currency.
                wyborDlugowWizardPage.AllowNext = checkEditPominImportDlugow.Checked
                    || (import != null && import.Dlugi != null
                        && !import.Dlugi.Any(w => w.Importuj && w.Waluta == null));
            }
            else if (strona == wyborKategoriiWydatkowWizardPage || strona == wyborKategoriiPrzychodowWizardPage)
            {
                // The category pages return without touching AllowNext, so it keeps whatever value
                // it already has, and the error panel stays hidden.
                return;
            }
            else if (strona == wyborWydatkowWizardPage)
            {
                // Example: skip unticked and one row with Importuj true but KategoriaWydatkow
                // null. Any returns true, the lambda returns false, Next is disabled and the error
                // panel appears.
                ustawAktywnoscStrony(wyborWydatkowWizardPage, checkEditPominImportWydatkow.Checked,
                    () => import != null && import.Wydatki != null
                        && !import.Wydatki.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaWydatkow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborPrzychodowWizardPage)
            {
                ustawAktywnoscStrony(wyborPrzychodowWizardPage, checkEditPominImportPrzychodow.Checked,
                    () => import != null && import.Przychody != null
                        && !import.Przychody.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaPrzychodow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborZlecenStalychWydatkowWizardPage)
            {
                ustawAktywnoscStrony(wyborZlecenStalychWydatkowWizardPage, checkEditPominImportZlecStalWyd.Checked,
                    () => import != null && import.ZleceniaStaleWydatkow != null
                        && !import.ZleceniaStaleWydatkow.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaWydatkow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborZlecenStalychPrzychodowWizardPage)
            {
                ustawAktywnoscStrony(wyborZlecenStalychPrzychodowWizardPage, checkEditPominImportZlecStalPrzych.Checked,
                    () => import != null && import.ZleceniaStalePrzychodow != null
                        && !import.ZleceniaStalePrzychodow.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaPrzychodow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborPlanowanychWydatkowWizardPage)
            {
                ustawAktywnoscStrony(wyborPlanowanychWydatkowWizardPage, checkEditPominImportPlanowanychWydatkow.Checked,
                    () => import != null && import.PlanowaneWydatki != null
                        && !import.PlanowaneWydatki.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaWydatkow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborPlanowanychPrzychodowWizardPage)
            {
                ustawAktywnoscStrony(wyborPlanowanychPrzychodowWizardPage, checkEditPominImportPlanowanychPrzychodow.Checked,
                    () => import != null && import.PlanowanePrzychody != null
                        && !import.PlanowanePrzychody.Any(w => w.Importuj && (w.Osoba == null || w.KategoriaPrzychodow == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborLokatWizardPage)
            {
                // For deposits, the rows need only a person and a saving; there is no category.
                ustawAktywnoscStrony(wyborLokatWizardPage, checkEditPominImportLokat.Checked,
                    () => import != null && import.Lokaty != null
                        && !import.Lokaty.Any(w => w.Importuj && (w.Osoba == null || w.Oszczednosc == null)));
            }
            else if (strona == wyborPrzelewowMiedzyOszczednosciamiWizardPage)
            {
                // A transfer needs a person and both its source and target savings.
                ustawAktywnoscStrony(wyborPrzelewowMiedzyOszczednosciamiWizardPage, checkEditPominImportPrzelewowMiedzyOszczednosciami.Checked,
                    () => import != null && import.HistoriaPrzelewowOszczednosci != null
                        && !import.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj && (w.Osoba == null || w.OszczednoscZ == null || w.OszczednoscNa == null)));
            }
        }

        /// <summary>
        /// Ustawia dostępność przycisku "Dalej" na stronie i pokazuje panel błędów, gdy przejście jest zablokowane
        /// </summary>
        private void ustawAktywnoscStrony(WizardPage strona, bool pominImport, Func<bool> daneKompletne)
        {
            // Because of the short circuit in ||, the completeness check does not run when the
            // import is skipped, so a null import or collection is not examined.
            strona.AllowNext = pominImport || daneKompletne();
            // The panel is shown exactly when Next ends up blocked.
            panelControlBledy.Visible = !strona.AllowNext;
        }
    }
}
