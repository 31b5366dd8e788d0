/*
 * Handles the context menu and the in-cell editor events of the grid of imported bank-account
 * expenses. Each right-click menu item copies the clicked row's category, savings, person or place
 * to many rows, toggles import flags in bulk, or merges the row's amount into a neighbouring row.
 * The items' click handlers change WydatekImport objects in importHRB.Wydatki (or import.Wydatki
 * for savings and person), then call gridView.RefreshData, and most also call
 * importBank_OdswiezAktywnoscPrzyciskuNEXT so the next-step button follows the new data. The
 * editor handlers post the editor value to the row before reading it or recomputing that button.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.Okna;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Import danych dla historii rachunku bankowego
    /// </summary>
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region Zdarzenia

        /// <summary>
        /// Event generowany w momencie kliknięcia prawego przycisku myszy na wierszu importowanych wydatków
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wydatkiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Custom items are added only when the right-click lands in a data cell and both the
            // menu and the hit info exist; in any other case the grid's menu is left as it is.
            if (sender is GridView gridView && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                // GetRow returns the bound object, so this filters out rows that are not
                // WydatekImport; the matched row is captured by every click lambda below.
                if (gridView.GetRow(e.HitInfo.RowHandle) is WydatekImport wybranyWiersz)
                {
                    // Both the "what for" column and the description column offer the same
                    // category actions.
                    if (e.HitInfo.Column == this.gridColumnWydNaCo || e.HitInfo.Column == this.gridColumnWydOpis)
                    {
                        //Ustaw kategorię wydatków dla wszystkich elementów, które nie mają kategorii wydatków

                        // Utwórz przycisk - Ustaw wybraną kategorię wszystkim wydatkom bez kategorii
                        DXMenuItem item = null;
                        // This item copies the selected row's category, so it is offered only when
                        // that row has one.
                        if (wybranyWiersz.KategoriaWydatkow != null)
                        {
                            item = new DXMenuItem();
                            // A separator is drawn only when the menu already holds items, e.g.
                            // the grid's own entries or an item added just above; the casts assume
                            // e.Menu is a DXSubMenuItem.
                            item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                            item.Caption = t("Ustaw wybraną kategorię wszystkim wydatkom bez kategorii");
                            // Visible mirrors Enabled, so an item that would be disabled is hidden
                            // rather than shown greyed out.
                            item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                            item.Visible = item.Enabled;
                            item.Click += ((object sen, EventArgs ev) =>
                            {
                                if (importHRB.Wydatki != null)
                                {
                                    // Only rows still marked for import and with no category are
                                    // filled; rows that already have a category keep it.
                                    foreach (WydatekImport wydatek in importHRB.Wydatki.Where(w => w.Importuj && w.KategoriaWydatkow == null))
                                    {
                                        wydatek.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                    }
                                }
                                // Values were set on the objects directly rather than through an
                                // editor, so the grid must be told to reread them.
                                gridView.RefreshData();

                                // Categories change which rows are complete, so the next-step
                                // button state is recomputed.
                                importBank_OdswiezAktywnoscPrzyciskuNEXT();
                            });
                            // Dodaj przycisk
                            ((DXSubMenuItem)e.Menu).Items.Add(item);
                        }

                        // Utwórz przycisk - Ustaw wybraną kategorię wszystkim operacjom, których podobne
                        if (!string.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.KategoriaWydatkow != null)
                        {
                            item = new DXMenuItem();
                            item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                            // For a row titled 'ABC' with category 'Food' the caption reads: Ustaw
                            // wszystkim operacjom 'ABC' kategorię 'Food', with the fixed parts
                            // translated by t.
                            item.Caption = $"{t("Ustaw wszystkim operacjom")} '{wybranyWiersz.Tytul}' {t("kategorię")} '{wybranyWiersz.KategoriaWydatkow.NazwaKategorii}'";
                            item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                            item.Visible = item.Enabled;
                            item.Click += ((object sen, EventArgs ev) =>
                            {
                                if (importHRB.Wydatki != null)
                                {
                                    // PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz) supplies the
                                    // predicate that decides which rows count as similar; matching
                                    // rows get the category even if they already had another one,
                                    // and each is cast back to WydatekImport to set it.
                                    foreach (IPlatnoscImport platnosc in importHRB.Wydatki.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)))
                                    {
                                        ((WydatekImport)platnosc).KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                    }
                                }
                                gridView.RefreshData();

                                importBank_OdswiezAktywnoscPrzyciskuNEXT();
                            });
                            // Dodaj przycisk
                            ((DXSubMenuItem)e.Menu).Items.Add(item);
                        }

                        // Utwórz przycisk - Ustaw wybraną kategorię wszystkim operacjom, których tytuł zawiera wpisany tekst
                        if (wybranyWiersz.KategoriaWydatkow != null)
                        {
                            item = new DXMenuItem();
                            item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                            // This action matches on a substring typed by the user instead of on
                            // similarity to the selected row.
                            item.Caption = $"{t("Ustaw wszystkim operacjom zawierającym w tytule podany tekst kategorię")} '{wybranyWiersz.KategoriaWydatkow.NazwaKategorii}'";
                            item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                            item.Visible = item.Enabled;
                            item.Click += ((object sen, EventArgs ev) =>
                            {
                                // The dialog below is pre-filled with the selected row's title, so
                                // accepting it unchanged matches on that whole title.
                                if (importHRB.Wydatki != null)
                                {
                                    //Zapytaj o tytuł operacji, którą będziemy wyszukiwali
                                    ExtDialogResult res = InputBox.Show(t("Tytuł operacji"), t("Podaj tytuł operacji"), wybranyWiersz.Tytul, true);
                                    // Cancel or empty text leaves every row untouched.
                                    if (res.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(res.WpisanyTekst))
                                    {
                                        // Matching ignores case: typing "shop" matches titles
                                        // "SHOP 12" and "eShop"; rows with no title or not marked
                                        // for import are skipped, and existing categories are
                                        // overwritten.
                                        foreach (WydatekImport wyd in importHRB.Wydatki.Where(w => w.Importuj && !string.IsNullOrEmpty(w.Tytul) && w.Tytul.ToLower().Contains(res.WpisanyTekst.ToLower())))
                                        {
                                            wyd.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                        }
                                    }
                                }
                                // The grid is refreshed even when the dialog was cancelled.
                                gridView.RefreshData();

                                importBank_OdswiezAktywnoscPrzyciskuNEXT();
                            });
                            // Dodaj przycisk
                            ((DXSubMenuItem)e.Menu).Items.Add(item);
                            // Ends the handler after the category items; if the row has no
                            // category, no items are added and the method ends through the outer
                            // if chain.
                            return;
                        }
                    }
                    else if (e.HitInfo.Column == this.gridColumnWydImportuj)
                    {
                        // The import-flag column always gets three items: skip faulty, skip all,
                        // select all.
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Pomiń wszystkie błędne");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        item.Visible = item.Enabled;
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            if (importHRB.Wydatki != null)
                            {
                                // A row counts as faulty when any of category, savings or person
                                // is missing; e.g. a row with category and person but no savings
                                // gets unchecked.
                                foreach (WydatekImport w in importHRB.Wydatki.Where(w => w.Importuj && (w.KategoriaWydatkow == null || w.Oszczednosc == null || w.Osoba == null)))
                                {
                                    w.Importuj = false;
                                }
                            }
                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        // Utwórz przycisk - Pomiń wszystkie
                        item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Pomiń wszystkie");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        item.Visible = item.Enabled;
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            if (importHRB.Wydatki != null)
                            {
                                // Unchecks every row currently marked for import, whatever its
                                // data.
                                foreach (WydatekImport w in importHRB.Wydatki.Where(w => w.Importuj))
                                {
                                    w.Importuj = false;
                                }
                            }
                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        // Utwórz przycisk - Wybierz wszystkie
                        item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Wybierz wszystkie");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        item.Visible = item.Enabled;
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            if (importHRB.Wydatki != null)
                            {
                                // Sets the flag directly on every unchecked row, so the
                                // confirmation shown by the checkbox handler for rows with Enabled
                                // false is not raised here.
                                foreach (WydatekImport w in importHRB.Wydatki.Where(w => !w.Importuj))
                                {
                                    w.Importuj = true;
                                }
                            }
                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        // Stops after the import-flag items so no later branch adds more.
                        return;
                    }
                    else if (e.HitInfo.Column == this.gridColumnWydCzymZaplacono && wybranyWiersz.Oszczednosc != null)
                    {
                        //Ustaw oszczędności dla wszystkich elementów, które nie mają oszczędności

                        // Utwórz przycisk - Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności
                        DXMenuItem item = new DXMenuItem();
                        // Shown only when the selected row has a savings value, which the guard on
                        // this branch checks.
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        item.Visible = item.Enabled;
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            // This action and the person action read rows from import.Wydatki,
                            // while the other actions use importHRB.Wydatki.
                            if (import.Wydatki != null)
                            {
                                // Only rows marked for import with no savings set are filled;
                                // existing values are kept.
                                foreach (WydatekImport wydatek in import.Wydatki.Where(w => w.Importuj && w.Oszczednosc == null))
                                {
                                    wydatek.Oszczednosc = wybranyWiersz.Oszczednosc;
                                }
                            }
                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        return;
                    }
                    else if (e.HitInfo.Column == this.gridColumnWydKto && wybranyWiersz.Osoba != null)
                    {
                        //Ustaw wydatki dla osoby dla wszystkich elementów, które nie mają wydatki dla osoby

                        // Utwórz przycisk - Ustaw wybraną osobę wszystkim wydatkom bez osób
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        // Shown only when the selected row has a person, as checked in the branch
                        // condition.
                        item.Caption = t("Ustaw wybraną osobę wszystkim wydatkom bez osób");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        item.Visible = item.Enabled;
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                // Only rows marked for import with no person set get the selected
                                // row's person.
                                foreach (WydatekImport wydatek in import.Wydatki.Where(w => w.Importuj && w.Osoba == null))
                                {
                                    wydatek.Osoba = wybranyWiersz.Osoba;
                                }
                            }
                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        return;
                    }
                    else if (e.HitInfo.Column == this.gridColumnWydMiejsceWydatku)
                    {
                        // Dodaje jeżeli wydatek ma wypełnione miejsce - dla wszystkich elementów, które nie mają miejsce
                        if (wybranyWiersz.MiejsceWydatku != null)
                        {
                            // Utwórz przycisk - Ustaw wszystkim operacjom wybrane miejsce wydatku, w których miejsce nie jest ustawione
                            DXMenuItem item = new DXMenuItem();
                            // Copies the selected row's place only into rows marked for import
                            // that have no place yet.
                            item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                            item.Caption = t("Ustaw wybrane miejsce wszystkim wydatkom, w których miejsce nie jest ustawione");
                            item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                            item.Visible = item.Enabled;
                            item.Click += ((object sen, EventArgs ev) =>
                            {
                                if (importHRB.Wydatki != null)
                                {
                                    foreach (WydatekImport wyd in importHRB.Wydatki.Where(w => w.Importuj && w.MiejsceWydatku == null))
                                    {
                                        wyd.MiejsceWydatku = wybranyWiersz.MiejsceWydatku;
                                    }
                                }
                                // Place changes refresh only the grid; the next-step button state
                                // is not recomputed here.
                                gridView.RefreshData();
                            });
                            // Dodaj przycisk
                            ((DXSubMenuItem)e.Menu).Items.Add(item);
                        }
                        // Utwórz przycisk - Ustaw wybraną miejsce wydatku wszystkim operacjom, których podobne
                        if (!string.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.MiejsceWydatku != null)
                        {
                            DXMenuItem item = new DXMenuItem();
                            item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                            // The caption shows the selected row's title and the place name so the
                            // user sees what will be matched and what will be set.
                            item.Caption = $"{t("Ustaw wszystkim operacjom")} '{wybranyWiersz.Tytul}' {t("miejsce wydatku")} '{wybranyWiersz.MiejsceWydatku.Nazwa}'";
                            item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                            item.Visible = item.Enabled;
                            item.Click += ((object sen, EventArgs ev) =>
                            {
                                if (importHRB.Wydatki != null)
                                {
                                    // Uses the same similarity predicate as the category action;
                                    // matching rows get the place even if they already have one.
                                    foreach (IPlatnoscImport platnosc in importHRB.Wydatki.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)))
                                    {
                                        ((WydatekImport)platnosc).MiejsceWydatku = wybranyWiersz.MiejsceWydatku;
                                    }
                                }
                                gridView.RefreshData();
                            });
                            // Dodaj przycisk
                            ((DXSubMenuItem)e.Menu).Items.Add(item);
                            // Ends the handler once the place items are added.
                            return;
                        }
                    }
                    else if (e.HitInfo.Column == this.gridColumnWydKwota)
                    {
                        // The amount column offers merging this row's amount into the row shown
                        // directly above or below it.
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Dodaj tą kwotę do wydatku powyżej i nie importuj tego wydatku");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        // Row handles are visual positions in the current sort and filter, so
                        // handle 0 has no row above and the item is hidden there.
                        item.Visible = (item.Enabled && e.HitInfo.RowHandle > 0);
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            // The target handle is computed when the item is clicked;
                            // IsValidRowHandle guards against it no longer being a valid row.
                            int idx = e.HitInfo.RowHandle - 1;
                            if (!gridView.IsValidRowHandle(idx))
                            {
                                return;
                            }
                            // If the neighbour is not a WydatekImport (e.g. a group row) nothing
                            // changes; otherwise, e.g., 20 merged into a row of 50 gives 70 and
                            // this row is unchecked.
                            if (gridView.GetRow(idx) is WydatekImport wydatek)
                            {
                                wydatek.Kwota += wybranyWiersz.Kwota;
                                wybranyWiersz.Importuj = false;
                            }

                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        // Dodaj przycisk 2 - jeżeli wydatek nie jest jeszcze ani pierwszym ani ostatnim
                        item = new DXMenuItem();
                        item.BeginGroup = ((DXMenuItemCollection)((DXSubMenuItem)e.Menu).Items).Count > 0;
                        item.Caption = t("Dodaj tą kwotę do wydatku poniżej i nie importuj tego wydatku");
                        item.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                        // With RowCount 5 the last handle is 4, so the "below" item is hidden on
                        // that row.
                        item.Visible = (item.Enabled && e.HitInfo.RowHandle < (gridView.RowCount - 1));
                        item.Click += ((object sen, EventArgs ev) =>
                        {
                            // Same checks as the "above" action, but the target is the next
                            // visible row.
                            int idx = e.HitInfo.RowHandle + 1;
                            if (!gridView.IsValidRowHandle(idx))
                            {
                                return;
                            }
                            if (gridView.GetRow(idx) is WydatekImport wydatek)
                            {
                                // The amount is added to the neighbour and the clicked row is
                                // excluded from import, so the total to import stays the same.
                                wydatek.Kwota += wybranyWiersz.Kwota;
                                wybranyWiersz.Importuj = false;
                            }

                            gridView.RefreshData();

                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                        });
                        // Dodaj przycisk
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Event generowany w momencie zmiany stanu importowania elementu wydatku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEditWydatekImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox being edited belongs to the focused row, so that row is the one read
            // here.
            WydatekImport wybranyWiersz = wydatkiGridView.GetRow(wydatkiGridView.FocusedRowHandle) as WydatekImport;
            // A row with Enabled false is treated as already imported, so re-checking it asks for
            // confirmation first.
            if (wybranyWiersz != null && !wybranyWiersz.Enabled)
            {
                // On Yes the row is re-enabled and marked for import explicitly before the editor
                // value is posted.
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Ten wydatek jest już zaimportowany.")}{"\n"}{"\n"}{t("Czy chcesz zaimportować go jeszcze raz ?")}", t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    //czy chcą zaimportować jeszcze raz ?
                    wybranyWiersz.Enabled = true;
                    wybranyWiersz.Importuj = true;
                }
                else
                {
                    //Odśwież zawartość grida - cofnij wybranie zaimportowania operacji do nowej platności
                    this.wydatkiGridView.RefreshEditor(true);
                    // On No, RefreshEditor(true) reloads the checkbox from the unchanged row,
                    // undoing the click, and the return skips posting it.
                    return;
                }
            }

            // PostEditor writes the checkbox state into the row at once instead of waiting for the
            // cell to lose focus, so the totals recomputed next see the new flag.
            this.wydatkiGridView.PostEditor();
            this.wydatkiGridView.UpdateTotalSummary();

            // The set of rows to import changed, so the next-step button state is recomputed.
            importBank_OdswiezAktywnoscPrzyciskuNEXT();
        }
        /// <summary>
        /// Event generowany w momencie zmiany statusu kategorii wydatków
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            // Posting at once puts the chosen category on the row before the next-step button
            // state is recomputed from the rows.
            this.wydatkiGridView.PostEditor();

            importBank_OdswiezAktywnoscPrzyciskuNEXT();
        }
        /// <summary>
        /// Event generowany w momencie zmiany zlecenia stałego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEditWydatekZlecenieStale_EditValueChanged(object sender, EventArgs e)
        {
            //Zapisz do grida
            this.wydatkiGridView.PostEditor();

            // The editor value was posted just above, so the focused row already holds the chosen
            // standing order when it is read here.
            if (this.wydatkiGridView.GetRow(this.wydatkiGridView.FocusedRowHandle) is WydatekImport wydatek)
            {
                //zlecenie stałe
                if ((sender as DevExpress.XtraEditors.LookUpEdit).EditValue is vZlecenieStaleWydatek zlecenieStale)
                {
                    //Kategoria wydatków
                    List<KategoriaWydatkow> kategorieWydatkow = this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DataSource as List<KategoriaWydatkow>;
                    // The category is copied only when the category editor's list holds the
                    // order's category id; otherwise the row keeps its current category.
                    if (kategorieWydatkow != null && kategorieWydatkow.Any(a => a.IdKategoriaWydatkow == zlecenieStale.IdKategoriaWydatkow))
                    {
                        KategoriaWydatkow kategoria = kategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == zlecenieStale.IdKategoriaWydatkow);
                        wydatek.KategoriaWydatkow = kategoria;
                    }

                    //Dodaj nazwę zlecenia stałego w komentarzu jako domyślny komentarz
                    if (string.IsNullOrEmpty(wydatek.Komentarz))
                    {
                        // A comment typed by the user is kept; the order's name is filled in only
                        // when the comment is empty.
                        wydatek.Komentarz = zlecenieStale.Nazwa;
                    }

                    //Odśwież tylko wtedy, jeżeli zlecenie stałe jest ustawione, w przeciwnym wypadku grid sam już prawidłowo ustawił nowe wartości
                    this.wydatkiGridView.RefreshData();
                }

                // Runs whether or not a standing order is selected, so clearing the order also
                // updates the next-step button.
                importBank_OdswiezAktywnoscPrzyciskuNEXT();
            }
        }

        #endregion Zdarzenia
    }
}
