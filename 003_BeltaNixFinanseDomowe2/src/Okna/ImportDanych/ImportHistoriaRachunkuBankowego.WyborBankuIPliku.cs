/*
 * Drives the first stage of importing a bank account history. The user picks a bank in a grid, or
 * ticks universal import, and picks a file; the Next button then builds import options and a new
 * importer and switches to the tab for the chosen source. On the universal path the file is loaded
 * into a spreadsheet control (CSV with a detected encoding, or Excel formats) so columns can be
 * selected there. On the bank path the importer's reading steps are copied into the shared
 * krokiOdczytuDanych list and read at once. Going back to the bank-selection tab clears that list
 * and disposes the importer, so each pass starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Import;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraWizard;

using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;

using BLL = DralaVel.FinanseDomowe2.BLL;
using WinFirma = DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region Funkcje

        /// <summary>
        /// Focuses the grid row whose bank source matches the stored last-used setting, which holds
        /// the integer value of ZrodloImportowanychDanych as written by dalejSimpleButton_Click. If
        /// the grid is not bound to a Bank list, or no bank matches, the focus is left unchanged.
        /// </summary>
        private void zaznaczOstatnioUzytyBank(GridView view)
        {
            // The as cast yields null when the grid is bound to anything else, and the ?. on the
            // next line then skips the lookup.
            var lista = view.DataSource as List<BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank>;

            var bank = lista?.FirstOrDefault(f => (int)f.ZrodloImportowanychDanych == Settings.Default.FormImportDanych_OstatnioUzytyBank);

            if (bank != null)
            {
                // FindRow maps the matched bank object back to its row handle in this view.
                var rowHandle = view.FindRow(bank);

                view.ZaznaczWiersz(rowHandle);
            }
        }

        /// <summary>
        /// Builds the fixed list of supported banks shown in the grid, each tied to its logo and
        /// its ZrodloImportowanychDanych value. The list is sorted by country and then by name, so
        /// the order of the initializer does not set the display order. Every entry has country
        /// Polska, so in practice the name alone decides the order.
        /// </summary>
        private List<BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank> zwrocListeObslugiwanychBankow()
        {
            var lp =
                new List<BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank>()
                {
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "mBank",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_mbank,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bank Millennium",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_millennium,
                        ZrodloImportowanychDanych =
                            BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Millennium
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bank SMART",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_smartBank,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_SmartBank
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Raiffeisen Bank",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_raiffeisen,
                        ZrodloImportowanychDanych =
                            BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Raiffeisen
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "BZWBK",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bzwbk,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BZWBK
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bank Pekao SA",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_pekao_sa,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_PKO_SA
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "PKO BP",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_pekao_bp,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_PKO_BP
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Volkswagen Bank Polska S.A.",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_volkswagenbank,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_VolkswagenBP
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "BNP Paribas Bank Polska S.A.",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bnpp_aribas,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BnpParibas
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Nest Bank",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_nest_bank,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_NestBank
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "ING Bank Śląski",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_banking,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_ING
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Alior Bank",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_alior,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Alior
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Citibank",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_citibank,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_CitiBank
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bank Pocztowy",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bankpocztowy,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BankPocztowy
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "iPKO",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bankipko,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_iPKO
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bałtycki Bank Spółdzielczy",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bsbaltycki,
                        ZrodloImportowanychDanych =
                            BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BankSpoldzielczyBaltycki
                    },
                    new BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank()
                    {
                        Nazwa = "Bank BPS",
                        Kraj = "Polska",
                        Logo = LogoBankow.logo_bps,
                        ZrodloImportowanychDanych = BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BPS
                    }
                }.OrderBy(o => o.Kraj)
                .ThenBy(t => t.Nazwa);

            // OrderBy and ThenBy are deferred. ToList runs the sort and returns a new concrete
            // list on each call, which is the type that zaznaczOstatnioUzytyBank expects to find
            // as the grid's data source.
            return lp.ToList();
        }

        /// <summary>
        /// Hides and disables every tab, then shows only the one for the given source. The
        /// universal source gets the universal tab, and any source whose integer value is strictly
        /// between 100 and 200 gets the bank tab. Anything else throws, including exactly 100 or
        /// 200, so a new bank source must lie inside that range to be reachable here.
        /// </summary>
        private void przejdzNaOdpowiedniaZakladke(BLL.ImportDanych.ZrodloImportowanychDanych zrodlo)
        {
            foreach (XtraTabPage tab in xtraTabControl.TabPages)
            {
                // Pages are both disabled and hidden so the user cannot switch to a tab that
                // belongs to another source.
                tab.PageEnabled = false;
                tab.PageVisible = false;
            }

            if (zrodlo == BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego)
            {
                // The universal source is tested first, so it never reaches the numeric range
                // check below.
                ustawZakladke(importUniwersalnyXtraTabPage);
            }
            else if ((int)zrodlo > 100 &&
                     (int)zrodlo < 200)
            {
                ustawZakladke(bankXtraTabPage);
            }
            else
            {
                throw new Exception($"Nieobsługiwane źróło danych {zrodlo}");
            }
        }

        /// <summary>
        /// Restores visibility and enabled state before selecting the page. When the selection
        /// actually changes, xtraTabControl_SelectedPageChanged runs and refreshes the wizard on
        /// that page.
        /// </summary>
        private void ustawZakladke(XtraTabPage tab)
        {
            tab.PageVisible = true;
            tab.PageEnabled = true;

            xtraTabControl.SelectedTabPage = tab;
        }

        /// <summary>
        /// Searches only the direct child controls of each tab page and configures every
        /// WizardControl found there; a wizard nested inside another container on the page is not
        /// reached.
        /// </summary>
        private void ustawWizardy()
        {
            foreach (XtraTabPage tab in xtraTabControl.TabPages)
            {
                foreach (Control c in tab.Controls)
                {
                    if (c is WizardControl)
                    {
                        this.ustawWizarda(c as WizardControl);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the wizard's first page and attaches the shared wizardControl_PrevClick handler to
        /// its back button. Every call adds another subscription, so calling this twice on the same
        /// wizard makes the handler run twice per click.
        /// </summary>
        private void ustawWizarda(WizardControl wizardControl)
        {
            wizardControl.Pages[0].Visible = false;
            wizardControl.PrevClick += new WizardCommandButtonClickEventHandler(wizardControl_PrevClick);
        }

        /// <summary>
        /// Renames only the connection step, showing it as a file-validity check. Every other step
        /// keeps the name from the base class. The names are used when dalejSimpleButton_Click
        /// fills krokiOdczytuDanych on the bank path.
        /// </summary>
        protected override string przetlumaczNazweKroku(BLL.ImportDanych.KrokOdczytuDanych krokOdczytuDanych)
        {
            var wynik = base.przetlumaczNazweKroku(krokOdczytuDanych);

            if (krokOdczytuDanych == BLL.ImportDanych.KrokOdczytuDanych.PoloczenieZeZrodlemDanych)
            {
                wynik = t("Sprawdzanie poprawności pliku");
            }

            return wynik;
        }

        /// <summary>
        /// Lets UtworzInstancje create options specific to the source, passing this control. It
        /// then fills in the selected file path as ConnString, the logged-in user, the currencies
        /// and the source itself. ConnString ends up null when the editor value is not a string.
        /// </summary>
        private BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.OpcjeImportuHistoriaRachunkuBankowego ustawOpcjeImportu(BLL.ImportDanych.ZrodloImportowanychDanych zrodlo)
        {
            BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.OpcjeImportuHistoriaRachunkuBankowego opcjeImportu = BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.OpcjeImportuHistoriaRachunkuBankowego.UtworzInstancje(zrodlo,
                                                                                                                                                                                                                                                  this);

            opcjeImportu.ConnString = sciezkaDoPlikuZDanymiButtonEdit.EditValue as string;
            opcjeImportu.UzytkownikRobiacyImport = dane.ZalogowanyUzytkownik;
            opcjeImportu.Waluty = Waluty;
            opcjeImportu.ZrodloImportowanychDanych = zrodlo;

            return opcjeImportu;
        }

        /// <summary>
        /// Selects the given column letter from row 1 down to the used range's row count. For
        /// example, letter C with 250 used rows gives the range C1:C250. A null column leaves the
        /// selection as it is. If building or assigning the range throws, the catch selects the
        /// first cell of the current selection instead.
        /// </summary>
        private void zaznaczKolumne(BLL.ImportDanych.KolumnaWPliku kolumna,
                                             SpreadsheetControl spreadsheetControl)
        {
            if (kolumna != null)
            {
                try
                {
                    var zakres = spreadsheetControl.ActiveWorksheet.Range[$"{kolumna.NazwaLiterowa}1:{kolumna.NazwaLiterowa}{spreadsheetControl.ActiveWorksheet.GetUsedRange().RowCount}"];

                    spreadsheetControl.ActiveWorksheet.Selection = zakres;
                }
                catch
                {
                    spreadsheetControl.ActiveWorksheet.SelectedCell[0, 0].Select();
                }
            }
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// The bank grid is disabled while universal import is ticked. The button-state check is
        /// re-run because the Next button's condition depends on this box.
        /// </summary>
        private void checkEditImportUniwersalny_CheckedChanged(object sender, EventArgs e)
        {
            gridControlBanki.Enabled = !checkEditImportUniwersalny.Checked;

            bankiRadioGroup_EditValueChanged(sender,
                                             e);
        }

        /// <summary>
        /// Recomputes which buttons are enabled. Next needs either a focused bank data row or
        /// universal import, plus an existing file. The Excel button needs only an existing file.
        /// </summary>
        private void bankiRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Invalid handles are mapped to int.MinValue so that the >= 0 test below rejects them
            // together with negative group-row handles.
            var focusedRowHandle = gridViewBanki.IsValidRowHandle(gridViewBanki.FocusedRowHandle) ?
                                       gridViewBanki.FocusedRowHandle : int.MinValue;

            var bank = focusedRowHandle >= 0 ? gridViewBanki.GetFocusedRow() as BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank : null;

            dalejSimpleButton.Enabled = (bank != null ||
                                        checkEditImportUniwersalny.Checked) &&
                                        WinFirma.Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as string);

            simpleButtonExcel.Enabled = WinFirma.Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as string);
        }

        /// <summary>
        /// Builds a fresh importer for the chosen source and prepares it. On the universal path the
        /// file is loaded into the spreadsheet; on a bank path the reading steps are listed and
        /// run. It then switches to the source's tab. The finally block closes the wait form on
        /// every exit, including an exception or the early return after a cancelled file-access
        /// dialog.
        /// </summary>
        private void dalejSimpleButton_Click(object sender, EventArgs e)
        {
            // Avoids opening a second wait form when one is already shown.
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this,
                                             typeof(WaitFormOknoGlowne),
                                             false,
                                             false);
            }

            try
            {
                // The universal source is chosen when the box is ticked. Otherwise the focused
                // bank's source is used, falling back to universal when no valid data row is
                // focused or the row is not a Bank. So with no bank focused, the universal path
                // runs even though the box is unticked.
                var zrodlo = checkEditImportUniwersalny.Checked ? BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego : (gridViewBanki.IsValidRowHandle(gridViewBanki.FocusedRowHandle) ?
                                                                                                                                                                                                                                gridViewBanki.FocusedRowHandle : int.MinValue) >= 0 ?
                                 (gridViewBanki.GetFocusedRow() as BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank)?.ZrodloImportowanychDanych ?? BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego
                                 : BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego;

                // Stored as an int so that zaznaczOstatnioUzytyBank can focus the same bank next
                // time. The universal value is stored the same way, and then matches no bank row.
                Settings.Default.FormImportDanych_OstatnioUzytyBank = (int)zrodlo;

                var opcjeImportu = ustawOpcjeImportu(zrodlo);

                // Any importer left from an earlier pass is disposed and a new one is built. Going
                // back to the bank selection tab disposes it and sets it to null, so each pass
                // through this button starts from a fresh importer for the chosen source.
                if (importer != null)
                {
                    importer.Dispose();
                }

                importer = new BLL.ImportDanych.Importer(bazaDanych,
                                                         zrodlo,
                                                         opcjeImportu);

                // Emptied before refilling so that steps from an earlier pass or another source do
                // not stay in the list.
                krokiOdczytuDanych.Clear();

                if (zrodlo == BLL.ImportDanych.ZrodloImportowanychDanych.HistoriaRachunkuBankowego)
                {
                    // If the user cancels the file-access dialog, the method returns here. The new
                    // importer stays assigned and the tab does not change.
                    if (!odczytajZawartoscPliku(opcjeImportu.ConnString))
                        return;

                    // When only a single cell is selected after loading, the selection is widened
                    // to the sheet's whole data range. The selection-changed handler is then
                    // called directly so that everything depending on the selection follows the
                    // new range.
                    var zakres = spreadsheetControl?.SelectedCell;

                    if (zakres != null &&
                        zakres.RowCount == 1 &&
                        zakres.ColumnCount == 1)
                    {
                        zakres = spreadsheetControl.ActiveWorksheet?.GetDataRange();

                        if (zakres != null)
                        {
                            spreadsheetControl.SetSelectedRanges(new List<Range>() { zakres });

                            spreadsheetControl_SelectionChanged(spreadsheetControl,
                                                                e);
                        }
                    }
                }
                else
                {
                    // Each importer step becomes an interface row holding its action, its key and
                    // its translated name. odczytajDaneDoImportu then works from that list.
                    foreach (var item in importer.KrokiOdczytuDanych)
                    {
                        krokiOdczytuDanych.Add(new ImportKontrolkaBazowa.KrokOdczytuDanychDoInterfejsu()
                        {
                            Akcja = item.Value,
                            KrokOdczytuDanych = item.Key,
                            NazwaKroku = przetlumaczNazweKroku(item.Key)
                        });
                    }
                    this.odczytajDaneDoImportu();
                }

                // Reached only when nothing threw and the file load was not cancelled.
                przejdzNaOdpowiedniaZakladke(zrodlo);
            }
            finally
            {
                SplashScreenManager.CloseForm(false,
                                              true);
            }
        }

        /// <summary>
        /// Returns true once the file is loaded into spreadsheetControl. It returns false when the
        /// file does not exist or the user cancels the access dialog, and throws for an unsupported
        /// extension. While the file is in use or not accessible, it offers Retry or Cancel and
        /// checks again after each Retry.
        /// </summary>
        private bool odczytajZawartoscPliku(string sciezkaDoPliku)
        {
            bool wynik = false;
            if (WinFirma.Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
            {
                while (WinFirma.Plik.JestUruchomiony(sciezkaDoPliku) ||
                    !WinFirma.Plik.JestDostepDo(sciezkaDoPliku))
                {
                    // The wait form is closed so that it does not sit over the message box. It is
                    // shown again after the loop ends.
                    SplashScreenManager.CloseForm(false,
                                                  true);

                    var dialogResult =
                        XtraMessageBox.Show($"{t("Brak dostępu do pliku")}: {sciezkaDoPliku}\n\n{t("Upewnij się, czy plik nie jest używany przez inną osobę lub inny program")}.",
                                            t("Uwaga"),
                                            MessageBoxButtons.RetryCancel,
                                            MessageBoxIcon.Warning);

                    switch (dialogResult)
                    {
                        case DialogResult.Cancel:
                            // Retry matches no case, so the loop condition is checked again.
                            return wynik;
                    }
                }

                // The wait form may already be closed here because of the retry loop, so it is
                // reopened for the load itself.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this,
                                                 typeof(WaitFormOknoGlowne),
                                                 false,
                                                 false);
                }

                // The switch compares the returned text exactly, so only csv and the three Excel
                // extensions written below are accepted.
                var rozszerzenie = WinFirma.Plik.PobierzRozszerzenieBezKropki(sciezkaDoPliku);

                switch (rozszerzenie)
                {
                    case "csv":
                        // The detected encoding is set on the CSV import options before
                        // LoadDocument so that the text is decoded with it.
                        var encoding = WinFirma.Plik.GetEncoding(sciezkaDoPliku);

                        using (var fileStream = new FileStream(sciezkaDoPliku,
                                                               FileMode.Open))
                        {
                            try
                            {
                                spreadsheetControl.BeginUpdate();

                                spreadsheetControl.Document.Options.Import.Csv.Encoding = encoding;

                                spreadsheetControl.LoadDocument(fileStream,
                                                                DocumentFormat.Csv);
                            }
                            finally
                            {
                                // Setting wynik inside finally still yields true only on success.
                                // If LoadDocument throws, the exception leaves the method and this
                                // value is never returned.
                                spreadsheetControl.EndUpdate();

                                wynik = true;
                            }
                        }

                        break;

                    case "xls":
                    case "xlsx":
                    case "xlsm":

                        try
                        {
                            spreadsheetControl.BeginUpdate();

                            // Excel formats are loaded straight from the path, with no encoding
                            // step.
                            spreadsheetControl.LoadDocument(sciezkaDoPliku);
                        }
                        finally
                        {
                            spreadsheetControl.EndUpdate();

                            wynik = true;
                        }

                        break;

                    default:
                        // No catch surrounds this in dalejSimpleButton_Click, so the exception
                        // passes through after its finally closes the wait form.
                        throw new Exception(t("Wskazany typ pliku nie jest obsługiwany"));
                }
            }

            return wynik;
        }

        /// <summary>
        /// Button 0 opens a file picker and stores the chosen path. Button 1 opens the folder that
        /// contains the current file, or reports an error when no file is set or the file does not
        /// exist.
        /// </summary>
        private void sciezkaDoPlikuZDanymiButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var be = sender as ButtonEdit;

            int i = e.Button.Index;

            switch (i)
            {
                case 0:
                    using (var ofd = new OpenFileDialog())
                    {
                        ofd.Multiselect = false;
                        // xlsm is not offered by this filter, although odczytajZawartoscPliku
                        // accepts it.
                        ofd.Filter = "Obsługiwane pliki (csv,xls,xlsx)|*.csv;*.xls;*.xlsx|CSV|*.csv|XLS|*.xls|XLSX|*.xlsx";

                        // The dialog starts in the current file's folder, but only when that file
                        // exists.
                        if (be.EditValue != null &&
                            System.IO.File.Exists(be.Text))
                        {
                            ofd.InitialDirectory = System.IO.Path.GetDirectoryName(be.Text);
                        }

                        if (ofd.ShowDialog(this) == DialogResult.OK)
                        {
                            be.EditValue = ofd.FileName;
                        }

                        // Runs even when the dialog is cancelled, so the button states always
                        // match the editor's current value.
                        this.bankiRadioGroup_EditValueChanged(sender,
                                                              e);
                    }
                    break;

                case 1:

                    if (be.EditValue != null)
                    {
                        if (System.IO.File.Exists(be.Text))
                        {
                            // Starts a process whose file name is the folder of the selected file,
                            // so the folder is opened rather than the file.
                            new Process()
                            {
                                StartInfo = new ProcessStartInfo()
                                {
                                    FileName = System.IO.Path.GetDirectoryName(be.Text)
                                }
                            }.Start();
                        }
                        else
                        {
                            XtraMessageBox.Show($"{t("Nie można otworzyć podanej lokalizacji ponieważ nie wskazano pliku lub wskazany plik nie istnieje")} !!!",
                                                        t("BŁĄD !!!"),
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show($"{t("Wskaż plik")} !!!",
                                            t("BŁĄD !!!"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// The bottom button panel is shown only on the bank-selection tab. Returning there clears
        /// the steps and disposes the importer, setting it to null so that dalejSimpleButton_Click
        /// does not dispose it again. Entering a wizard tab calls that wizard's page-changed
        /// handler with the current page as both old and new, moving forward, so the visible page
        /// is refreshed.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            pan_DolnePrzyciski.Enabled = e.Page == wyborBankuXtraTabPage;
            pan_DolnePrzyciski.Visible = e.Page == wyborBankuXtraTabPage;

            if (e.Page == wyborBankuXtraTabPage)
            {
                krokiOdczytuDanych.Clear();

                if (importer != null)
                {
                    importer.Dispose();
                    importer = null;
                }
            }
            else if (e.Page == importUniwersalnyXtraTabPage)
            {
                uniwersalnyWizardControl_SelectedPageChanged(uniwersalnyWizardControl,
                                                             new WizardPageChangedEventArgs(uniwersalnyWizardControl.SelectedPage,
                                                                                            uniwersalnyWizardControl.SelectedPage,
                                                                                            Direction.Forward));
            }
            else if (e.Page == bankXtraTabPage)
            {
                this.bankWizardControl_SelectedPageChanged(bankWizardControl,
                                                           new WizardPageChangedEventArgs(bankWizardControl.SelectedPage,
                                                                                          bankWizardControl.SelectedPage,
                                                                                          Direction.Forward));
            }
        }
        /// <summary>
        /// Supplies tooltips for grid row indicators. For step grids it shows the error message of
        /// a step that failed. For gridViewUTypOperacji the row is fetched but no tooltip is set,
        /// so nothing is shown.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is GridControl)
            {
                // The is check above makes control non-null here; view is null when the grid's
                // main view is not a GridView, and the check below then skips everything.
                GridControl control = e.SelectedControl as GridControl;

                GridView view = control.MainView as GridView;

                if (control != null && view != null)
                {
                    GridViewInfo viewInfo = (GridViewInfo)view.GetViewInfo();

                    GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition.X,
                                                                                        e.ControlMousePosition.Y);

                    if (viewInfo != null &&
                        hi != null &&
                        hi.HitTest == GridHitTest.RowIndicator &&
                        view.IsValidRowHandle(hi.RowHandle))
                    {
                        if (view == gridViewUTypOperacji)
                        {
                            var row = view.GetRow(hi.RowHandle) as BLL.ImportDanych.WierszZHistoriiRachunkuBankowegoDoImportu;
                        }
                        else
                        {
                            // In any other grid, a row that is not a KrokOdczytuDanychDoInterfejsu
                            // casts to null and gets no tooltip.
                            var row = view.GetRow(hi.RowHandle) as ImportKontrolkaBazowa.KrokOdczytuDanychDoInterfejsu;

                            if (row != null &&
                                row.Error != null)
                            {
                                // The error object is passed as the tooltip's identifying object,
                                // with its message as the text and a translated title.
                                e.Info = new ToolTipControlInfo(row.Error,
                                                                row.Error.Message,
                                                                t("Błąd"),
                                                                ToolTipIconType.Asterisk);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
