/*
 * Drives the page-to-page navigation of a file import wizard and does the work tied to leaving
 * each page. On the welcome page, Next builds the import options and the importer, loads the Excel
 * content and widens the selection. On the data page it fills the operation-type grid. On the
 * operation-type page it splits the rows by kind. On the column-settings pages it reads the rows
 * into importPlik. When the file holds only one kind of operation, both Next and Prev skip pages
 * by setting e.Handled and choosing SelectedPage directly. usunPusteKolumnyIWiersze removes fully
 * blank columns and rows from the first worksheet.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == welcomeWizardPage)
            {
                // The wait form is shown only when no splash form is active, and the finally block
                // closes it however the try block ends.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
                }

                try
                {
                    var opcjeImportu = ustawOpcjeImportu(sciezkaDoPlikuZDanymiButtonEdit.EditValue as string);
                    // The importer is created only on the first pass through this page, and later
                    // passes reuse that instance.
                    if (importer == null)
                    {
                        importer = new Importer(bazaDanych,
                                                opcjeImportu.ZrodloImportowanychDanych,
                                                opcjeImportu);
                    }

                    // Clears the reading steps so that entries from an earlier pass through this
                    // page are not kept.
                    krokiOdczytuDanych.Clear();

                    if (opcjeImportu.ZrodloImportowanychDanych == ZrodloImportowanychDanych.PlikExcel)
                    {
                        if (!odczytajZawartoscPlikuExcel(opcjeImportu.ConnString))
                        {
                            // Reading failed, so the event is marked handled to keep the wizard on
                            // this page and nothing below runs. The finally block still closes the
                            // wait form.
                            e.Handled = true;
                            return;
                        }

                        var zaznaczenie = spreadsheetControl?.SelectedCell;
                        // If the user left just one cell selected, the selection is widened to the
                        // worksheet's whole data range. The selection-changed handler is then
                        // called by hand so the rest of the form reacts as if the user had made
                        // that selection. For example, a cursor on A1 becomes a selection such as
                        // A1:F40.
                        if (zaznaczenie?.RowCount == 1 && zaznaczenie.ColumnCount == 1)
                        {
                            zaznaczenie = spreadsheetControl.ActiveWorksheet?.GetDataRange();
                            if (zaznaczenie != null)
                            {
                                spreadsheetControl.SetSelectedRanges(new List<Range>() { zaznaczenie });
                                spreadsheetControl_SelectionChanged(spreadsheetControl, e);
                            }
                        }

                    }
                }
                finally
                {
                    SplashScreenManager.CloseForm(false, true);
                }
            }
            else if (e.Page == daneWizardPage)
            {
                // Columns are cleared before rebinding so that columns from an earlier selection
                // are not kept.
                gridViewTypOperacji.Columns.Clear();
                gridControlTypOperacji.DataSource = odczytajDaneZeSpreadSheeta(spreadsheetControl.ActiveWorksheet.Selection);

                // The lookup returns null when the data read from the sheet has no column of that
                // name, and the column then keeps its default editor.
                var kolumnaTypOperacji = gridViewTypOperacji.Columns[NAZWA_KOLUMNY_TYP_OPERACJI];
                if (kolumnaTypOperacji != null)
                {
                    kolumnaTypOperacji.ColumnEdit = repositoryItemGridLookUpEditTypOperacji;
                    kolumnaTypOperacji.SortMode = ColumnSortMode.DisplayText;
                }

                //Jeżeli wystarcza informacja z poprzedniego kroku, aby pominąć krok określania kolumn to tę opcję stosujemy 
                var rodzajOperacji = zwrocRodzajImportowanejOperacji();
                // When a single operation kind is known, this handler calls itself for the
                // operation-types page to run that page's work. It then cancels the normal move
                // and jumps straight to the column-settings page for that kind.
                if (rodzajOperacji.HasValue)
                {
                    switch (rodzajOperacji)
                    {
                        case RodzajImportowanejOperacji.Wydatek
                            : //W wizardControl_NextClick() ustawiam dane gridy z Wydatkami i Przychodami. Jeżeli nie zrobię tego w tym miejscu to szczytuje zawieszaniem okna
                            wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(typyOperacjiWizardPage));
                            e.Handled = true;
                            wizardControl.SelectedPage = ustawieniaKolumnWydatkiWizardPage;

                            break;

                        case RodzajImportowanejOperacji.Przychod
                            : //W wizardControl_NextClick() ustawiam dane gridy z Wydatkami i Przychodami. Jeżeli nie zrobię tego w tym miejscu to szczytuje zawieszaniem okna
                            wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(typyOperacjiWizardPage));
                            e.Handled = true;
                            wizardControl.SelectedPage = ustawieniaKolumnPrzychodyWizardPage;

                            break;
                    }
                }
            }
            else if (e.Page == typyOperacjiWizardPage)
            {
                var wprowadzoneTypyOperacji = zwrocUstawioneRodzajeOperacji();
                // With the mixed-data option checked, a single distinct type across all rows
                // contradicts that choice, so the wizard stays here and shows an error. For
                // example, three rows all set to Wydatek give a distinct count of 1. An empty list
                // gives 0 and passes.
                if (checkEditWPlikuSaDaneMieszane.Checked && wprowadzoneTypyOperacji.Distinct().Count() == 1)
                {
                    XtraMessageBox.Show(
                                        t("Uwaga. W niniejszym kroku kreatora ustawiono typy operacji.\nUstawiony typ operacji jest jednakowy dla wszystkich wierszy.\nW pierwszym kroku kreatora importu wybrano opcję \"W pliku są różne rodzaje danych\".\nWróć, proszę, do pierwszego kroku kreatora i ustaw że w pliku są albo wydatki albo przychody lub przejrzyj jeszcze raz ustawione typy operacji w celu weryfikacji czy w pliku są rzeczywiście różne rodzaje danych."),
                                        t("Błąd"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    e.Handled = true;
                    return;
                }

                // The rows are split into expenses and incomes by their types before
                // przypnijDataSourceDoKontrolek runs, so it binds the freshly selected sets.
                wybierzOperacjeTypuWydatki();
                wybierzOperacjeTypuPrzychody();
                przypnijDataSourceDoKontrolek();
            }
            else if (e.Page == ustawieniaKolumnWydatkiWizardPage)
            {
                // The expenses are read from the sheet and handed to importPlik first, so the
                // expense grid is set up and refreshed against the new rows.
                importPlik.UstawOdczytaneWydatki(odczytajWydatkiZArkusza());

                ustawGridaWydatiZaleznieOdWybranychKolumn();
                wydatkiGridView.RefreshData();
            }
            else if (e.Page == wizardPageWydatkiDoImportu)
            {
                // For an expense-only import the income pages are skipped and the wizard goes
                // straight to completion.
                if (zwrocRodzajImportowanejOperacji() == RodzajImportowanejOperacji.Wydatek)
                {
                    e.Handled = true;
                    wizardControl.SelectedPage = completionWizardPage;
                }
            }
            else if (e.Page == ustawieniaKolumnPrzychodyWizardPage)
            {
                // The incomes are stored in importPlik before the income grid is configured and
                // refreshed.
                importPlik.UstawOdczytanePrzychody(odczytajPrzychodyZArkusza());

                ustawGridaPrzychodyZaleznieOdWybranychKolumn();
                przychodyGridView.RefreshData();
            }
        }

        /// <summary>
        /// Mirrors the page skips of wizardControl_NextClick when going back. From completion in an
        /// expense-only import it returns to the expense review page. From either column-settings
        /// page it returns to the data page whenever a single kind is known, skipping the
        /// operation-types page.
        /// </summary>
        private void wizardControl_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            var rodzajOperacji = zwrocRodzajImportowanejOperacji();
            if (e.Page == completionWizardPage
                && rodzajOperacji == RodzajImportowanejOperacji.Wydatek)
            {
                e.Handled = true;
                wizardControl.SelectedPage = wizardPageWydatkiDoImportu;
            }

            // This check runs independently of the one above, so each condition sets its own
            // target page.
            if ((e.Page == ustawieniaKolumnWydatkiWizardPage
                || e.Page == ustawieniaKolumnPrzychodyWizardPage)
                && rodzajOperacji != null)
            {
                e.Handled = true;
                wizardControl.SelectedPage = daneWizardPage;
            }
        }

        /// <summary>
        /// Removes columns and then rows of the first worksheet whose cells all have empty display
        /// text, scanning from index 0 up to the used range's last column and row.
        /// </summary>
        private void usunPusteKolumnyIWiersze(SpreadsheetControl spreadsheet)
        {
            var range = spreadsheet?.Document?.Worksheets[0]?.GetUsedRange();
            var komorki = spreadsheet?.Document?.Worksheets[0]?.Cells;
            if (range != null && komorki != null)
            {
                // Columns are scanned from the highest index down so that a deletion only shifts
                // columns already checked. For example, deleting column 2 moves column 3 into slot
                // 2, but column 3 was already visited.
                for (var i = range.RightColumnIndex; i >= 0; i--)
                {
                    bool czyPusta = true;
                    for (var j = 0; j <= range.BottomRowIndex; j++)
                    {
                        if (!string.IsNullOrEmpty(komorki[j, i].DisplayText))
                        {
                            czyPusta = false;
                            break;
                        }
                    }
                    if (czyPusta)
                    {
                        spreadsheet.Document.Worksheets[0].Columns[i].Delete(DeleteMode.EntireColumn);
                    }

                }

                // Rows are also scanned bottom-up for the same reason. The inner bound was
                // captured before the column deletions, and cells beyond the remaining columns
                // hold no text, so they do not affect the check.
                for (var i = range.BottomRowIndex; i >= 0; i--)
                {
                    bool czyPusta = true;
                    for (var j = 0; j <= range.RightColumnIndex; j++)
                    {
                        if (!string.IsNullOrEmpty(komorki[i, j].DisplayText))
                        {
                            czyPusta = false;
                            break;
                        }
                    }
                    if (czyPusta)
                    {
                        spreadsheet.Document.Worksheets[0].Rows[i].Delete(DeleteMode.EntireRow);
                    }
                }
            }
        }

    }
}
