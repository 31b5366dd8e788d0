/*
 * Handles the expense and income rows of the bank-history import in its grids and wizard. The
 * category setters match each imported row to a category from the lookup editor's data source,
 * first by stored ID and then by a name equal to the row's title, and reset the ID to 0 when
 * nothing matches. The default setters fill empty savings and person fields with the single
 * savings account and the logged-in user's person. The event handlers open the row menu from the
 * expense category editor, let the user skip income import, sort the amount and balance columns
 * with empty values first, and block edits on rows not marked for import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region ZdarzeniaKontrolki
        /// <summary>
        /// Only a right click is handled: it builds, for the point under the cursor, the same menu
        /// the grid's own popup handler would build.
        /// </summary>
        private void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // Closes the open in-place editor first, so the hit test and the menu act on the grid
            // row rather than the open editor.
            wydatkiGridView.CloseEditor();
            // Cursor position in grid control coordinates, used both for the hit test and as the
            // place where the menu is shown.
            Point cell = wydatkiGridControl.PointToClient(Cursor.Position);
            GridViewMenu rowMenu = new GridViewMenu(wydatkiGridView);
            GridHitInfo info = wydatkiGridView.CalcHitInfo(cell);
            wydatkiGridView_PopupMenuShowing(wydatkiGridView, new PopupMenuShowingEventArgs(rowMenu, info));

            // The popup handler may add no items, and an empty menu is not shown.
            if (rowMenu.Items.Count <= 0) return;

            rowMenu.Show(cell);
        }

        private void bank_UstawKategorieWydatkom()
        {
            // If the data source is not a List of expense categories, the cast gives null and no
            // row is touched.
            List<KategoriaWydatkow> listaKategorii = ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd).DataSource as List<KategoriaWydatkow>;

            if (importHRB.Wydatki == null || listaKategorii == null) return;

            foreach (WydatekImport wydatek in importHRB.Wydatki)
            {  //Przypisanie ID kategorii
                // Example: a row whose ID matches no category but whose title equals the category
                // name gets that category. With no match the ID becomes 0, so a stale ID does not
                // survive.
                KategoriaWydatkow kat = listaKategorii.FirstOrDefault(f => f.IdKategoriaWydatkow == wydatek.IdKategoriaWydatkow) ?? listaKategorii.FirstOrDefault(f => f.NazwaKategorii == wydatek.Tytul);

                if (kat != null) wydatek.KategoriaWydatkow = kat;
                else wydatek.IdKategoriaWydatkow = 0;
            }
        }

        private void bank_UstawDomyslneDaneWydatkom()
        {
            if (importHRB.Wydatki == null || !importHRB.Wydatki.Any()) return;

            //Sprawdzenie oszczednosci
            IList<vOszczednosc> oszczednosci = repositoryItemLookUpEditWydatekOszczednosc.DataSource as IList<vOszczednosc>;

            // A savings account is filled in only when the list holds exactly one; with two or
            // more none is chosen.
            if (oszczednosci != null && oszczednosci.Any() && oszczednosci.Count == 1)
            {
                foreach (WydatekImport wydatek in importHRB.Wydatki)
                {
                    // Only empty fields are filled, so values already set on a row are kept.
                    if (wydatek.Oszczednosc == null)
                    {
                        wydatek.Oszczednosc = oszczednosci.First();
                    }
                }
            }

            //Sprawdzenie osob
            Osoba os = (repositoryItemLookUpEditWydatekOsoba.DataSource as IList<Osoba>)?.FirstOrDefault(f => f.IdOsoba == dane.ZalogowanyUzytkownik.IdOsoba);

            if (os != null)
            {
                foreach (WydatekImport wydatek in importHRB.Wydatki)
                {
                    if (wydatek.Osoba == null)
                    {
                        wydatek.Osoba = os;
                    }
                }
            }
        }

        private void bank_UstawKategoriePrzychodom()
        {
            List<KategoriaPrzychodow> listaKategorii = ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych).DataSource as List<KategoriaPrzychodow>;

            if (importHRB.Przychody == null || listaKategorii == null) return;

            foreach (PrzychodImport przychod in importHRB.Przychody)
            {
                // As for expenses: the stored ID first, then a category named like the title; no
                // match resets the ID to 0.
                KategoriaPrzychodow kat = listaKategorii.FirstOrDefault(f => f.IdKategoriaPrzychodow == przychod.IdKategoriaPrzychodow) ?? listaKategorii.FirstOrDefault(f => f.NazwaKategorii == przychod.Tytul);

                if (kat != null) przychod.KategoriaPrzychodow = kat;
                else przychod.IdKategoriaPrzychodow = 0;
            }
        }

        private void bank_UstawDomyslneDanePrzychodom()
        {
            if (importHRB.Przychody == null || !importHRB.Przychody.Any()) return;

            // As for expenses: the only savings account, and the logged-in user, fill the empty
            // fields.
            IList<vOszczednosc> oszczednosci = repositoryItemLookUpEditPrzychodOszczednosc.DataSource as IList<vOszczednosc>;

            // The same single-account rule as for expenses: exactly one account or none is set.
            if (oszczednosci != null && oszczednosci.Count == 1)
            {
                foreach (PrzychodImport przychod in importHRB.Przychody.Where(w => w.Oszczednosc == null))
                    przychod.Oszczednosc = oszczednosci.First();
            }

            Osoba os = (repositoryItemLookUpEditPrzychodOsoba.DataSource as IList<Osoba>)?.FirstOrDefault(f => f.IdOsoba == dane.ZalogowanyUzytkownik.IdOsoba);

            if (os != null)
            {
                foreach (PrzychodImport przychod in importHRB.Przychody.Where(w => w.Osoba == null))
                    przychod.Osoba = os;
            }
        }

        /// <summary>
        /// Checking the box disables the income grid and moves the wizard past the income page.
        /// Unchecking only re-enables the grid. In both cases the Next button state is refreshed.
        /// </summary>
        private void checkEditPominImportPrzychodow_CheckedChanged(object sender, EventArgs e)
        {
            przychodyGridControl.Enabled = !checkEditPominImportPrzychodow.Checked;
            if (checkEditPominImportPrzychodow.Checked)
            {
                // The NextClick handler is run directly for the current page before SetNextPage
                // moves on, so its page-leaving steps still take place.
                bankWizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(bankWizardControl.SelectedPage));
                bankWizardControl.SetNextPage();
            }

            importBank_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Only the amount and balance columns are sorted here; other columns keep the grid's own
        /// sorting because Handled stays false for them.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                PrzychodImport przych1 = e.RowObject1 as PrzychodImport;
                PrzychodImport przych2 = e.RowObject2 as PrzychodImport;

                e.Handled = true;

                // Empty values sort before filled ones. Example: an empty value against 10 gives
                // -1, so in ascending order the empty row comes first.
                if (przych1?.Kwota == null && przych2?.Kwota == null)
                {
                    e.Result = 0;
                }
                else if (przych1?.Kwota == null)
                {
                    e.Result = -1;
                }
                else if (przych2?.Kwota == null)
                {
                    e.Result = 1;
                }
                else
                {
                    e.Result = przych1.Kwota.CompareTo(przych2.Kwota);
                }
            }
            else if (e.Column == gridColumnPrzychSaldo)
            {
                PrzychodImport przych1 = e.RowObject1 as PrzychodImport;
                PrzychodImport przych2 = e.RowObject2 as PrzychodImport;

                e.Handled = true;

                if (przych1?.Saldo == null && przych2?.Saldo == null)
                {
                    e.Result = 0;
                }
                else if (przych1?.Saldo == null)
                {
                    e.Result = -1;
                }
                else if (przych2?.Saldo == null)
                {
                    e.Result = 1;
                }
                else
                {
                    // Both balances are known here, so their values are compared directly.
                    e.Result = przych1.Saldo.Value.CompareTo(przych2.Saldo.Value);
                }
            }
        }

        /// <summary>
        /// Editing of the title, paid-into, who, place and standing-order columns is cancelled when
        /// no row is focused or the row is not marked for import; other columns stay editable.
        /// </summary>
        private void przychodyGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            PrzychodImport przychod = view.GetRow(view.FocusedRowHandle) as PrzychodImport;

            if (view.FocusedColumn == gridColumnPrzychTytulPrzych ||
                view.FocusedColumn == gridColumnPrzychWplaconoNa ||
                view.FocusedColumn == gridColumnPrzychKto ||
                view.FocusedColumn == gridColumnPrzychMiejscePrzychodu ||
                view.FocusedColumn == gridColumnPrzychZlecenieStale)
            {
                e.Cancel = przychod == null || !przychod.Importuj;
            }
        }
        #endregion //ZdarzeniaKontrolki
    }
}
