/*
 * Prepares each step of the bank-history import wizard after the data has been read, then keeps
 * the operation-type grid sorted and refreshed. The Next-click handler branches on the page being
 * left, and each branch sets up the grid of the page that follows: it rebinds the skip-option
 * checkboxes, shows optional columns only when they have data, and fills in categories and default
 * values. przypnijDataSourceDoKontrolek points the lookup editors and grids at the shared
 * collections. It has to run before those Next clicks, because their column-visibility checks read
 * the lookups' DataSource. The custom sort orders the amount and balance columns with empty values
 * first.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using DralaVel.Kontrolki;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region obsługa zdarzeń

        /// <summary>
        /// Whichever branch runs, the Next button's state is recomputed at the end, so pages
        /// without a branch still get that refresh.
        /// </summary>
        private void bankWizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            //odswiez domyslne ustawienia modolu
            if (e.Page == bankOdczytDanychWizardPage)
            {
                // Clear comes before Add because this runs every time the page is left, and
                // WinForms throws when a second binding targets the same "Checked" property.
                // Rebinding also picks up whatever OpcjeImportu currently holds. OnPropertyChanged
                // writes the option as soon as the box is toggled, not when the control loses
                // focus.
                checkEditPominImportWydatkow.DataBindings.Clear();
                checkEditPominImportWydatkow.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);

                checkEditPominImportPrzychodow.DataBindings.Clear();
                checkEditPominImportPrzychodow.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);

                checkEditPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Clear();
                checkEditPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportHistoriiPrzelewowMiedzyOszczednosciami", true, DataSourceUpdateMode.OnPropertyChanged);

                checkEditPominImportWierzytelnosci.DataBindings.Clear();
                checkEditPominImportWierzytelnosci.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportWierzytelnosci", true, DataSourceUpdateMode.OnPropertyChanged);

                // If importHRB or its row list is null, the null-conditional chain passes null
                // instead of throwing. For Saldo, a missing balance becomes a null string rather
                // than text.
                pokazKolumneJezeliNiePusta(gridViewTypOperacji, gridColumnTOnazwaKonta, importHRB?.WierszeDoZaimportowania?.Select(s => s.NazwaKonta));
                pokazKolumneJezeliNiePusta(gridViewTypOperacji, gridColumnTOsaldo, importHRB?.WierszeDoZaimportowania?.Select(s => s.Saldo?.ToString()));
                pokazKolumneJezeliNiePusta(gridViewTypOperacji, gridColumnTOnumerRachunkuNadawcy, importHRB?.WierszeDoZaimportowania?.Select(s => s.NumerRachunkuNadawcy));
                pokazKolumneJezeliNiePusta(gridViewTypOperacji, gridColumnTOnumerRachunkuOdbiorcy, importHRB?.WierszeDoZaimportowania?.Select(s => s.NumerRachunkuOdbiorcy));

                // The row-count handler is called directly so its logic runs now for the freshly
                // bound rows, not only when the grid raises the event.
                gridViewTypOperacji_RowCountChanged(sender, e);
            }
            else if (e.Page == typyPlatnosciWizardPage)
            {
                // RefreshData runs before UpdateTotalSummary so the footer totals are computed
                // from the current rows.
                wydatkiGridView.RefreshData();
                wydatkiGridView.UpdateTotalSummary();

                // Each optional column is visible only when its lookup holds at least one item. A
                // DataSource that is unassigned or is not that list type gives null, and an empty
                // list gives Count 0; both hide the column.
                var lista = repositoryItemLookUpEditWydatekSplacanyDlug.DataSource as IList<vDlug>;
                gridColumnWydDlugSplacany.Visible = lista != null && lista.Count > 0;

                var lista2 = repositoryItemLookUpEditWydatekMiejsceWydatku.DataSource as IList<MiejsceWydatku>;
                gridColumnWydMiejsceWydatku.Visible = lista2 != null && lista2.Count > 0;

                var lista3 = repositoryItemLookUpEditWydatekZlecenieStale.DataSource as IList<vZlecenieStaleWydatek>;
                gridColumnWydZlecenieStale.Visible = lista3 != null && lista3.Count > 0;

                // Categories are set before the remaining defaults, and fitColumns runs last so
                // widths are measured on filled-in values.
                bank_UstawKategorieWydatkom();
                bank_UstawDomyslneDaneWydatkom();
                fitColumns(wydatkiGridView);
            }
            else if (e.Page == wydatkiWizardPage)
            {
                przychodyGridView.RefreshData();
                przychodyGridView.UpdateTotalSummary();

                var lista = repositoryItemLookUpEditPrzychodMiejscePrzychodu.DataSource as IList<MiejscePrzychodu>;
                gridColumnPrzychMiejscePrzychodu.Visible = lista != null && lista.Count > 0;

                var lista2 = repositoryItemLookUpEditPrzychodZlecenieStale.DataSource as IList<vZlecenieStalePrzychod>;
                gridColumnPrzychZlecenieStale.Visible = lista2 != null && lista2.Count > 0;

                bank_UstawKategoriePrzychodom();
                bank_UstawDomyslneDanePrzychodom();
                fitColumns(przychodyGridView);
            }
            else if (e.Page == przychodyWizardPage)
            {
                // Unlike the expense and income branches, defaults are applied here before the
                // grid is refreshed.
                bank_UstawDomyslneDanePrzelewom();
                historiaPrzelewowOszczednosciGridView.RefreshData();
                historiaPrzelewowOszczednosciGridView.UpdateTotalSummary();

                var lista = repositoryItemLookUpEditHistPrzelZlecenieStale.DataSource as IList<vZlecenieStalePrzelewu>;
                zlecenieStaleHistPrzelewowGridColumn.Visible = lista != null && lista.Count > 0;

                fitColumns(historiaPrzelewowOszczednosciGridView);
                historiaPrzelewowOszczednosciGridView.RefreshData();
            }
            else if (e.Page == histPrzelWizardPage)
            {
                bank_UstawDomyslneDaneWierzytelnosciom();
                wierzytelnosciGridView.RefreshData();
                wierzytelnosciGridView.UpdateTotalSummary();
                fitColumns(wierzytelnosciGridView);
                wierzytelnosciGridView.RefreshData();
            }

            importBank_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// One list, UzywaneOszczednosci, feeds the savings lookups for expenses, incomes and
        /// receivables. The two transfer lookups (from and to) share UzywaneOszczednosciWPrzelewach
        /// instead. The Next-click handler later tests these lists to decide which columns to show.
        /// </summary>
        private void przypnijDataSourceDoKontrolek()
        {
            repositoryItemLookUpEditWydatekOszczednosc.DataSource = UzywaneOszczednosci;
            repositoryItemLookUpEditPrzychodOszczednosc.DataSource = UzywaneOszczednosci;
            repositoryItemLookUpEditHistPrzelOszczednoscZ.DataSource = UzywaneOszczednosciWPrzelewach;
            repositoryItemLookUpEditHistPrzelOszczednoscNa.DataSource = UzywaneOszczednosciWPrzelewach;
            repositoryItemLookUpEditWierzytelnoscOszczednosc.DataSource = UzywaneOszczednosci;

            repositoryItemLookUpEditWydatekOsoba.DataSource = UzywaneOsoby;
            repositoryItemLookUpEditPrzychodOsoba.DataSource = UzywaneOsoby;
            repositoryItemLookUpEditHistPrzelOsoba.DataSource = UzywaneOsoby;
            repositoryItemLookUpEditWierzytelnoscOsoba.DataSource = UzywaneOsoby;

            // This is the same row collection whose columns are checked for values when the
            // data-reading page is left.
            gridControlTypOperacji.DataSource = importHRB.WierszeDoZaimportowania;

            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DataSource = DrzewoKategoriiWydatkow;
            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DataSource = DrzewoKategoriiPrzychodow;

            repositoryItemLookUpEditWydatekSplacanyDlug.DataSource = UzywaneDlugi;
            repositoryItemLookUpEditWydatekMiejsceWydatku.DataSource = UzywaneMiejscaWydatkow;
            repositoryItemLookUpEditWydatekZlecenieStale.DataSource = UzywaneZleceniaStaleWydatkow;
            repositoryItemLookUpEditPrzychodMiejscePrzychodu.DataSource = UzywaneMiejscaPrzychodow;
            repositoryItemLookUpEditPrzychodZlecenieStale.DataSource = UzywaneZleceniaStalePrzychodow;
            repositoryItemLookUpEditHistPrzelZlecenieStale.DataSource = UzywaneZleceniaStalePrzelewow;

            // The grids are bound directly to importHRB's collections, so edits made in a grid
            // land in the objects that will be imported.
            wydatkiGridControl.DataSource = importHRB.Wydatki;
            przychodyGridControl.DataSource = importHRB.Przychody;
            historiaPrzelewowOszczednosciGridControl.DataSource = importHRB.HistoriaPrzelewowOszczednosci;
            wierzytelnosciGridControl.DataSource = importHRB.Wierzytelnosci;

            // Each comment list is cleared before AddRange so that calling this method again does
            // not duplicate entries.
            repositoryItemMRUEditKomWydBank.Items.Clear();
            repositoryItemMRUEditKomWydBank.Items.AddRange(UzywaneKomentarzeWWydatkach);
            repositoryItemMRUEditKomPrzychBank.Items.Clear();
            repositoryItemMRUEditKomPrzychBank.Items.AddRange(UzywaneKomentarzeWPrzychodach);
            repositoryItemMRUEditKomPrzelewBank.Items.Clear();
            repositoryItemMRUEditKomPrzelewBank.Items.AddRange(UzywaneKomentarzeWPrzelewach);
            repositoryItemMRUEditWierzytelnoscKomentarzBank.Items.Clear();
            repositoryItemMRUEditWierzytelnoscKomentarzBank.Items.AddRange(UzywaneKomentarzeWWierzytelnosciach);
        }

        #endregion obsługa zdarzeń

        /// <summary>
        /// PostEditor pushes the checkbox value into the row right away; otherwise it stays in the
        /// editor until focus moves. RefreshRow then redraws the focused row so cells that depend
        /// on the flag update immediately.
        /// </summary>
        private void repositoryItemCheckEditTOimportuj_CheckedChanged(object sender, EventArgs e)
        {
            gridViewTypOperacji.PostEditor();
            gridViewTypOperacji.RefreshRow(gridViewTypOperacji.FocusedRowHandle);
        }

        /// <summary>
        /// Only the amount and balance columns get custom comparison. For any other column
        /// e.Handled stays false and the grid sorts normally.
        /// </summary>
        private void gridViewTypOperacji_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnTOkwota)
            {
                // The as-casts yield null for objects of another type, and those are treated the
                // same as a missing amount.
                var row1 = e.RowObject1 as WierszZHistoriiRachunkuBankowegoDoImportu;
                var row2 = e.RowObject2 as WierszZHistoriiRachunkuBankowegoDoImportu;

                // Handle the comparison manually.
                e.Handled = true;
                // If both rows are null.
                if (row1?.Kwota == null && row2?.Kwota == null)
                    e.Result = 0;
                else if (row1?.Kwota == null)
                    // Display null values first.
                    e.Result = -1;
                else if (row2?.Kwota == null)
                    e.Result = 1;
                // Sort non-null values.
                else
                    e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
            else if (e.Column == gridColumnTOsaldo)
            {
                // Same rule as for amounts: a missing row or null Saldo sorts first, two missing
                // values compare equal, and the rest compare by value. For example, balances null,
                // 12 and -4 sort ascending as null, -4, 12.
                var row1 = e.RowObject1 as WierszZHistoriiRachunkuBankowegoDoImportu;
                var row2 = e.RowObject2 as WierszZHistoriiRachunkuBankowegoDoImportu;

                // Handle the comparison manually.
                e.Handled = true;
                // If both rows are null.
                if (row1?.Saldo == null && row2?.Saldo == null)
                    e.Result = 0;
                else if (row1?.Saldo == null)
                    // Display null values first.
                    e.Result = -1;
                else if (row2?.Saldo == null)
                    e.Result = 1;
                // Sort non-null values.
                else
                    e.Result = row1.Saldo.Value.CompareTo(row2.Saldo.Value);
            }
        }
    }
}
