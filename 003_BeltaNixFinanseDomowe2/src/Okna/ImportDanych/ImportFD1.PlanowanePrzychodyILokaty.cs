/*
 * Event handlers for two wizard steps of a data import: planned incomes and deposits. On the
 * planned-income grid, a context menu offers bulk actions. They copy the clicked row's category,
 * savings or person to rows still missing it, or switch the Importuj flag on many rows. A
 * right-click inside the category tree editor is routed to the same menu builder. The deposit part
 * disables imported deposits and schedules that duplicate unchanged existing records, and moves
 * the selection between rows with missing data. It also lets the user skip the step, and
 * customises the deposit grid's display text, sorting, group captions and focus movement. Every
 * bulk action ends with view.RefreshData and odswiezAktywnoscPrzyciskuNEXT, so the grid and the
 * Next button reflect the changed rows.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne.Extensions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1: ImportKontrolkaBazowa
    {

        #region Eventy - Planowane przychody

        /// <summary>
        /// Adds items only when the click hits a data cell of a PlanowanyPrzychodImport row. For
        /// the category, savings and person columns, an item appears only if the clicked row
        /// already has that value, because that value is what gets copied. The Importuj column gets
        /// three items instead: skip invalid rows, skip all rows, and select all rows.
        /// </summary>
        private void planowanePrzychodyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                // The closures capture this row object, so the value copied is read from it when
                // the item is clicked, not when the menu is built.
                PlanowanyPrzychodImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as PlanowanyPrzychodImport;
                if (wybranyWiersz != null)
                {
                    if (e.HitInfo.Column == kategoriaPlanPrzychGridColumn && wybranyWiersz.KategoriaPrzychodow != null)
                    {
                        DXMenuItem item = new DXMenuItem();
                        // A separator is drawn only if the menu already holds items, such as the
                        // grid's standard ones.
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Ustaw wybraną kategorię wszystkim przychodom bez kategorii");
                        // An item is created for every cell hit, but it is shown and enabled only
                        // when the hit test is exactly a row cell.
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // Only rows marked for import and still without a category are
                                // filled. Rows with Importuj false keep their empty field, and
                                // rows that already have a category are not overwritten.
                                foreach (var p in import.PlanowanePrzychody.Where(w => w.Importuj && w.KategoriaPrzychodow == null))
                                {
                                    p.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                                }
                            }
                            // Filling fields can clear the errors that block the wizard, so the
                            // grid is redrawn first and the Next button's state is then
                            // re-evaluated.
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                    else if (e.HitInfo.Column == oszczednoscPlanPrzychGridColumn && wybranyWiersz.Oszczednosc != null)
                    {
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Ustaw wybraną oszczędność wszystkim przychodom bez oszczędności");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // Same rule as the category action: only imported rows with no
                                // savings receive the clicked row's savings.
                                foreach (var p in import.PlanowanePrzychody.Where(w => w.Importuj && w.Oszczednosc == null))
                                {
                                    p.Oszczednosc = wybranyWiersz.Oszczednosc;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                    else if (e.HitInfo.Column == osobaPlanPrzychGridColumn && wybranyWiersz.Osoba != null)
                    {
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Ustaw wybraną osobę wszystkim przychodom bez osób");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // Same rule for the person: only imported rows with no person
                                // receive the clicked row's person.
                                foreach (var p in import.PlanowanePrzychody.Where(w => w.Importuj && w.Osoba == null))
                                {
                                    p.Osoba = wybranyWiersz.Osoba;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                    else if (e.HitInfo.Column == importujPlanPrzychGridColumn)
                    {
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Pomiń wszystkie błędne");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // A row counts as invalid when any one of category, savings or
                                // person is null. For example, a row with a category and savings
                                // but no person is unticked.
                                foreach (var p in import.PlanowanePrzychody.Where(w => w.Importuj && (w.KategoriaPrzychodow == null || w.Oszczednosc == null || w.Osoba == null)))
                                {
                                    p.Importuj = false;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);

                        item = new DXMenuItem();
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Pomiń wszystkie");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // Unticks every row currently marked for import, whether it is
                                // valid or not.
                                foreach (var p in import.PlanowanePrzychody.Where(w => w.Importuj))
                                {
                                    p.Importuj = false;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);

                        item = new DXMenuItem();
                        item.BeginGroup = ((DXSubMenuItem)e.Menu).Items.Count > 0;
                        item.Caption = t("Wybierz wszystkie");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler(delegate (Object sen, EventArgs ev)
                        {
                            if (import.PlanowanePrzychody != null)
                            {
                                // Ticks every row, including invalid ones, so the Next button may
                                // become disabled again after the refresh.
                                foreach (var p in import.PlanowanePrzychody.Where(w => !w.Importuj))
                                {
                                    p.Importuj = true;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        });
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Right-clicks inside the category tree editor do not reach the grid's own menu logic. The
        /// editor is therefore closed first, and a fresh GridViewMenu is filled by calling the same
        /// PopupMenuShowing handler with hit info computed at the cursor position.
        /// </summary>
        private void repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                planowanePrzychodyGridView.CloseEditor();
                // Cursor.Position is in screen coordinates. It is converted to grid-client
                // coordinates so that CalcHitInfo and menu.Show use the same local point.
                Point p = planowanePrzychodyGridControl.PointToClient(Cursor.Position);
                GridViewMenu menu = new GridViewMenu(planowanePrzychodyGridView);
                GridHitInfo info = planowanePrzychodyGridView.CalcHitInfo(p);
                planowanePrzychodyGridView_PopupMenuShowing(planowanePrzychodyGridView, new PopupMenuShowingEventArgs(menu, info));
                // Nothing is shown when the handler added no items, for example when the clicked
                // cell's value is still empty.
                if (menu.Items.Count > 0) menu.Show(p);
            }
        }
        #endregion

        #region Eventy - Lokaty

        /// <summary>
        /// An imported deposit is disabled when dane.Lokaty holds an unchanged (BezZmian) deposit
        /// with the same name, ignoring case, and the same start date, amount, period and unit. If
        /// any one field differs, the deposit stays enabled.
        /// </summary>
        private void ustawEnabledLokatomHarmonogramomLokat()
        {
            if (importFD1.Lokaty != null)
            {
                foreach (LokataImport lokata in importFD1.Lokaty)
                {
                    var istniejacaLokata = dane.Lokaty.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian &&
                                      String.Compare(f.Nazwa, lokata.Nazwa, StringComparison.OrdinalIgnoreCase) == 0 &&
                                      f.DataRozpoczecia == lokata.DataRozpoczecia &&
                                      f.Kwota == lokata.Kwota &&
                                      f.OkresLokaty == lokata.OkresLokaty &&
                                      f.JednostkaDepozytu == lokata.JednostkaDepozytu
                                      );
                    lokata.Enabled = istniejacaLokata == null;
                }
            }

            if (importFD1.HarmonogramyLokat != null)
            {
                foreach (HarmonogramLokatyImport harmonogram in importFD1.HarmonogramyLokat)
                {
                    // Schedules are matched the same way, on name and bank ignoring case, plus
                    // annual rate, interest capitalisation, deposit period and unit. Existing
                    // records with other modification kinds never block an import.
                    var istniejaceHarmonogramy = dane.HarmonogramyLokat.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian &&
                                      String.Compare(f.Nazwa, harmonogram.Nazwa, StringComparison.OrdinalIgnoreCase) == 0 &&
                                      String.Compare(f.Bank, harmonogram.Bank, StringComparison.OrdinalIgnoreCase) == 0 &&
                                      f.OprocentowanieWSkaliRoku == harmonogram.OprocentowanieWSkaliRoku &&
                                      f.KapitalizacjaOdsetek == harmonogram.KapitalizacjaOdsetek &&
                                      f.OkresDepozytu == harmonogram.OkresDepozytu &&
                                      f.JednostkaDepozytu == harmonogram.JednostkaDepozytu
                                      );
                    harmonogram.Enabled = istniejaceHarmonogramy == null;
                }
            }
        }

        /// <summary>
        /// A deposit row is invalid when it is marked for import but has no person or no savings.
        /// With the default -1, the first invalid row in visible order is selected and focused.
        /// With a start row, the search looks for the next invalid row after it, then the first
        /// invalid row before it, and otherwise keeps the start row.
        /// </summary>
        private void pokazBlednaLokate(int startowyNrWiersza = -1)
        {
            if (startowyNrWiersza == -1)
            {
                // Szukanie pierwszego złego wiersza
                for (int i = 0; i < lokatyGridView.RowCount; i++)
                {
                    // The loop runs over visible positions and converts each one to a row handle.
                    // Group rows give non-null handles, but GetRow returns no LokataImport for
                    // them, so they are skipped.
                    int rowHandle = lokatyGridView.GetVisibleRowHandle(i);

                    if (lokatyGridView.IsValidRowHandle(rowHandle))
                    {
                        LokataImport wiersz = lokatyGridView.GetRow(rowHandle) as LokataImport;
                        if (wiersz != null && wiersz.Importuj)
                        {
                            if (wiersz.Osoba == null || wiersz.Oszczednosc == null)
                            {
                                lokatyGridView.ClearSelection();
                                lokatyGridView.SelectRow(rowHandle);

                                lokatyGridView.FocusedRowHandle = rowHandle;
                                lokatyGridView.MakeRowVisible(rowHandle);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Negative handles, such as group rows, are rejected, so nothing happens for them.
                if (lokatyGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
                {
                    int nastepny = -1;
                    int poprzedni = -1;
                    bool bladWiersz = false;

                    for (int i = 0; i < lokatyGridView.RowCount; i++)
                    {
                        int rowHandle = lokatyGridView.GetVisibleRowHandle(i);

                        LokataImport wiersz = lokatyGridView.GetRow(rowHandle) as LokataImport;
                        if (wiersz != null && wiersz.Importuj && lokatyGridView.IsValidRowHandle(rowHandle) && rowHandle >= 0)
                        {
                            // Rows not marked for import, or not holding a LokataImport, never
                            // count as invalid.
                            bladWiersz = wiersz.Osoba == null || wiersz.Oszczednosc == null;
                        }
                        else
                        {
                            bladWiersz = false;
                        }

                        if (bladWiersz)
                        {
                            // The comparison uses row-handle values. Only the first invalid row
                            // before the start is kept, and the loop stops at the first invalid
                            // row after it. For example, with start 5 and invalid rows at 2, 4 and
                            // 7, row 7 is chosen; with only 2 and 4, row 2 is chosen.
                            if (rowHandle < startowyNrWiersza && poprzedni == -1)
                            {
                                poprzedni = rowHandle;
                            }
                            else if (rowHandle > startowyNrWiersza)
                            {
                                nastepny = rowHandle;
                                break;
                            }
                        }
                    }

                    if (nastepny != -1)
                    {
                        lokatyGridView.ClearSelection();
                        lokatyGridView.SelectRow(nastepny);

                        lokatyGridView.FocusedRowHandle = nastepny;
                        lokatyGridView.MakeRowVisible(nastepny);
                    }
                    else if (poprzedni != -1)
                    {
                        lokatyGridView.ClearSelection();
                        lokatyGridView.SelectRow(poprzedni);

                        lokatyGridView.FocusedRowHandle = poprzedni;
                        lokatyGridView.MakeRowVisible(poprzedni);
                    }
                    else
                    {
                        // No other invalid row exists, so the start row is reselected and kept in
                        // view.
                        lokatyGridView.ClearSelection();
                        lokatyGridView.SelectRow(startowyNrWiersza);

                        lokatyGridView.FocusedRowHandle = startowyNrWiersza;
                        lokatyGridView.MakeRowVisible(startowyNrWiersza);
                    }
                }
            }
        }

        /// <summary>
        /// Ticking the checkbox locks the deposit tabs and advances the wizard. It runs the Next
        /// handler for the current page directly, then moves to the next page. Unticking only
        /// unlocks the tabs. In both cases the Next button is refreshed, and the choice is stored
        /// in the import options.
        /// </summary>
        private void checkEditPominImportLokat_CheckedChanged(object sender, EventArgs e)
        {
            xtraTabControlLokaty.Enabled = !checkEditPominImportLokat.Checked;
            if (checkEditPominImportLokat.Checked)
            {
                // Uruchom Next na WizardControl i pomiń ten krok
                wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }
            odswiezAktywnoscPrzyciskuNEXT();

            importFD1.OpcjeImportu.PominImportHarmonogramowLokat = checkEditPominImportLokat.Checked;
        }

        private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceRowIndex is used directly as an index into importFD1.Lokaty. The range
            // check stops an out-of-range index from throwing when the list and the grid differ in
            // length.
            if (importFD1.Lokaty != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < importFD1.Lokaty.Count)
            {
                vLokata wiersz = importFD1.Lokaty[e.ListSourceRowIndex];
                if (wiersz != null)
                {
                    if (e.Column == gridColumnLokataJednostka)
                    {
                        // The unit column shows the translated enum description instead of the raw
                        // enum name.
                        e.DisplayText = t(wiersz.JednostkaDepozytu.GetEnumDescription());
                    }
                    else if (e.Column == gridColumnLokataHarmonogram)
                    {
                        // HarmonogramLokatyNazwaWyswietlana serves as a format string whose {0}
                        // receives only the first character of the translated unit description.
                        // Without a schedule unit, the grid's default text is kept.
                        e.DisplayText = wiersz.HarmonogramLokatyJednostkaDepozytu.HasValue
                            ? String.Format(wiersz.HarmonogramLokatyNazwaWyswietlana, t(wiersz.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First())
                            : e.DisplayText;
                    }
                }
            }
        }

        /// <summary>
        /// Only three columns get custom ordering: amount by its numeric value, unit by the enum's
        /// integer value, and estimated profit with missing values first. All other columns use the
        /// grid's default sort.
        /// </summary>
        private void lokatyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnLokataKwota)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
            else if (e.Column == gridColumnLokataJednostka)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;

                e.Handled = true;
                e.Result = ((int)row1.JednostkaDepozytu).CompareTo((int)row2.JednostkaDepozytu);
            }
            else if (e.Column == gridColumnLokataSzacowanyZysk)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;

                e.Handled = true;

                // Two missing profits count as equal. A missing profit sorts before any value, so
                // in ascending order a null comes before 0 and before negative amounts.
                if (!row1.SzacowanyZyskZLokaty.HasValue && !row2.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!row1.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!row2.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = row1.SzacowanyZyskZLokaty.Value.CompareTo(row2.SzacowanyZyskZLokaty.Value);
            }
        }

        /// <summary>
        /// Group rows of the state column show the translated StanLokaty description. The caption
        /// is set before DefaultDraw, and Handled then stops the grid from drawing the row a second
        /// time.
        /// </summary>
        private void lokatyGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info != null && info.Column == gridColumnLokataStan)
            {
                info.GroupText = t(((StanLokaty)info.EditValue).GetEnumDescription());
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps focus off group rows. When focus lands on a negative handle, it is moved to a data
        /// row. If there was no previous focus (int.MinValue), row 0 is used. On a mouse click,
        /// focus returns to the previous row. With the keyboard, focus steps one handle further in
        /// the direction of movement.
        /// </summary>
        private void lokatyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int nowyId = -1;
            // The auto-filter row and invalid handles are left alone, so the user can still type
            // filter values.
            if (e.FocusedRowHandle == GridControl.InvalidRowHandle || e.FocusedRowHandle == GridControl.AutoFilterRowHandle) { return; }

            GridView gridView = (GridView)sender;

            if (e.FocusedRowHandle < 0)
            {
                if (e.PrevFocusedRowHandle == int.MinValue)
                {
                    nowyId = 0;
                }
                else
                {
                    if (Control.MouseButtons == MouseButtons.Left || Control.MouseButtons == MouseButtons.Right)
                    {
                        nowyId = e.PrevFocusedRowHandle;
                    }
                    else
                    {
                        int prevVisibleIndex = gridView.GetVisibleIndex(e.PrevFocusedRowHandle);
                        int newVisibleIndex = gridView.GetVisibleIndex(e.FocusedRowHandle);
                        // For example, with the previous row at visible position 5 and the group
                        // row at position 4, the move is upward, so previous handle 3 becomes 2.
                        if (prevVisibleIndex > newVisibleIndex)
                            nowyId = e.PrevFocusedRowHandle - 1;
                        else
                            nowyId = e.PrevFocusedRowHandle + 1;
                        if (nowyId < 0) nowyId = 0;
                        // The stepped handle is clamped to the range 0 to DataRowCount-1, so
                        // moving past either end stays on the first or last data row.
                        if (nowyId >= gridView.DataRowCount) nowyId = gridView.DataRowCount - 1;
                    }
                }

                gridView.FocusedRowHandle = nowyId < 0 ? 0 : nowyId;
            }
        }

        #endregion
    }
}
