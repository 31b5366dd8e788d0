/*
 * Handles the grid of imported income entries (PrzychodImport) in the universal bank-history
 * import step: its right-click menu, the "skip incomes" checkbox and the cell editors. The context
 * menu offers bulk actions that depend on the clicked column: copy the clicked row's category,
 * savings target, person or place to other entries, select or skip entries, or fold an amount into
 * a neighbouring row. Each action changes entries in the import's Przychody collection and then
 * calls gridView.RefreshData so the grid shows the new values. Most actions then call
 * importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT so the wizard's Next button follows the current
 * state of the data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.Okna;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DevExpress.Utils.Menu;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Builds the context menu each time it opens, and only for a data cell whose row is a
        /// PrzychodImport. Each item's Click lambda captures the clicked row and e.HitInfo as they
        /// were when the menu opened, so a click always acts on that row even if focus moves before
        /// the item is chosen.
        /// </summary>
        private void przychodyUGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null || e.Menu == null || e.HitInfo == null)
                return;

            // Clicks on headers, group rows or empty space add nothing, so the grid's default menu
            // is left as it is.
            if (e.HitInfo.InRowCell)
            {
                PrzychodImport row = gridView.GetRow(e.HitInfo.RowHandle) as PrzychodImport;
                if (row != null)
                {
                    // The title and description columns share one set of category items. Every
                    // item here needs a category on the clicked row, because that category is the
                    // value being copied.
                    if (e.HitInfo.Column == gridColumnUPrzychTytulPrzych || e.HitInfo.Column == gridColumnUPrzychOpis)
                    {
                        if (row.KategoriaPrzychodow != null)
                        {
                            DXMenuItem menuItem1 = new DXMenuItem();
                            // Starts a separator group only when earlier items already exist, so
                            // the first item added is not preceded by an empty divider.
                            menuItem1.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem1.Caption = t("Ustaw wybraną kategorię wszystkim przychodom bez kategorii");
                            // Enabled is true only when the hit test is exactly RowCell, and
                            // Visible copies it, so such items are hidden rather than shown greyed
                            // out.
                            menuItem1.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem1.Visible = menuItem1.Enabled;
                            menuItem1.Click += (sen, ev) => 
                            {
                                // Fills only entries still marked for import that have no category
                                // yet; entries that already have a category keep it.
                                if (importHRB.Przychody != null)
                                    foreach (var p in importHRB.Przychody.Where(w => w.Importuj == true && w.KategoriaPrzychodow == null))
                                        p.KategoriaPrzychodow = row.KategoriaPrzychodow;
                                gridView.RefreshData();
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem1);

                        }
                        // Needs a non-empty title, because the caption shows that title and the
                        // matching predicate is built from this row.
                        if (string.IsNullOrEmpty(row.Tytul) == false && row.KategoriaPrzychodow != null)
                        {
                            DXMenuItem menuItem1 = new DXMenuItem();
                            menuItem1.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem1.Caption = string.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), row.Tytul, t("kategorię"), row.KategoriaPrzychodow.NazwaKategorii);
                            menuItem1.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem1.Visible = menuItem1.Enabled;
                            menuItem1.Click += (sen, ev) =>
                            {
                                // PlatnoscDoZaimportowaniaPasujeDo(row) returns the filter that
                                // picks entries matching the clicked row. Each match is cast to
                                // PrzychodImport before assignment, so an element of any other
                                // type would throw InvalidCastException. Unlike the first item,
                                // this one overwrites categories that are already set.
                                if (importHRB.Przychody != null)
                                    foreach (var p in importHRB.Przychody.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(row)))
                                        ((PrzychodImport)p).KategoriaPrzychodow = row.KategoriaPrzychodow;
                                gridView.RefreshData();
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem1);
                        }
                        if (row.KategoriaPrzychodow != null)
                        {
                            DXMenuItem menuItem1 = new DXMenuItem();
                            menuItem1.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem1.Caption = string.Format("{0} '{1}'", t("Ustaw wszystkim operacjom zawierającym w tytule podany tekst kategorię"), row.KategoriaPrzychodow.NazwaKategorii);
                            menuItem1.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem1.Visible = menuItem1.Enabled;
                            menuItem1.Click += (sen, ev) =>
                            {
                                if (importHRB.Przychody != null)
                                {
                                    // Asks for a title fragment, pre-filled with the clicked row's
                                    // title, so the user can narrow it down to a shorter phrase.
                                    ExtDialogResult res = InputBox.Show(t("Tytuł operacji"), t("Podaj tytuł operacji"), row.Tytul, true);
                                    // Cancelling or entering empty text changes nothing, but the
                                    // grid still refreshes. Matching uses ToLower on both sides
                                    // and Contains, so "czynsz" matches "Czynsz za luty". Entries
                                    // with no title, or not marked for import, are skipped.
                                    if (res.DialogResult == DialogResult.OK && string.IsNullOrEmpty(res.WpisanyTekst) == false)
                                        foreach (var p in importHRB.Przychody.Where(w => w.Importuj == true && string.IsNullOrEmpty(w.Tytul) == false && w.Tytul.ToLower().Contains(res.WpisanyTekst.ToLower())))
                                            p.KategoriaPrzychodow = row.KategoriaPrzychodow;
                                }
                                gridView.RefreshData();
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem1);
                        }
                    }
                    // The Importuj column offers three bulk import toggles. They do not depend on
                    // the clicked row's values, so these items need no null checks on the row.
                    if (e.HitInfo.Column == gridColumnUPrzychImportuj)
                    {
                        DXMenuItem menuItem = new DXMenuItem();
                        menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie błędne");
                        menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            // An entry counts as erroneous when any one of category, savings
                            // target or person is missing. Such entries are unchecked, so they are
                            // left out of the import rather than blocking it.
                            if (importHRB.Przychody != null)
                                foreach (var p in importHRB.Przychody.Where(w => w.Importuj == true && (w.KategoriaPrzychodow == null || w.Oszczednosc == null || w.Osoba == null)))
                                    p.Importuj = false;
                            gridView.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        // The same menuItem variable is reused for the next item. Each lambda
                        // captures only gridView and the import data, not menuItem, so reusing the
                        // variable does not change earlier handlers.
                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.Przychody != null)
                                foreach (var p in importHRB.Przychody.Where(w => w.Importuj == true))
                                    p.Importuj = false;
                            gridView.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        menuItem.Caption = t("Wybierz wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            // Checks every unchecked entry directly. This bypasses the
                            // confirmation that
                            // repositoryItemCheckEditUPrzychodImportuj_CheckedChanged shows for
                            // entries that were already imported.
                            if (importHRB.Przychody != null)
                                foreach (var p in importHRB.Przychody.Where(w => w.Importuj == false))
                                    p.Importuj = true;
                            gridView.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                    }
                    // The WplaconoNa column copies the clicked row's savings target to the other
                    // entries.
                    if (e.HitInfo.Column == gridColumnUPrzychWplaconoNa)
                    {
                        if (row.Oszczednosc != null)
                        {
                            DXMenuItem menuItem = new DXMenuItem();
                            menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybraną oszczędność wszystkim przychodom bez oszczędności");
                            menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            menuItem.Click += (sen, ev) => 
                            {
                                // Reads the collection through import rather than importHRB. Only
                                // entries marked for import that have no savings target are
                                // filled.
                                if (import.Przychody != null)
                                    foreach (var p in import.Przychody.Where(w => w.Importuj == true && w.Oszczednosc == null))
                                        p.Oszczednosc = row.Oszczednosc;
                                gridView.RefreshData();
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        }
                    }
                    // The Kto column copies the clicked row's person to entries marked for import
                    // that have no person.
                    if (e.HitInfo.Column == gridColumnUPrzychKto)
                    {
                        if (row.Osoba != null)
                        {
                            DXMenuItem menuItem = new DXMenuItem();
                            menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybraną osobę wszystkim przychodom bez osób");
                            menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            menuItem.Click += (sen, ev) =>
                            {
                                if (import.Przychody != null)
                                    foreach (var p in import.Przychody.Where(w => w.Importuj == true && w.Osoba == null))
                                        p.Osoba = row.Osoba;
                                gridView.RefreshData();
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        }
                    }
                    // The place column offers two items: fill only empty places, or overwrite the
                    // place on all entries that match the clicked row's title.
                    if (e.HitInfo.Column == gridColumnUPrzychMiejscePrzychodu)
                    {
                        if (row.MiejscePrzychodu != null)
                        {
                            DXMenuItem menuItem = new DXMenuItem();
                            menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybrane miejsce wszystkim przychodom, w których miejsce nie jest ustawione");
                            menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            menuItem.Click += (sen, ev) =>
                            {
                                // Only entries marked for import whose MiejscePrzychodu is null
                                // receive the clicked row's place. This handler refreshes the grid
                                // but does not recompute the Next button.
                                if (importHRB.Przychody != null)
                                    foreach (var p in importHRB.Przychody.Where(w => w.Importuj == true && w.MiejscePrzychodu == null))
                                        p.MiejscePrzychodu = row.MiejscePrzychodu;
                                gridView.RefreshData();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        }
                        if (string.IsNullOrEmpty(row.Tytul) == false && row.MiejscePrzychodu != null)
                        {
                            DXMenuItem menuItem1 = new DXMenuItem();
                            menuItem1.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                            menuItem1.Caption = string.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), row.Tytul, t("miejsce prychodu"), row.MiejscePrzychodu.Nazwa);
                            menuItem1.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                            menuItem1.Visible = menuItem1.Enabled;
                            menuItem1.Click += (sen, ev) =>
                            {
                                // Uses the same matching filter and cast as the category-by-title
                                // item above, but assigns MiejscePrzychodu, and overwrites places
                                // that are already set.
                                if (importHRB.Przychody != null)
                                    foreach (var p in importHRB.Przychody.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(row)))
                                        ((PrzychodImport)p).MiejscePrzychodu = row.MiejscePrzychodu;
                                gridView.RefreshData();
                            };
                            ((DXSubMenuItem)e.Menu).Items.Add(menuItem1);
                        }
                    }
                    // The amount column offers merging the clicked row's amount into the row
                    // directly above or below, then excluding the clicked row. This folds a split
                    // payment into a single entry.
                    if (e.HitInfo.Column == gridColumnUPrzychKwota)
                    {
                        DXMenuItem menuItem = new DXMenuItem();
                        menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        menuItem.Caption = t("Dodaj tą kwotę do przychodu powyżej i nie importuj tego przychodu");
                        menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        // Hidden on row handle 0, since there is no row above it to merge into.
                        menuItem.Visible = menuItem.Enabled == true && e.HitInfo.RowHandle > 0;
                        menuItem.Click += (sen, ev) =>
                        {
                            // The neighbour's handle is recomputed when the item is clicked and
                            // checked again with IsValidRowHandle, because the grid may have
                            // changed since the menu opened. If it is invalid, the click does
                            // nothing.
                            int rowHandle = e.HitInfo.RowHandle - 1;
                            if (gridView.IsValidRowHandle(rowHandle) == false)
                                return;

                            PrzychodImport prWiyzej = gridView.GetRow(rowHandle) as PrzychodImport;
                            if (prWiyzej != null)
                            {
                                // Adds the amount first and then unchecks the clicked row, so the
                                // total is kept in a single entry. For example, 120 merged into 80
                                // leaves 200 above, and the 120 row is no longer imported. If the
                                // neighbour is not a PrzychodImport, both rows stay unchanged.
                                prWiyzej.Kwota += row.Kwota;
                                row.Importuj = false;
                            }
                            gridView.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        menuItem.Caption = t("Dodaj tą kwotę do przychodu poniżej i nie importuj tego przychodu");
                        menuItem.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        // Hidden on the last row. For example, with RowCount 5 a handle of 4 fails
                        // 4 < 4, so nothing below can receive the amount.
                        menuItem.Visible = menuItem.Enabled == true && e.HitInfo.RowHandle < (gridView.RowCount - 1);
                        menuItem.Click += (sen, ev) =>
                        {
                            int rowHandle = e.HitInfo.RowHandle + 1;
                            if (gridView.IsValidRowHandle(rowHandle) == false)
                                return;

                            // This handler reuses the name prWiyzej, but here it holds the row
                            // below, at handle + 1.
                            PrzychodImport prWiyzej = gridView.GetRow(rowHandle) as PrzychodImport;
                            if (prWiyzej != null)
                            {
                                prWiyzej.Kwota += row.Kwota;
                                row.Importuj = false;
                            }
                            gridView.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(menuItem);
                    }
                }
            }
        }

        /// <summary>
        /// When the checkbox is checked, the grid is locked and the wizard moves straight to the
        /// next page. When it is unchecked, only the grid is re-enabled and the current page stays.
        /// </summary>
        private void checkEditUPominImportPrzychodow_CheckedChanged(object sender, EventArgs e)
        {
            przychodyUGridControl.Enabled = checkEditUPominImportPrzychodow.Checked == false;
            if (checkEditUPominImportPrzychodow.Checked)
            {
                // Runs the wizard's Next-click handler for the current page before SetNextPage
                // changes the page, so whatever that handler does for this page happens as if Next
                // had been pressed.
                uniwersalnyWizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(uniwersalnyWizardControl.SelectedPage));
                uniwersalnyWizardControl.SetNextPage();
            }
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// An entry with Enabled false has already been imported. Checking it again needs
        /// confirmation, which turns it back into an ordinary importable entry.
        /// </summary>
        private void repositoryItemCheckEditUPrzychodImportuj_CheckedChanged(object sender, EventArgs e)
        {
            PrzychodImport row = przychodyUGridView.GetRow(przychodyUGridView.FocusedRowHandle) as PrzychodImport;
            if (row != null && row.Enabled == false)
            {
                if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Ten przychód jest już zaimportowany."), t("Czy chcesz zaimportować go jeszcze raz ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    row.Enabled = true;
                    row.Importuj = true;
                }
                else
                {
                    // Declining calls RefreshEditor(true), which reloads the editor from the row
                    // and drops the pending check. It returns before PostEditor, so the row keeps
                    // its previous Importuj value.
                    przychodyUGridView.RefreshEditor(true);
                    return;
                }
            }
            // Posting the editor writes the new check value to the row immediately instead of when
            // the cell loses focus. This lets the footer totals and the Next button reflect it
            // right away.
            przychodyUGridView.PostEditor();
            przychodyUGridView.UpdateTotalSummary();
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Posts the chosen category into the row before recomputing the Next button, because that
        /// state is calculated from the row data and not from the open editor.
        /// </summary>
        private void repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
        {
            przychodyUGridView.PostEditor();
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }
    }
}
