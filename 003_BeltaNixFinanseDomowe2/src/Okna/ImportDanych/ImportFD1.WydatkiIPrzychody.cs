/*
 * Drives the expense and income grids of a wizard step that imports data into `import.Wydatki` and
 * `import.Przychody`. The expense grid's context menu fills missing category, savings or person
 * values from the clicked row, or switches the `Importuj` flag for many rows at once. The income
 * grid disables rows whose `ImportKlucz` already exists among stored incomes, colours skipped rows
 * and rows with missing fields, counts rows marked for import in its footer, and can jump to the
 * next row with an error. Almost every action that changes row data ends by calling
 * `odswiezAktywnoscPrzyciskuNEXT`, so the wizard's Next button is recomputed from the current
 * data.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Private methods

        /// <summary>
        /// Builds the context menu for a right-click on an expense row cell. The clicked column
        /// picks the branch: the category, savings and person columns each add one item, and only
        /// when the clicked row already has that value; they then return. The `Importuj` column
        /// adds three bulk-selection items. Any other column adds nothing.
        /// </summary>
        private void wydatkiGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // If the sender is not a `GridView`, the null check below skips the whole menu.
            GridView view = sender as GridView;

            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                WydatekImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as WydatekImport;

                DevExpress.Utils.Menu.DXMenuItem itemDX;

                if (wybranyWiersz != null)
                {
                    // Copies the clicked row's category to every expense that is marked for import
                    // and still has none. The lambda keeps the row object, so the category is read
                    // when the item is clicked, not when the menu is built. Expenses with
                    // `Importuj` false are left empty.
                    if (e.HitInfo.Column == gridColumnWydNaCo && wybranyWiersz.KategoriaWydatkow != null)
                    {
                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        // A separator is drawn only when the menu already holds items, so the
                        // first item never starts with a line.
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Ustaw wybraną kategorię wszystkim wydatkom bez kategorii");
                        // The item is enabled and visible only when the hit test is exactly
                        // `RowCell`; otherwise it is still added but stays hidden.
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == true && w.KategoriaWydatkow == null))
                                {
                                    w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                }
                            }

                            // Redraws the grid from the changed objects, then recomputes the Next
                            // button state from the updated data.
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);
                        return;
                    }
                    else if (e.HitInfo.Column == gridColumnWydCzymZaplacono && wybranyWiersz.Oszczednosc != null)
                    {
                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności");
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == true && w.Oszczednosc == null))
                                {
                                    w.Oszczednosc = wybranyWiersz.Oszczednosc;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);
                        return;
                    }
                    else if (e.HitInfo.Column == gridColumnWydKto && wybranyWiersz.Osoba != null)
                    {
                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Ustaw wybraną osobę wszystkim wydatkom bez osób");
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == true && w.Osoba == null))
                                {
                                    w.Osoba = wybranyWiersz.Osoba;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);
                        return;
                    }
                    else if (e.HitInfo.Column == gridColumnWydImportuj)
                    {
                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Pomiń wszystkie błędne");
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                // A row counts as erroneous when it is marked for import but lacks
                                // a category, a savings account or a person. Such rows are
                                // unticked, not filled in.
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == true && (w.KategoriaWydatkow == null || w.Oszczednosc == null || w.Osoba == null)))
                                {
                                    w.Importuj = false;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);

                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Pomiń wszystkie");
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                // Unticks every expense that is currently marked for import.
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == true))
                                {
                                    w.Importuj = false;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);

                        itemDX = new DevExpress.Utils.Menu.DXMenuItem();
                        itemDX.BeginGroup = e.Menu.Items.Count > 0;
                        itemDX.Caption = t("Wybierz wszystkie");
                        itemDX.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        itemDX.Visible = itemDX.Enabled;
                        itemDX.Click += (sen, ev) =>
                        {
                            if (import.Wydatki != null)
                            {
                                // Ticks every expense whose flag is exactly false.
                                foreach (WydatekImport w in import.Wydatki.Where(w => w.Importuj == false))
                                {
                                    w.Importuj = true;
                                }
                            }

                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(itemDX);
                    }
                }
            }
        }

        /// <summary>
        /// Right-clicking the category tree editor inside the expense grid builds the same context
        /// menu by hand. It calls the `PopupMenuShowing` handler directly with a new `GridViewMenu`
        /// and the hit info under the cursor.
        /// </summary>
        private void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Closes the active in-place editor first, so the row values read by the menu
                // handler come from the grid row, not from an open editor.
                wydatkiGridView.CloseEditor();

                // `Cursor.Position` is in screen coordinates. It is converted to the grid
                // control's client coordinates, which both `CalcHitInfo` and `Show` expect.
                Point mousePoint = wydatkiGridControl.PointToClient(Cursor.Position);

                GridViewMenu GridViewMenuInstance = new GridViewMenu(wydatkiGridView);

                GridHitInfo hooverEvent = wydatkiGridView.CalcHitInfo(mousePoint);

                wydatkiGridView_PopupMenuShowing(wydatkiGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(GridViewMenuInstance, hooverEvent));

                // An empty menu is not shown, for example when the click was not over a row cell.
                if (GridViewMenuInstance.Items.Count > 0)
                {
                    GridViewMenuInstance.Show(mousePoint);
                }
            }
        }

        /// <summary>
        /// Marks incomes that were already imported. It collects the `ImportKlucz` values of stored
        /// incomes whose source is `FinanseDomowe1`, and sets `Enabled` false on each import row
        /// whose key is in that set. For example, stored keys {A, B} and import rows A and C leave
        /// A disabled and C enabled.
        /// </summary>
        private void ustawEnabledPrzychodom()
        {
            if (dane != null && dane.vPrzychody != null && import.Przychody != null)
            {
                // The set merges duplicate keys and gives constant-time lookups inside the loop
                // below.
                HashSet<string> vPrzychodyImportKey =
                    new HashSet<string>(dane.vPrzychody
                                            .Where(w => w.ZrodloImportowanychDanych == ZrodloImportowanychDanych.FinanseDomowe1)
                                            .Select(s => s.ImportKlucz));

                foreach (PrzychodImport p in import.Przychody)
                {
                    p.Enabled = !vPrzychodyImportKey.Contains(p.ImportKlucz);
                }
            }

            // The total summary is refreshed even when the data checks above fail.
            przychodyGridView.UpdateTotalSummary();
        }

        /// <summary>
        /// Focuses an income row marked for import that lacks a person, savings account or
        /// category. With the default -1 it takes the first such row in display order. With a row
        /// handle it takes the next erroneous handle after it, wraps to the earliest erroneous one
        /// before it, or otherwise stays on the given row.
        /// </summary>
        private void pokazBlednyPrzychod(int startowyNrWiersza = -1)
        {
            if (startowyNrWiersza == -1)
            {
                // `GetVisibleRowHandle` walks the rows in their displayed order, which follows the
                // grid's sorting and filtering.
                for (int rNr = 0; rNr < przychodyGridView.RowCount; rNr++)
                {
                    int rowhandle = przychodyGridView.GetVisibleRowHandle(rNr);

                    if (przychodyGridView.IsValidRowHandle(rowhandle))
                    {
                        PrzychodImport wiersz = przychodyGridView.GetRow(rowhandle) as PrzychodImport;

                        if (wiersz != null && wiersz.Importuj == true)
                        {
                            if (wiersz.Osoba == null || wiersz.Oszczednosc == null || wiersz.KategoriaPrzychodow == null)
                            {
                                // Clears the selection, then selects, focuses and scrolls to the
                                // row, so it is the only highlighted row. If no row has an error,
                                // nothing changes.
                                przychodyGridView.ClearSelection();
                                przychodyGridView.SelectRow(rowhandle);
                                przychodyGridView.FocusedRowHandle = rowhandle;
                                przychodyGridView.MakeRowVisible(rowhandle);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // A handle that is invalid or negative (group rows have negative handles) leaves
                // the focus unchanged.
                if (przychodyGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
                {
                    int wierszPrzed = -1;
                    int wierszPo = -1;

                    bool bladWiersza = false;

                    for (int rNr = 0; rNr < przychodyGridView.RowCount; rNr++)
                    {
                        int rowhandle = przychodyGridView.GetVisibleRowHandle(rNr);
                        PrzychodImport wiersz = przychodyGridView.GetRow(rowhandle) as PrzychodImport;

                        // Uses the same error rule as the red highlighting in
                        // `przychodyGridView_RowStyle`.
                        bladWiersza = wiersz != null && wiersz.Importuj == true
                                   && (wiersz.Osoba == null || wiersz.Oszczednosc == null || wiersz.KategoriaPrzychodow == null);

                        if (bladWiersza)
                        {
                            // Compares row handle values, not visible positions. Example: start
                            // handle 5, with errors at handles 2, 3 and 7 visited in that order,
                            // gives `wierszPrzed` = 2 and `wierszPo` = 7, so 7 is focused. With
                            // only 2 and 3, row 2 is focused.
                            if (rowhandle < startowyNrWiersza)
                            {
                                // Only the first earlier error is kept, so wrapping around lands
                                // on the earliest one visited.
                                if (wierszPrzed == -1) wierszPrzed = rowhandle;
                            }
                            else if (rowhandle > startowyNrWiersza)
                            {
                                wierszPo = rowhandle;
                                break;
                            }
                        }
                    }

                    if (wierszPo != -1)
                    {
                        przychodyGridView.ClearSelection();
                        przychodyGridView.SelectRow(wierszPo);
                        przychodyGridView.FocusedRowHandle = wierszPo;
                        przychodyGridView.MakeRowVisible(wierszPo);
                        return;
                    }
                    else if (wierszPrzed != -1)
                    {
                        przychodyGridView.ClearSelection();
                        przychodyGridView.SelectRow(wierszPrzed);
                        przychodyGridView.FocusedRowHandle = wierszPrzed;
                        przychodyGridView.MakeRowVisible(wierszPrzed);
                        return;
                    }
                    else
                    {
                        przychodyGridView.ClearSelection();
                        przychodyGridView.SelectRow(startowyNrWiersza);
                        przychodyGridView.FocusedRowHandle = startowyNrWiersza;
                        przychodyGridView.MakeRowVisible(startowyNrWiersza);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ticking "skip" disables the income grid and the savings-update option. It also runs the
        /// wizard's Next logic for the current page and moves to the next page. Unticking only
        /// re-enables those controls.
        /// </summary>
        private void checkEditPominImportPrzychodow_CheckedChanged(object sender, EventArgs e)
        {
            przychodyGridControl.Enabled = checkEditPominImportPrzychodow.Checked == false;
            checkEditAktualizujOszczednosciPrzych.Enabled = checkEditPominImportPrzychodow.Checked == false;

            if (checkEditPominImportPrzychodow.Checked == true)
            {
                // Calls the Next-click handler for the selected page before `SetNextPage`, so that
                // page's leaving logic runs first.
                wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }

            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void przychodyGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                // The footer total counts incomes marked for import, not the grid's row count. It
                // reads `import.Przychody` directly.
                e.TotalValue = import.Przychody.Count(w => w.Importuj == true);
            }
        }

        /// <summary>
        /// When the `Importuj` checkbox of an already-imported (disabled) income is toggled, the
        /// user must confirm importing it again. Yes re-enables the row and marks it for import. No
        /// calls `RefreshEditor(true)` to restore the stored value and returns without posting
        /// anything.
        /// </summary>
        private void repositoryItemCheckEditPrzychodImportuj_CheckedChanged(object sender, EventArgs e)
        {
            PrzychodImport przychodZrodlowy = przychodyGridView.GetRow(przychodyGridView.FocusedRowHandle) as PrzychodImport;

            if (przychodZrodlowy != null && przychodZrodlowy.Enabled == false)
            {
                string komunikat = String.Format("{0}\n\n{1}", t("Ten przychód jest już zaimportowany."), t("Czy chcesz zaimportować go jeszcze raz ?"));

                if (XtraMessageBox.Show(komunikat,
                                        t("Uwaga !!!"),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    przychodZrodlowy.Enabled = true;
                    przychodZrodlowy.Importuj = true;
                }
                else
                {
                    przychodyGridView.RefreshEditor(true);
                    return;
                }
            }

            // Posts the checkbox value to the row first, so the summary count and the Next button
            // read the new flag.
            przychodyGridView.PostEditor();
            przychodyGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// The title, paid-into and person cells can only be edited on rows marked for import. With
        /// no row object, editing is cancelled too. Other columns are not restricted here.
        /// </summary>
        private void przychodyGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            PrzychodImport wiersz = view.GetRow(view.FocusedRowHandle) as PrzychodImport;

            if (view.FocusedColumn == gridColumnPrzychTytulPrzych
             || view.FocusedColumn == gridColumnPrzychWplaconoNa
             || view.FocusedColumn == gridColumnPrzychKto)
            {
                e.Cancel = (wiersz == null || wiersz.Importuj == false);
            }
        }

        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the amount column is sorted here, by comparing `Kwota` of the two row objects.
            // Other columns use the grid's default sorting.
            if (e.Column == gridColumnPrzychKwota)
            {
                vPrzychod przychod1 = e.RowObject1 as vPrzychod;
                vPrzychod przychod2 = e.RowObject2 as vPrzychod;

                e.Handled = true;
                e.Result = przychod1.Kwota.CompareTo(przychod2.Kwota);
            }
        }

        /// <summary>
        /// Rows not marked for import are painted like read-only cells. The background uses the
        /// skin's `ReadOnly` colour, or light grey if the skin has none. The text uses the skin's
        /// grey-text colour, but switches to black when both colours match, so the text stays
        /// readable. The `Importuj` column keeps its normal look, so the checkbox still looks
        /// active.
        /// </summary>
        private void przychodyGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != gridColumnPrzychImportuj)
            {
                PrzychodImport rekord = view.GetRow(e.RowHandle) as PrzychodImport;

                if (rekord != null && rekord.Importuj == false)
                {
                    Skin aktywnySkinLookAndFeel = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);

                    Color kolorKomorkiNieEditowalnych = aktywnySkinLookAndFeel.Colors.Contains("ReadOnly")
                                                     ? aktywnySkinLookAndFeel.Colors["ReadOnly"]
                                                     : Color.LightGray;

                    Color kolorTekstuNaRozeOferuj = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    e.Appearance.BackColor = kolorKomorkiNieEditowalnych;

                    if (kolorKomorkiNieEditowalnych == kolorTekstuNaRozeOferuj)
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.Appearance.ForeColor = kolorTekstuNaRozeOferuj;
                    }
                }
            }
        }

        /// <summary>
        /// Rows marked for import but missing a person, category or savings account get a light-red
        /// background with black text. `HighPriority` lets this row style override other appearance
        /// settings. Rows not marked for import are styled in `RowCellStyle` instead, so the two
        /// handlers never style the same row.
        /// </summary>
        private void przychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                PrzychodImport rekord = view.GetRow(e.RowHandle) as PrzychodImport;

                if (rekord != null && rekord.Importuj == true)
                {
                    if (rekord.Osoba == null || rekord.KategoriaPrzychodow == null || rekord.Oszczednosc == null)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// Left-aligns the footer cell under the title column.
        /// </summary>
        private void przychodyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnPrzychTytulPrzych)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Posts the chosen category at once, so the row object holds it before the Next button
        /// state is recomputed.
        /// </summary>
        private void repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
        {
            przychodyGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void zalacznikDoPrzychoduRepositoryItemButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // Shows only the file name of the attachment path. For example,
                // `C:\dane\faktura.pdf` is displayed as `faktura.pdf`.
                e.DisplayText = Path.GetFileName(e.Value as string);
            }
        }

        /// <summary>
        /// Rows without an attachment, and cells with no row object, get the plain empty text
        /// editor instead of the button editor, so no open button is shown there.
        /// </summary>
        private void przychodyGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = sender as GridView;
            PrzychodImport rekord = view.GetRow(e.RowHandle) as PrzychodImport;

            if (e.Column == gridColumnPrzychZalacznik)
            {
                if (rekord != null)
                {
                    if (String.IsNullOrEmpty(rekord.Zalacznik) == true)
                    {
                        e.RepositoryItem = przychodyPustyRepositoryItemTextEdit;
                    }
                }
                else
                {
                    e.RepositoryItem = przychodyPustyRepositoryItemTextEdit;
                }
            }
        }

        /// <summary>
        /// Opens the focused income's attachment in the program the system associates with its file
        /// type. If the file does not exist, it shows an error instead. `File.Exists` returns false
        /// for a null or empty path.
        /// </summary>
        private void zalacznikDoPrzychoduRepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PrzychodImport rekord = przychodyGridView.GetRow(przychodyGridView.FocusedRowHandle) as PrzychodImport;

            if (rekord != null)
            {
                if (File.Exists(rekord.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(rekord.Zalacznik);
                }
                else
                {
                    XtraMessageBox.Show(t("Plik załączony do przychodu nie istnieje"),
                                        t("BŁĄD !!!"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                }
            }
        }

        #endregion Private methods
    }
}
