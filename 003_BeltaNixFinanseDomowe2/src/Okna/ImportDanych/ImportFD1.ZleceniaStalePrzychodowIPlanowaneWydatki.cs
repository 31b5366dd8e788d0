/*
 * Drives two import wizard grids: standing income orders and planned expenses. For income orders,
 * a right-click menu offers bulk actions that copy the clicked row's category, savings or person
 * onto rows that lack one, or switch Importuj on many rows at once. A right-click inside the
 * category tree editor builds the same menu by hand. For planned expenses, the code flags names
 * that already exist, jumps to erroneous rows, locks and greys rows not being imported, and keeps
 * the "imported/total" summary current. Changes go into the import and importFD1 lists, and each
 * user action ends with odswiezAktywnoscPrzyciskuNEXT.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        //---------------------------------


        //---------------------------------

        #region Przychody

        private void zlecStalPrzychGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The handler is also called directly from the tree editor's MouseDown, with a menu
            // built there, so it must not rely on the grid having opened the menu itself.
            var view = sender as GridView;
            // Items are built only for a click inside a data cell; a click on a header or empty
            // area adds nothing.
            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                // The closures below capture this row and read its value when the item is clicked,
                // not when the menu opens.
                var wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as ZlecenieStalePrzychodImport;
                if (wybranyWiersz != null)
                {
                    // The branches are tried in column order and each returns after adding its
                    // item, so a menu holds at most one group. An action is offered only when the
                    // clicked row already has the value to copy.
                    if (e.HitInfo.Column == gridColumnZlecStalPrzychTytulPrzychodu && wybranyWiersz.KategoriaPrzychodow != null)
                    {
                        // BeginGroup is true when the menu already has items, so a separator
                        // divides this item from the existing entries.
                        var item = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Ustaw wybraną kategorię wszystkim zleceniom bez kategorii"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        // Only rows still marked Importuj with no category are filled. For
                        // example, take rows A (Importuj, no category), B (Importuj, category X)
                        // and C (not imported, no category), with source category K: only A
                        // becomes K.
                        item.Click += delegate
                        {
                            // With no list nothing is assigned, but the grid refresh and
                            // odswiezAktywnoscPrzyciskuNEXT still run.
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => w.Importuj && w.KategoriaPrzychodow == null))
                                {
                                    w.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                                }
                            }

                            // RefreshData makes the grid show the changed values.
                            // odswiezAktywnoscPrzyciskuNEXT is called because row completeness may
                            // have changed.
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);

                        return;
                    }

                    // Same pattern as the category branch, for the savings column and Oszczednosc.
                    if (e.HitInfo.Column == gridColumnZlecStalPrzychWplaconoNa && wybranyWiersz.Oszczednosc != null)
                    {
                        var item = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Ustaw wybraną oszczędność wszystkim zleceniom bez oszczędności"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        item.Click += delegate
                        {
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => w.Importuj && w.Oszczednosc == null))
                                {
                                    w.Oszczednosc = wybranyWiersz.Oszczednosc;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);

                        return;
                    }

                    // Same pattern again, for the person column and Osoba.
                    if (e.HitInfo.Column == gridColumnZlecStalPrzychOsoba && wybranyWiersz.Osoba != null)
                    {
                        var item = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Ustaw wybraną osobę wszystkim zleceniom bez osób"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        item.Click += delegate
                        {
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => w.Importuj && w.Osoba == null))
                                {
                                    w.Osoba = wybranyWiersz.Osoba;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);

                        return;
                    }

                    // The Importuj column gets three items in a fixed order. Being the last
                    // branch, it needs no early return.
                    if (e.HitInfo.Column == gridColumnZlecStalPrzychImportuj)
                    {
                        var itemPominBledne = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Pomiń wszystkie błędne"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        itemPominBledne.Click += delegate
                        {
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                // A row is erroneous when any of category, savings or person is
                                // null. Such rows are excluded from the import, not deleted.
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => w.Importuj && (w.KategoriaPrzychodow == null || w.Oszczednosc == null || w.Osoba == null)))
                                {
                                    w.Importuj = false;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemPominBledne);

                        // By now the menu holds itemPominBledne, so BeginGroup is true here and on
                        // the next item, and each item begins its own group.
                        var itemPominWszystkie = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Pomiń wszystkie"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        itemPominWszystkie.Click += delegate
                        {
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                // Every row still marked Importuj is cleared, whether complete or
                                // not.
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => w.Importuj))
                                {
                                    w.Importuj = false;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemPominWszystkie);

                        var itemWybierzWszystkie = new DXMenuItem
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Wybierz wszystkie"),
                            Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                            Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                        };
                        itemWybierzWszystkie.Click += delegate
                        {
                            if (import.ZleceniaStalePrzychodow != null)
                            {
                                // Rows with missing fields are also selected, so afterwards they
                                // may need values before the wizard can go on.
                                foreach (var w in import.ZleceniaStalePrzychodow.Where(w => !w.Importuj))
                                {
                                    w.Importuj = true;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemWybierzWszystkie);
                    }
                }
            }
        }

        /// <summary>
        /// Lets a right-click in the category tree lookup editor open the income orders context
        /// menu. It builds a GridViewMenu for the grid and passes it through
        /// zlecStalPrzychGridView_PopupMenuShowing, so the same items appear.
        /// </summary>
        private void repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The in-place editor is closed first, so the menu works on the grid cell's
                // committed value rather than on the open editor.
                zlecStalPrzychGridView.CloseEditor();
                // Cursor.Position is in screen coordinates. It is converted to the grid control's
                // client coordinates, which both CalcHitInfo and Show use.
                var pt = zlecStalPrzychGridControl.PointToClient(Cursor.Position);
                var viewMenu = new GridViewMenu(zlecStalPrzychGridView);
                GridHitInfo hi = zlecStalPrzychGridView.CalcHitInfo(pt);
                zlecStalPrzychGridView_PopupMenuShowing(zlecStalPrzychGridView, new PopupMenuShowingEventArgs(viewMenu, hi));
                // If the handler added no items, for example because the clicked row has no
                // category yet, no menu is shown.
                if (viewMenu.Items.Count > 0)
                {
                    viewMenu.Show(pt);
                }
            }
        }

        #endregion

        //---------------------------------

        #region Planowane wydatki

        private void ustawEnabledPlanowanymWydatkom()
        {
            // Recomputes Enabled for every imported planned expense, marking the names that
            // already exist in the data as duplicates.
            if (importFD1.PlanowaneWydatki != null)
            {
                foreach (var planowany in importFD1.PlanowaneWydatki)
                {
                    // A planned expense counts as a duplicate when an existing one without
                    // modification (RodzajModyfikacji.BezZmian) has the same name, compared ordinally
                    // and ignoring case. For example "Czynsz" matches "CZYNSZ". Only the first
                    // match matters. Enabled is false exactly for duplicates.
                    var wPlanowaneWydatki = dane.vPlanowaneWydatki.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && string.Compare(f.Nazwa, planowany.Nazwa, StringComparison.OrdinalIgnoreCase) == 0);
                    planowany.Enabled = wPlanowaneWydatki == null;
                }
            }

            // The total summary is recomputed so the footer matches the updated rows.
            planowaneWydatkiGridView.UpdateTotalSummary();
        }

        /// <summary>
        /// Selects and scrolls to an erroneous planned expense: a row marked Importuj with a null
        /// person, savings or category. With the default -1 it picks the first such row in display
        /// order. Otherwise it looks for the next one after the given row handle, as the comment
        /// below explains.
        /// </summary>
        private void pokazBlednyPlanowanyWydatek(int startowyNrWiersza = -1)
        {
            if (startowyNrWiersza == -1)
            {
                // i is a visible index, turned into a row handle, so the search follows the grid's
                // current sort and filter order.
                for (var i = 0; i < planowaneWydatkiGridView.RowCount; i++)
                {
                    var rowHandle = planowaneWydatkiGridView.GetVisibleRowHandle(i);
                    if (planowaneWydatkiGridView.IsValidRowHandle(rowHandle))
                    {
                        var pw = planowaneWydatkiGridView.GetRow(rowHandle) as PlanowanyWydatekImport;
                        if (pw != null && pw.Importuj)
                        {
                            if (pw.Osoba == null || pw.Oszczednosc == null || pw.KategoriaWydatkow == null)
                            {
                                // The selection is cleared, the row is focused and scrolled into
                                // view, and the loop stops at the first hit. If no row is
                                // erroneous, the selection is left unchanged.
                                planowaneWydatkiGridView.ClearSelection();
                                planowaneWydatkiGridView.SelectRow(rowHandle);
                                planowaneWydatkiGridView.FocusedRowHandle = rowHandle;
                                planowaneWydatkiGridView.MakeRowVisible(rowHandle);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                /*
                 * Zaznaczam wiersz błędny jako nastepny po zaznaczonym wierszu (startowyNrWiersza) 
                 * Jezeli nie ma kolejnego błędnego to zaznaczany jest pierwszy błędny.
                 * Jak nie ma błędnych to zaznaczany jest ten ze startowyNrWiersza. 
                 */

                if (planowaneWydatkiGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
                {
                    // numerPoprzedni keeps the first erroneous row before the start, and
                    // numerKolejny the first one after it. Before and after are judged by row
                    // handle value, while the loop runs in visible order. Example: start 5 with
                    // errors at handles 2, 4 and 7 gives 7; errors only at 2 and 4 give 2.
                    var numerPoprzedni = -1;
                    var numerKolejny = -1;
                    var bladWiersz = false;
                    for (var i = 0; i < planowaneWydatkiGridView.RowCount; i++)
                    {
                        // The flag is reset on each pass, so a row not marked Importuj never
                        // counts as erroneous.
                        bladWiersz = false;
                        var rowHandle = planowaneWydatkiGridView.GetVisibleRowHandle(i);
                        var pw = planowaneWydatkiGridView.GetRow(rowHandle) as PlanowanyWydatekImport;
                        if (pw != null && pw.Importuj)
                        {
                            bladWiersz = pw.Osoba == null || pw.Oszczednosc == null || pw.KategoriaWydatkow == null;
                        }

                        if (bladWiersz)
                        {
                            // The numerPoprzedni == -1 test keeps the earliest preceding error.
                            // The start row itself matches neither branch, so when it is the only
                            // error, the start row is selected.
                            if (rowHandle < startowyNrWiersza && numerPoprzedni == -1)
                            {
                                numerPoprzedni = rowHandle;
                            }
                            else if (rowHandle > startowyNrWiersza)
                            {
                                numerKolejny = rowHandle;
                                break;
                            }
                        }
                    }

                    // The order of preference is the next error, then the first earlier error,
                    // then the start row.
                    if (numerKolejny != -1)
                    {
                        planowaneWydatkiGridView.ClearSelection();
                        planowaneWydatkiGridView.SelectRow(numerKolejny);
                        planowaneWydatkiGridView.FocusedRowHandle = numerKolejny;
                        planowaneWydatkiGridView.MakeRowVisible(numerKolejny);
                    }
                    else if (numerPoprzedni != -1)
                    {
                        planowaneWydatkiGridView.ClearSelection();
                        planowaneWydatkiGridView.SelectRow(numerPoprzedni);
                        planowaneWydatkiGridView.FocusedRowHandle = numerPoprzedni;
                        planowaneWydatkiGridView.MakeRowVisible(numerPoprzedni);
                    }
                    else
                    {
                        planowaneWydatkiGridView.ClearSelection();
                        planowaneWydatkiGridView.SelectRow(startowyNrWiersza);
                        planowaneWydatkiGridView.FocusedRowHandle = startowyNrWiersza;
                        planowaneWydatkiGridView.MakeRowVisible(startowyNrWiersza);
                    }
                }
            }
        }

        //---------------------------------

        private void repositoryItemCheckEditPlanWydImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // Works on the focused row, which is the row whose check box fired the event. Enabled
            // false marks a duplicate name, as set by ustawEnabledPlanowanymWydatkom.
            var w = planowaneWydatkiGridView.GetRow(planowaneWydatkiGridView.FocusedRowHandle) as PlanowanyWydatekImport;
            if (w != null && w.Enabled == false)
            {
                // If the user does not answer Yes, RefreshEditor(true) resets the check box to the
                // row's stored value. The return skips PostEditor, so Importuj is left unchanged.
                if (XtraMessageBox.Show($"{t("Istnieje już planowany wydatek o takiej samej nazwie.")}\n\n{t("Czy chcesz zaimportować kolejny ?")}", t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                {
                    planowaneWydatkiGridView.RefreshEditor(true);
                    return;
                }

                //na potrzeby walidacji pozwalam zaimportowac taki planowany wydatek
                w.Enabled = true;
                // Once confirmed, Enabled is set to true so the warning does not come back for
                // this row, and Importuj is set directly before the editor value is posted.
                w.Importuj = true;
            }

            // PostEditor writes the check state into the row before the summary count and
            // odswiezAktywnoscPrzyciskuNEXT read it.
            planowaneWydatkiGridView.PostEditor();
            planowaneWydatkiGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditPominImportPlanowanychWydatkow_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box disables the grid and runs the wizard's next-click handler for the
            // current page, then SetNextPage. Unticking only enables the grid again and does not
            // move the wizard.
            planowaneWydatkiGridControl.Enabled = !checkEditPominImportPlanowanychWydatkow.Checked;
            if (checkEditPominImportPlanowanychWydatkow.Checked)
            {
                wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }

            odswiezAktywnoscPrzyciskuNEXT();
        }

        //---------------------------------


        private void planowaneWydatkiGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as GridView;
            var plan = view.GetRow(view.FocusedRowHandle) as PlanowanyWydatekImport;
            // The name, category, savings and person cells are locked while the row is not being
            // imported, or when no row is focused. The Importuj column stays editable so the row
            // can be switched back on.
            if (view.FocusedColumn == nazwaPlanWydGridColumn || view.FocusedColumn == kategoriaPlanWydGridColumn || view.FocusedColumn == oszczednoscPlanWydGridColumn || view.FocusedColumn == osobaPlanWydGridColumn)
            {
                e.Cancel = plan == null || plan.Importuj == false;
            }
        }

        private void planowaneWydatkiGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            // Hidden rows are skipped because they are not drawn.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // The Importuj column keeps its normal look, so the check box stays readable on
                // greyed-out rows.
                if (e.Column != importujPlanWydGridColumn)
                {
                    var w = view.GetRow(e.RowHandle) as PlanowanyWydatekImport;
                    if (w != null && w.Importuj == false)
                    {
                        // The background uses the skin's "ReadOnly" color when the skin defines
                        // it, and LightGray otherwise. The text uses the skin's gray-text color,
                        // or black when that equals the background, so the text never disappears.
                        var sk = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        var c = sk.Colors.Contains("ReadOnly") ? sk.Colors["ReadOnly"] : Color.LightGray;
                        var c1 = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = c;
                        if (c == c1)
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = c1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints erroneous rows that are marked Importuj light red, using the same null test as
        /// pokazBlednyPlanowanyWydatek. Rows not being imported are greyed by the cell style
        /// handler instead.
        /// </summary>
        private void planowaneWydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var w = view.GetRow(e.RowHandle) as PlanowanyWydatekImport;
                if (w != null && w.Importuj)
                {
                    if (w.Osoba == null || w.KategoriaWydatkow == null || w.Oszczednosc == null)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        // HighPriority makes this row appearance win over other appearance
                        // settings for the row.
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sorting by the amount column compares Kwota values, so amounts sort by number. Both row
        /// objects are cast to BazowavPlanowanaPlatnosc, and Handled stops the default comparison.
        /// </summary>
        private void planowaneWydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanWydGridColumn)
            {
                var zlecenie1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
                var zlecenie2 = e.RowObject2 as BazowavPlanowanaPlatnosc;
                e.Handled = true;
                e.Result = zlecenie1.Kwota.CompareTo(zlecenie2.Kwota);
            }
        }

        /// <summary>
        /// Only the total summary is filled in: a "checked/total" count, so 3 rows to import out of
        /// 5 shows "3/5". With a null list the value is left unset.
        /// </summary>
        private void planowaneWydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                if (import.PlanowaneWydatki != null)
                {
                    e.TotalValue = $"{import.PlanowaneWydatki.Count(w => w.Importuj)}/{import.PlanowaneWydatki.Count}";
                }
            }
        }

        /// <summary>
        /// The category choice is posted at once, so the row's color, the summary and
        /// odswiezAktywnoscPrzyciskuNEXT see the new value without the user leaving the cell.
        /// </summary>
        private void repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            planowaneWydatkiGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion
    }
}
