/*
 * Handles the events of a multi-page wizard that reads data from a user-chosen file and imports
 * the selected records. Pressing Next on each page prepares the page that follows it: it enables
 * that page, stores what was chosen on the current page and sizes the columns of the next grid.
 * The first page creates the importer if none exists and reads the data while a wait form is
 * shown. Changing the file path disposes the importer, so the next pass through the first page
 * builds a new one for the new path. Finish runs the import, then restarts the program on success
 * or logs the error and exits on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraSplashScreen;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Zdarzenia

        /// <summary>
        /// Each branch is chosen by the page being left, not the page being entered, so its work
        /// prepares the following page. Setting e.Handled and returning keeps the wizard on the
        /// current page. Only the expenses and incomes branches do this, when attachments cannot be
        /// copied.
        /// </summary>
        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == welcomeWizardPage)
            {
                // Shows the wait form only when no splash form is already registered, so one is
                // never opened twice. The finally block below closes it whether reading succeeds
                // or throws.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
                }

                try
                {
                    // The importer is built once per chosen file. The path-change handler disposes
                    // it and sets it to null, so returning to this page and pressing Next again
                    // reuses it unless the path was changed in between.
                    if (importer == null)
                    {
                        // The connection string is taken from the path editor's value; a value
                        // that is not a string becomes null here. The same data source value is
                        // passed both to the constructor and to the options object.
                        importer = new Importer(bazaDanych,
                            ZrodloImportowanychDanych.FinanseDomowe1,
                            new OpcjeImportuDanychFD1
                            {
                                ConnString = sciezkaDoPlikuZDanymiButtonEdit.EditValue as string,
                                UzytkownikRobiacyImport = dane.ZalogowanyUzytkownik,
                                Waluty = Waluty,
                                FolderZapisuZalacznikow = Program.Ustawienia.SciezkaDoFolderuZalacznikow,
                                ZrodloImportowanychDanych = ZrodloImportowanychDanych.FinanseDomowe1
                            });
                    }

                    // Clearing first keeps the step list from collecting duplicates when the user
                    // goes back to this page and presses Next again.
                    krokiOdczytuDanych.Clear();
                    // Each importer entry pairs a step key with its action. Both, plus a display
                    // name from przetlumaczNazweKroku, are copied into the list that the
                    // read-steps grid shows and that the tooltip handler inspects for errors.
                    foreach (var krok in importer.KrokiOdczytuDanych)
                    {
                        krokiOdczytuDanych.Add(new KrokOdczytuDanychDoInterfejsu
                        {
                            Akcja = krok.Value,
                            KrokOdczytuDanych = krok.Key,
                            NazwaKroku = przetlumaczNazweKroku(krok.Key),
                        });
                    }

                    // Reading runs while the wait form is displayed. If it throws, the finally
                    // block still closes the wait form and the exception leaves this handler.
                    odczytajDaneDoImportu();
                }
                finally
                {
                    SplashScreenManager.CloseForm(false, true);
                }
            }
            else if (e.Page == odczytDanychZPlikuWizardPage)
            {
                // Data sources and bindings are set only after the read page, because the data to
                // bind exists only after odczytajDaneDoImportu has run.
                przypnijDataSourceDoKontrolek();

                ustawBindowania();

                ustawEnabledOsobom();
            }
            else if (e.Page == wyborOsobWizardPage)
            {
                ustawEnabledOszczednosciom();

                ustawWybraneOsoby();
            }
            else if (e.Page == wyborOszczednosciWizardPage)
            {
                ustawEnabledDlugom();
                
                ustawWybraneOszczednosci();
            }
            else if (e.Page == wyborDlugowWizardPage)
            {
                ustawEnabledKategoriomWydatkow();

                ustawWybraneDlugi();
            }
            else if (e.Page == wyborKategoriiWydatkowWizardPage)
            {
                ustawEnabledKategoriomPrzychodow();
                
                ustawWybraneKategorieWydatkow();
            }
            else if (e.Page == wyborKategoriiPrzychodowWizardPage)
            {
                ustawEnabledWydatkom();

                ustawWybraneKategoriePrzychodow();

                wydatkiGridView.BestFitColumns();
                // The attachment column is only ever switched on here, never off, so once shown it
                // stays visible for the rest of the wizard.
                if (importFD1.Wydatki != null)
                {
                    if (importFD1.Wydatki.Any(a => !string.IsNullOrEmpty(a.Zalacznik)))
                    {
                        gridColumnWydZalacznik.Visible = true;
                    }
                }
                
                // && binds tighter than ||, so the debt column shows if any expense repays a debt,
                // or if at least one debt was read. For example, zero such expenses but two debts
                // still shows it; zero of both hides it.
                if (importFD1.Wydatki != null && importFD1.Wydatki.Any(a => a.IdDlugSplacany.HasValue) ||
                    importFD1.Dlugi != null && importFD1.Dlugi.Count > 0)
                {
                    gridColumnWydDlugSplacany.Visible = true;
                }
                else
                {
                    gridColumnWydDlugSplacany.Visible = false;
                }
            }
            else if (e.Page == wyborWydatkowWizardPage)
            {
                ustawEnabledPrzychodom();

                przychodyGridView.BestFitColumns();

                if (importFD1.Przychody != null)
                {
                    if (importFD1.Przychody.Any(a => !string.IsNullOrEmpty(a.Zalacznik)))
                    {
                        gridColumnPrzychZalacznik.Visible = true;
                    }
                }

                // Checked when leaving the expenses page, and only rows marked for import count.
                // The attachment folder from the program settings must exist and must not be
                // read-only, or Next is refused.
                if (importFD1.Wydatki != null)
                {
                    if (importFD1.Wydatki.Any(a => a.Importuj && !string.IsNullOrEmpty(a.Zalacznik)))
                    {
                        string folderZaszyfrowanychPlikow = Program.Ustawienia.SciezkaDoFolderuZalacznikow;
                        // When Folder.Istnieje returns false, the else branch reports that no
                        // attachment folder is set.
                        if (Folder.Istnieje(folderZaszyfrowanychPlikow))
                        {
                            if (Folder.JestTylkoDoOdczytu(folderZaszyfrowanychPlikow))
                            {
                                XtraMessageBox.Show(string.Format("{0}.\n{1} \"{2}\".\n{3}.",
                                        t("Co najmniej jeden z importowanych wydatków ma załączony plik, posiada załącznik"),
                                        t("Nie można zaimportować wydatków z załącznikami ponieważ nie masz uprawnień do kopiowania plików do folderu"),
                                        folderZaszyfrowanychPlikow,
                                        t("Wskaż inny folder, do którego kopiowane będą załączniki, w opcjach programu")),
                                    "BŁĄD !!!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                // Handled cancels the page change, so the user stays on the
                                // expenses page and can deselect those rows or change the folder
                                // in the program options.
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(string.Format("{0}.\n{1}.\n{2}.",
                                    t("Co najmniej jeden z importowanych wydatków ma załączony plik, posiada załącznik"),
                                    t("Nie można zaimportować wydatków z załącznikami ponieważ folder składowania załączników nie jest wskazany"),
                                    t("Wskaż folder, do którego kopiowane będą załączniki, w opcjach programu")),
                                "BŁĄD !!!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            else if (e.Page == wyborPrzychodowWizardPage)
            {
                ustawEnabledZleceniomStalymWydatkow();

                zlecStalWydGridView.BestFitColumns();

                // Same folder check as for expenses, applied to incomes marked for import when
                // leaving the incomes page.
                if (importFD1.Przychody != null)
                {
                    if (importFD1.Przychody.Any(a => a.Importuj && !string.IsNullOrEmpty(a.Zalacznik)))
                    {
                        string folderZaszyfrowanychPlikow = Program.Ustawienia.SciezkaDoFolderuZalacznikow;
                        if (Folder.Istnieje(folderZaszyfrowanychPlikow))
                        {
                            if (Folder.JestTylkoDoOdczytu(folderZaszyfrowanychPlikow))
                            {
                                XtraMessageBox.Show(string.Format("{0}.\n{1} \"{2}\".\n{3}.",
                                        t("Co najmniej jeden z importowanych przychodów ma załączony plik, posiada załącznik"),
                                        t("Nie można zaimportować przychodów z załącznikami ponieważ nie masz uprawnień do kopiowania plików do folderu"),
                                        folderZaszyfrowanychPlikow,
                                        t("Wskaż inny folder, do którego kopiowane będą załączniki, w opcjach programu")),
                                    "BŁĄD !!!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                                // Cancels the move so the user stays on the incomes page.
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(string.Format("{0}.\n{1}.\n{2}.",
                                    t("Co najmniej jeden z importowanych przychodów ma załączony plik, posiada załącznik"),
                                    t("Nie można zaimportować przychodów z załącznikami ponieważ folder składowania załączników nie jest wskazany"),
                                    t("Wskaż folder, do którego kopiowane będą załączniki, w opcjach programu")),
                                "BŁĄD !!!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            else if (e.Page == wyborZlecenStalychWydatkowWizardPage)
            {
                ustawEnabledZleceniomStalymPrzychodow();
                // The standing-order history option is enabled together with the next page, after
                // the expense standing orders have been seen.
                ustawEnabledImportujHistoriiZlecenStalychWydatkow();

                zlecStalPrzychGridView.BestFitColumns();
            }
            else if (e.Page == wyborZlecenStalychPrzychodowWizardPage)
            {
                ustawEnabledPlanowanymWydatkom();
                ustawEnabledImportujHistoriiZlecenStalychPrzychodow();

                planowaneWydatkiGridView.BestFitColumns();
            }
            else if (e.Page == wyborPlanowanychWydatkowWizardPage)
            {
                ustawEnabledPlanowanymPrzychodom();

                planowanePrzychodyGridView.BestFitColumns();
            }
            else if (e.Page == wyborPlanowanychPrzychodowWizardPage)
            {
                // Expanding all groups first shows every grouped row when the page opens, and the
                // column sizing below then works on those rows too.
                lokatyGridView.ExpandAllGroups();
                harmonogramyLokatGridView.ExpandAllGroups();

                lokatyGridView.BestFitColumns();
                harmonogramyLokatGridView.BestFitColumns();

                ustawEnabledLokatomHarmonogramomLokat();
            }
            else if (e.Page == wyborLokatWizardPage)
            {
                ustawEnabledHistoriiPrzelewowMiedzyOszczednosciami();

                historiaPrzelewowOszczednosciGridView.BestFitColumns();
            }
        }

        /// <summary>
        /// Closes the whole form that hosts the wizard, not only the wizard control.
        /// </summary>
        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            wizardControl.FindForm().Close();
        }

        /// <summary>
        /// Runs the whole import when Finish is pressed. A false result from Importuj cancels
        /// closing and keeps the wizard open. An exception ends the application after the error is
        /// logged.
        /// </summary>
        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            // The wait form is shown only if none is already registered. There is no finally block
            // here, so every exit path below closes it itself.
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
            }

            try
            {
                // A false result sets Cancel and returns, so the message and restart below are skipped.
                if (!importer.Importuj())
                {
                    e.Cancel = true;
                    // Closed before returning, because the early return skips the close call
                    // further down.
                    SplashScreenManager.CloseForm(false, true);
                    return;
                }

                // The wait form is closed before the message box so the message is not hidden
                // behind it.
                SplashScreenManager.CloseForm(false, true);

                XtraMessageBox.Show(string.Format("{0}.\n{1}",
                        t("Dane zaimportowane"),
                        t("Program zostanie uruchomiony ponownie.")),
                    t("Informacja"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // After a successful import the program is restarted instead of returning to the
                // wizard.
                Program.UruchomPonownie();
            }
            catch (Exception ex)
            {
                // Closing the wait form first keeps the error dialogs below from opening behind
                // it.
                SplashScreenManager.CloseForm(false, true);

                // The exception is written to the event log before the user is asked anything, so
                // the log window opened below already contains it.
                Program.Ustawienia.DziennikZdarzen.DodajBlad(
                    "Nie udało się zaimportować danych.", ex);

                // Answering Yes opens the event log window modally, owned by this control. Either
                // answer then leads to the restart notice and exit.
                if (XtraMessageBox.Show(string.Format("{0}.\n{1}: {2}\n\n{3}",
                            t("Nie udało się zaimportować danych"),
                            t("Powód"),
                            ex.Message,
                            t("Czy powiadomić o tym autora programu ?")),
                        t("BŁĄD !!!"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    using (FormDziennikZdarzen form =
                        new FormDziennikZdarzen(Program.Ustawienia.DziennikZdarzen))
                    {
                        form.ShowDialog(this);
                    }
                }

                XtraMessageBox.Show(t("Proszę uruchomić program ponownie."),
                    t("Informacja"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // After a failed import the application exits instead of restarting, and the user
                // must start it again by hand.
                Application.Exit();
            }
        }

        /// <summary>
        /// Supplies a tooltip only for data cells of the read-steps grid whose step row carries an
        /// Error. Cells in other grids, headers and rows without an error get no tooltip.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is DevExpress.XtraGrid.GridControl)
            {
                DevExpress.XtraGrid.GridControl grid = e.SelectedControl as DevExpress.XtraGrid.GridControl;
                DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (grid != null && gridView != null)
                {
                    GridViewInfo viewInfo = gridView.GetViewInfo() as GridViewInfo;
                    // The grid is hit-tested at the mouse position to find which cell, if any, is
                    // under the pointer.
                    var hitInfo = gridView.CalcHitInfo(e.ControlMousePosition.X, e.ControlMousePosition.Y);
                    if (viewInfo != null && hitInfo != null)
                    {
                        if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell &&
                            gridView.IsValidRowHandle(hitInfo.RowHandle))
                        {
                            if (gridView == odczytDanychGridView)
                            {
                                KrokOdczytuDanychDoInterfejsu row = gridView.GetRow(hitInfo.RowHandle) as KrokOdczytuDanychDoInterfejsu;
                                if (row != null && row.Error != null)
                                {
                                    // The error object is passed as the tooltip's identifying
                                    // object, with its message as the text and an error icon.
                                    e.Info = new ToolTipControlInfo(row.Error, row.Error.Message, t("Błąd"), ToolTipIconType.Error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The next-error button calls the search helper for the current page, starting from the
        /// focused row of that page's grid. On the deposits page it works only when the deposits
        /// tab is selected. On pages not listed here it does nothing.
        /// </summary>
        private void simpleButtonNastepnyBlad_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wyborWydatkowWizardPage)
            {
                pokazBlednyWydatek(wydatkiGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborPrzychodowWizardPage)
            {
                pokazBlednyPrzychod(przychodyGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborZlecenStalychWydatkowWizardPage)
            {
                pokazBledneZlecenieStaleWydatkow(zlecStalWydGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborZlecenStalychPrzychodowWizardPage)
            {
                pokazBledneZlecenieStalePrzychodow(zlecStalPrzychGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborPlanowanychWydatkowWizardPage)
            {
                pokazBlednyPlanowanyWydatek(planowaneWydatkiGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborPlanowanychPrzychodowWizardPage)
            {
                pokazBlednyPlanowanyPrzychod(planowanePrzychodyGridView.FocusedRowHandle);
            }
            else if (wizardControl.SelectedPage == wyborLokatWizardPage)
            {
                if (xtraTabControlLokaty.SelectedTabPage == xtraTabPageLokaty)
                {
                    pokazBlednaLokate(lokatyGridView.FocusedRowHandle);
                }
            }
            else if (wizardControl.SelectedPage == wyborPrzelewowMiedzyOszczednosciamiWizardPage)
            {
                pokazBlednyPrzelewMiedzyOszczednosciami(historiaPrzelewowOszczednosciGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// When a lookup editor's data source is an empty collection, a message tells the user
        /// which earlier step to make a selection in. The editor is matched by its repository
        /// item's Name, and names not listed produce no message.
        /// </summary>
        private void repositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEditBase edit = sender as LookUpEditBase;
            ICollection dataSource = edit?.Properties.DataSource as ICollection;
            if (edit != null && dataSource.Count == 0)
            {
                switch (edit.Properties.Name)
                {
                    // All three expense-category tree lookups share one message.
                    case "repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd":
                    case "repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd":
                    case "repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd":
                        XtraMessageBox.Show(t("Brak kategorii wydatków. Wybierz kategorie do importu we wcześniejszym kroku."),
                        t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    case "repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych":
                    case "repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych":
                    case "repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych":
                        XtraMessageBox.Show(t("Brak kategorii przychodów. Wybierz kategorie do importu we wcześniejszym kroku."),
                            t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    // All person lookups share one message about choosing people in an earlier
                    // step.
                    case " repositoryItemLookUpEditWydatekOsoba":
                    case "repositoryItemLookUpEditPrzychodOsoba":
                    case "repositoryItemLookUpEditZlecStalWydOsoba":
                    case "repositoryItemLookUpEditZlecStalPrzychOsoba":
                    case "repositoryItemLookUpEditPlanowaneWydOsoba":
                    case "repositoryItemLookUpEditPlanowanePrzychodyOsoba":
                    case "repositoryItemLookUpEditLokataOsoba":
                    case "repositoryItemLookUpEditHistPrzelOsoba":
                        XtraMessageBox.Show(t("Brak osób. Wybierz osoby do importu we wcześniejszym kroku."),
                            t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    // Savings lookups, including both sides of a transfer between savings, share
                    // one message.
                    case "repositoryItemLookUpEditWydatekOszczednosc":
                    case "repositoryItemLookUpEditPrzychodOszczednosc":
                    case "repositoryItemLookUpEditZlecStaleWydOszczednosc":
                    case "repositoryItemLookUpEditZlecStalePrzychOszczednosc":
                    case "repositoryItemLookUpEditPlanowaneWydOszczednosc":
                    case "repositoryItemLookUpEditPlanowanePrzychOszczednosc":
                    case "repositoryItemLookUpEditLokataOszczednosc":
                    case "repositoryItemLookUpEditHistPrzelOszczednoscZ":
                    case "repositoryItemLookUpEditHistPrzelOszczednoscNa":
                        XtraMessageBox.Show(t("Brak oszczędności. Wybierz oszczędności do importu we wcześniejszym kroku."),
                            t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
            }
        }

        /// <summary>
        /// Marks the path editor with a critical error when the file does not exist, and clears the
        /// mark when it does. Any change disposes the importer so the next pass through the first
        /// page reads the new file. It then refreshes whether Next is enabled.
        /// </summary>
        private void sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(sciezkaDoPlikuZDanymiButtonEdit, t("Wskazany plik nie istnieje"), Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as string)
                ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.None : DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            if (importer != null)
            {
                // Disposing before nulling releases whatever the importer holds for the previous
                // file.
                importer.Dispose();
                importer = null;
            }
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Button index 0 opens a file picker and index 1 opens the folder that contains the chosen
        /// file. Any other index does nothing.
        /// </summary>
        private void sciezkaDoPlikuZDanymiButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit edit = sender as DevExpress.XtraEditors.ButtonEdit;
            int indexGuzika = e.Button.Index;
            switch (indexGuzika)
            {
                case 0:
                    using (OpenFileDialog openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.Multiselect = false;
                        openFileDialog.Filter = "Baza danych FD1 (*.dat)|*.dat|Wszystkie pliki (*.*)|*.*";

                        // The dialog starts in the current file's folder only when the editor text
                        // points to an existing file; otherwise the dialog's default folder is
                        // used.
                        if (edit.EditValue != null && File.Exists(edit.Text))
                        {
                            openFileDialog.InitialDirectory = Path.GetDirectoryName(edit.Text);
                        }

                        if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            edit.EditValue = openFileDialog.FileName;
                        }
                        // Called explicitly even when the dialog is cancelled, so the error mark,
                        // the importer disposal and the Next button state are refreshed in every
                        // case.
                        sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged(sender, e);
                    }
                    break;
                case 1:
                    // A folder can be opened only when a path is set and the file exists; each
                    // failure gets its own message.
                    if (edit.EditValue != null)
                    {
                        if (File.Exists(edit.Text))
                        {
                            // Starts a process whose file name is the folder that contains the
                            // chosen file.
                            Process explorer = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = Path.GetDirectoryName(edit.Text)
                                }
                            };

                            explorer.Start();
                        }
                        else
                        {
                            XtraMessageBox.Show(t("Nie można otworzyć podanej lokalizacji ponieważ nie wskazano pliku lub wskazany plik nie istnieje") + " !!!",
                                t("BŁĄD !!!"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(t("Wskaż plik") + " !!!",
                            t("BŁĄD !!!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Keeps the name from the base class for every step except the data-source connection
        /// step, which gets a name that refers to the Finanse domowe 1.0 database.
        /// </summary>
        protected override string przetlumaczNazweKroku(DralaVel.FinanseDomowe2.BLL.ImportDanych.KrokOdczytuDanych krokImportera)
        {
            string nazwa = base.przetlumaczNazweKroku(krokImportera);

            if (krokImportera == DralaVel.FinanseDomowe2.BLL.ImportDanych.KrokOdczytuDanych.PoloczenieZeZrodlemDanych)
            {
                nazwa = t("Łączenie z bazą danych programu Finanse domowe 1.0");
            }

            return nazwa;
        }

        /// <summary>
        /// Sets the import flag on every person in import.Osoby to the given value, then refreshes
        /// the people grid so the check boxes show it. Does nothing when the list is null.
        /// </summary>
        private void zaznaczOdznaczWszystkieOsoby(bool zaznacz)
        {
            if (import.Osoby != null)
            {
                foreach (OsobaImport osoba in import.Osoby)
                {
                    osoba.Importuj = zaznacz;
                }

                // RefreshData is needed because the flags were changed directly on the objects
                // rather than through the grid.
                osobyGridView.RefreshData();
            }
        }

        #endregion
    }
}
