    /*
     * Handles grid and editor events for two pages of the universal bank-history import wizard:
     * imported incomes and transfers between savings. Choosing a standing order on a row copies
     * its category or target savings onto that row and refreshes the grid. Automatic matching
     * gives every imported income in importHRB a category, first by id and then by name. The
     * transfer grid lets the user tick rows for import, greys unticked rows, marks ticked rows
     * that lack a person or savings in red, and shows a ticked/total count in its footer. Most
     * edits end with importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT, so the Next button follows
     * the current data.
     */
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;


namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region Właściwości


        #endregion Właściwości

        #region Eventy

        #region Przychody - "Zlecenia Stałe"

        /// <summary>
        /// When a standing order is chosen on the focused income row, copies the order's category
        /// and, if the row has no comment yet, its name onto the row.
        /// </summary>
        private void repositoryItemLookUpEditUPrzychodZlecenieStale_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor first stores the new lookup value in the row object, so the row read
            // below already holds the chosen order before its other fields are filled.
            przychodyUGridView.PostEditor();

            var przychod = przychodyUGridView.GetRow(przychodyUGridView.FocusedRowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.PrzychodImport;
            if (przychod != null)
            {
                var zlecenieStale = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue as DralaVel.FinanseDomowe2.DAL.Encje.vZlecenieStalePrzychod;
                if (zlecenieStale != null)
                {
                    // Categories come from the tree lookup's own data source, so the row gets the
                    // same object instance that the category column displays; if that source is
                    // not a List of categories, the category is left unchanged.
                    var kategorie = repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.DataSource as List<DralaVel.FinanseDomowe2.DAL.Encje.KategoriaPrzychodow>;
                    // If the order's category id is not among the loaded categories, the row keeps
                    // its current category instead of being set to null.
                    if (kategorie != null && kategorie.Any(a => a.IdKategoriaPrzychodow == zlecenieStale.IdKategoriaPrzychodow))
                    {
                        var kategoriaPrzychodow = kategorie.FirstOrDefault(f => f.IdKategoriaPrzychodow == zlecenieStale.IdKategoriaPrzychodow);
                        przychod.KategoriaPrzychodow = kategoriaPrzychodow;
                    }

                    // A comment the user has already typed is kept; only a null or empty comment
                    // is replaced by the order's name.
                    if (string.IsNullOrEmpty(przychod.Komentarz))
                    {
                        przychod.Komentarz = zlecenieStale.Nazwa;
                    }

                    // RefreshData redraws the grid so the category and comment, changed directly
                    // on the object, become visible.
                    przychodyUGridView.RefreshData();
                }
            }

            // This runs even when no row or no order was found, for example when the lookup was
            // cleared, so the Next button state still follows the edit.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// On a right click in the category tree lookup, closes the editor and shows the grid's own
        /// context menu in place of the editor's menu.
        /// </summary>
        private void repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_MouseDown(object sender, MouseEventArgs e)
        {
            // NIE pozwolę na "łażenie" kontekstowego menu LookUpEdita.
            if (e.Button == MouseButtons.Right)
            {
                // Closing the editor first ends the in-cell edit, so the menu acts on the grid row
                // and not on the open dropdown.
                przychodyUGridView.CloseEditor();

                // The cursor position is converted to grid-control coordinates; it is used both to
                // find what was hit and to place the menu.
                var punkt = przychodyUGridControl.PointToClient(Cursor.Position);
                var menuBazowe = new DevExpress.XtraGrid.Menu.GridViewMenu(przychodyUGridView);
                var hitInfo = przychodyUGridView.CalcHitInfo(punkt);

                // Reuses the grid's PopupMenuShowing handler to fill an empty GridViewMenu for the
                // hit location; if that handler adds no items, no menu is shown.
                przychodyUGridView_PopupMenuShowing(przychodyUGridView, new PopupMenuShowingEventArgs(menuBazowe, hitInfo));
                if (menuBazowe.Items.Count > 0)
                {
                    menuBazowe.Show(punkt);
                }
            }
        }

        /// <summary>
        /// Assigns a category to each imported income, first by its stored IdKategoriaPrzychodow
        /// and otherwise by a category whose NazwaKategorii equals the income's Tytul exactly. For
        /// example, an income with id 7 where no category has id 7 but one category is named
        /// exactly like its title gets that category; with neither match, its id is set to 0.
        /// </summary>
        private void uniwersalne_UstawKategoriePrzychodom()
        {
            var kategorie = repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.DataSource as List<DralaVel.FinanseDomowe2.DAL.Encje.KategoriaPrzychodow>;
            // When either the income list or the category list is missing, every income is left as
            // it is.
            if (importHRB.Przychody != null && kategorie != null)
            {
                foreach (var przychod in importHRB.Przychody)
                {
                    // Ustaw kategorię przychodu, na tą samą kategorię co na przychodzie z bazy danych na podstawie jego Id.
                    var kategoriaPrzychodow = kategorie.FirstOrDefault(f => f.IdKategoriaPrzychodow == przychod.IdKategoriaPrzychodow);

                    if (kategoriaPrzychodow == null)
                    {
                        // Spróbuj ustawić kategorię przychodu na tą, której nazwa jest identyczna z Tytułem przychodu.
                        kategoriaPrzychodow = kategorie.FirstOrDefault(f => f.NazwaKategorii == przychod.Tytul);
                    }


                    if (kategoriaPrzychodow != null)
                    {
                        przychod.KategoriaPrzychodow = kategoriaPrzychodow;
                    }
                    else
                    {
                        // Setting the id to 0 keeps a row from carrying an id that matches none of
                        // the loaded categories.
                        przychod.IdKategoriaPrzychodow = 0;
                    }
                }
            }
        }

        #endregion Przychody

        #region Historia przelewów między oszczędnościami

        /// <summary>
        /// Ticking "skip" disables the transfer grid and moves the wizard past this page; unticking
        /// re-enables the grid and stays on the page.
        /// </summary>
        private void checkEditUPominImportPrzelewowMiedzyOszczednosciami_CheckedChanged(object sender, EventArgs e)
        {
            // Blokuję/Odblokowuję siatkę z przelewami, gdy nie chcę importować przelewów.
            historiaPrzelewowOszczednosciUGridControl.Enabled = !checkEditUPominImportPrzelewowMiedzyOszczednosciami.Checked;

            if (checkEditUPominImportPrzelewowMiedzyOszczednosciami.Checked)
            {
                // The wizard's NextClick handler is called directly with the current page, so its
                // leave-page logic runs before SetNextPage moves forward.
                uniwersalnyWizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(uniwersalnyWizardControl.SelectedPage));
                uniwersalnyWizardControl.SetNextPage();
            }

            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Sorts the amount and balance columns with empty values placed first in ascending order.
        /// For example, amounts null, 50 and 20 sort ascending as null, 20, 50.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaHistPrzelewowUGridColumn)
            {
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                // Handled is set before any result, so the grid uses Result instead of its default
                // comparison; other columns are not handled and sort normally.
                e.Handled = true;

                // Two empty amounts compare as equal, and a row that is not a transfer object
                // counts as having no amount.
                if (w1?.KwotaPrzelewu == null && w2?.KwotaPrzelewu == null)
                {
                    e.Result = 0;
                    return;
                }
                else if (w1?.KwotaPrzelewu == null)
                {
                    e.Result = -1;
                    return;
                }
                else if (w2?.KwotaPrzelewu == null)
                {
                    e.Result = 1;
                    return;
                }
                else
                {
                    e.Result = w1.KwotaPrzelewu.Value.CompareTo(w2.KwotaPrzelewu.Value);
                    return;
                }
            }
            else if (e.Column == saldoHistPrzelewowUGridColumn)
            {
                // The balance column uses the same rule of empty values first.
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                e.Handled = true;

                if (w1?.Saldo == null && w2?.Saldo == null)
                {
                    e.Result = 0;
                    return;
                }
                else if (w1?.Saldo == null)
                {
                    e.Result = -1;
                    return;
                }
                else if (w2?.Saldo == null)
                {
                    e.Result = 1;
                    return;
                }
                else
                {
                    e.Result = w1.Saldo.Value.CompareTo(w2.Saldo.Value);
                    return;
                }
            }
        }

        /// <summary>
        /// Handles ticking the import checkbox. A row with Enabled false is treated as an already
        /// imported transfer, and the user must confirm before it is imported again.
        /// </summary>
        private void repositoryItemCheckEditUHisPrzelewuImportuj_CheckedChanged(object sender, EventArgs e)
        {
            var historiaPrzelewu = historiaPrzelewowOszczednosciUGridView.GetRow(historiaPrzelewowOszczednosciUGridView.FocusedRowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
            if (historiaPrzelewu != null)
            {
                if (!historiaPrzelewu.Enabled)  // Istniejący Przelew - wyświetl komunikat o treści:
                {                               // "Ten przelew jest już zaimportowany."
                                                // "Czy chcesz zaimportować go jeszcze raz ?"
                    var odp = DevExpress.XtraEditors.XtraMessageBox.Show(
                           t("Ten przelew jest już zaimportowany.") + "\n\n" + t("Czy chcesz zaimportować go jeszcze raz ?"),
                           t("Uwaga !!!"),
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // On "No", RefreshEditor(true) reloads the checkbox from the row so the click
                    // is undone, and the return skips PostEditor so the click is never stored.
                    if (odp != DialogResult.Yes)
                    {
                        historiaPrzelewowOszczednosciUGridView.RefreshEditor(true);
                        return;
                    }
                    else
                    {
                        // On "Yes", the row is unlocked and marked for import, so the question is
                        // not asked again for this row.
                        historiaPrzelewu.Enabled = true;
                        historiaPrzelewu.Importuj = true;
                    }
                }
            }

            // PostEditor writes the checkbox into Importuj first, so the recalculated footer
            // summary and the Next button both see the new value.
            historiaPrzelewowOszczednosciUGridView.PostEditor();
            historiaPrzelewowOszczednosciUGridView.UpdateTotalSummary();
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Greys every cell of an unticked row except the import checkbox columns, so the checkbox
        /// itself stays readable.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null && gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                if (e.Column != importujHistPrzelewowUGridColumn && e.Column != importujHistPrzelewowGridColumn)
                {
                    var historiaPrzelewu = gridView.GetRow(e.RowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                    if (historiaPrzelewu != null && !historiaPrzelewu.Importuj)
                    {
                        // The background is the skin's "ReadOnly" colour, or LightGray when the
                        // skin does not define one.
                        var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        Color cWR = skin.Colors.Contains("ReadOnly")
                            ? skin.Colors["ReadOnly"]
                            : Color.LightGray;

                        Color cR = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = cWR;
                        // When the skin's grey text colour equals that background, the text would
                        // be invisible, so black text is used instead.
                        if (cWR == cR)
                        {
                            e.Appearance.ForeColor = Color.Black;
                            return;
                        }
                        e.Appearance.ForeColor = cR;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a ticked row light red when it has no person, no source savings or no target
        /// savings, that is, when it is not ready for import.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null && gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // Negative handles are group or special rows that have no transfer object behind
                // them, so they are skipped.
                if (e.RowHandle >= 0)
                {
                    var historiaPrzelewu = gridView.GetRow(e.RowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
                    if (historiaPrzelewu != null && historiaPrzelewu.Importuj)
                    {
                        if (historiaPrzelewu.Osoba == null || historiaPrzelewu.OszczednoscZ == null || historiaPrzelewu.OszczednoscNa == null)
                        {
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 153, 153);
                            // HighPriority gives this row appearance precedence over the grid's
                            // default row appearances.
                            e.HighPriority = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The footer reads ticked/total. For example, 3 of 10 transfers marked for import shows
        /// "3/10". Group summaries are not handled here.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && importHRB.HistoriaPrzelewowOszczednosci != null)
            {
                // Wyświetl liczbę zaznaczonych [Z] do importu spośród wszystkich [W] przelewów.
                e.TotalValue = $"{importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj).Count()}/{importHRB.HistoriaPrzelewowOszczednosci.Count}";
            }
        }

        /// <summary>
        /// Stops the savings, person and standing-order editors from opening on rows not ticked for
        /// import.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var historiaPrzelewu = gridView.GetRow(gridView.FocusedRowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;

            // Edytor pól z "Oszczędnościami" i "Osobami" nie może być widoczny,
            // gdy nie będzie zaznaczony do importu ten Przelew.
            if (gridView.FocusedColumn == oszczZhistPrzelewowUGridColumn ||
                gridView.FocusedColumn == oszczNaHistPrzelewowUGridColumn ||
                gridView.FocusedColumn == osobaHistPrzelewowUGridColumn ||
                gridView.FocusedColumn == zlecenieStaleHistPrzelewowUGridColumn)
            {
                // A missing row counts as not ticked, so its editor is cancelled as well.
                e.Cancel = !(historiaPrzelewu?.Importuj ?? false);
            }
        }

        private void repositoryItemLookUpEditUHistPrzelOszczednoscZ_EditValueChanged(object sender, EventArgs e)
        {
            // Posting at once stores the new source savings before the Next button check reads it.
            historiaPrzelewowOszczednosciUGridView.PostEditor();
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// When a standing order is chosen for a transfer, sets the transfer's target savings to
        /// the order's IdOszczednoscNa, looked up in the target-savings lookup's data source.
        /// </summary>
        private void repositoryItemLookUpEditUHistPrzelZlecenieStale_EditValueChanged(object sender, EventArgs e)
        {
            historiaPrzelewowOszczednosciUGridView.PostEditor();

            var historiaPrzelewu = historiaPrzelewowOszczednosciUGridView.GetRow(historiaPrzelewowOszczednosciUGridView.FocusedRowHandle) as DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.HistoriaPrzelewowOszczednosciImport;
            if (historiaPrzelewu != null)
            {
                var zlecenieStale = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue as DralaVel.FinanseDomowe2.DAL.Encje.vZlecenieStalePrzelewu;
                var oszczednosci = repositoryItemLookUpEditUHistPrzelOszczednoscNa.DataSource as IList<DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc>;
                // If the order, the savings list or a matching savings entry is missing,
                // OszczednoscNa is left unchanged and the grid is not refreshed.
                if (zlecenieStale != null && oszczednosci != null && oszczednosci.Any(a => a.IdOszczednosc == zlecenieStale.IdOszczednoscNa))
                {
                    var oszczednoscNa = oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenieStale.IdOszczednoscNa);
                    historiaPrzelewu.OszczednoscNa = oszczednoscNa;

                    historiaPrzelewowOszczednosciUGridView.RefreshData();
                }
            }

            // The Next button is refreshed in every case, including when no row was focused.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion Historia przelewów między oszczędnościami

        #endregion Eventy
    }
}
