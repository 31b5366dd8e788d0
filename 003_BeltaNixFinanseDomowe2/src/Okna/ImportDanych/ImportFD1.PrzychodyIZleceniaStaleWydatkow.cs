/*
 * Drives two grids of an import wizard: incomes to import and standing expense orders. On the
 * income grid, a context menu on certain columns copies the clicked row's category, savings or
 * person to every importable row that lacks one, or sets the Importuj flag on many rows at once. A
 * right-click on the category lookup editor builds that same menu by hand. Standing orders whose
 * name matches an unchanged order in the database get Enabled false, and history entries follow
 * their order's Importuj flag. Invalid rows are coloured, can be focused one after another, and
 * are counted in the summary. Each change ends by calling odswiezAktywnoscPrzyciskuNEXT so the
 * wizard's Next button reflects the new state.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne.Extensions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {

        #region Eventy przychodyGrid-u

        /// <summary>
        /// Adds items to the grid's context menu according to the clicked column, so each column
        /// offers only the bulk actions that concern it; items are appended to whatever the menu
        /// already holds.
        /// </summary>
        private void przychodyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //Dostosowanie pozycji menu
            GridView view = sender as GridView;
            // Menu items are added only for a click inside a data cell; clicks on headers, footers
            // or empty space leave the menu unchanged.
            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                PrzychodImport wybranyWiersz;
                wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as PrzychodImport;
                if (wybranyWiersz != null)
                {
                    // The copy actions for category, savings and person are offered only when the
                    // clicked row already has that value, because there would be nothing to copy
                    // otherwise.
                    if (e.HitInfo.Column == gridColumnPrzychTytulPrzych)
                    {
                        if (wybranyWiersz.KategoriaPrzychodow != null)
                        {
                            DevExpress.Utils.Menu.DXMenuItem menuItem;
                            menuItem = new DXMenuItem();
                            // BeginGroup draws a separator only when earlier items exist, so a
                            // menu that starts with this item has no leading separator.
                            menuItem.BeginGroup = e.Menu.Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybraną kategorię wszystkim przychodom bez kategorii");
                            // Visible mirrors Enabled, so outside an exact RowCell hit the item is
                            // hidden rather than shown greyed out.
                            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            // The lambda reads wybranyWiersz.KategoriaPrzychodow when the item is
                            // clicked, not when the menu is built.
                            menuItem.Click += (sen, ev) =>
                            {
                                if (import.Przychody != null)
                                {
                                    // Only rows still marked for import and with no category are
                                    // filled; existing categories are never overwritten. Example:
                                    // A(import, category X, clicked), B(import, none), C(skipped,
                                    // none): B gets X, and C stays empty.
                                    foreach (var item in import.Przychody.Where(w => w.Importuj && w.KategoriaPrzychodow == null))
                                    {
                                        item.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                                    }
                                }
                                // RefreshData redraws the changed rows, and the Next button is
                                // re-evaluated because filling missing values can make the page
                                // complete.
                                view.RefreshData();
                                odswiezAktywnoscPrzyciskuNEXT();
                            };
                            e.Menu.Items.Add(menuItem);
                        }
                    }
                    else if (e.HitInfo.Column == gridColumnPrzychWplaconoNa)
                    {
                        // The same copy pattern as for the category, applied to the savings
                        // account (Oszczednosc) column.
                        if (wybranyWiersz.Oszczednosc != null)
                        {
                            DevExpress.Utils.Menu.DXMenuItem menuItem;
                            menuItem = new DXMenuItem();
                            menuItem.BeginGroup = e.Menu.Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybraną oszczędność wszystkim przychodom bez oszczędności");
                            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            menuItem.Click += (sen, ev) =>
                            {
                                if (import.Przychody != null)
                                {
                                    // Only importable rows without a savings account are filled,
                                    // so rows already assigned keep their own account.
                                    foreach (var item in import.Przychody.Where(w => w.Importuj && w.Oszczednosc == null))
                                    {
                                        item.Oszczednosc = wybranyWiersz.Oszczednosc;
                                    }
                                }
                                view.RefreshData();
                                odswiezAktywnoscPrzyciskuNEXT();
                            };
                            e.Menu.Items.Add(menuItem);
                        }
                    }
                    else if (e.HitInfo.Column == gridColumnPrzychKto)
                    {
                        // The same copy pattern, applied to the person (Osoba) column.
                        if (wybranyWiersz.Osoba != null)
                        {
                            DevExpress.Utils.Menu.DXMenuItem menuItem;
                            menuItem = new DXMenuItem();
                            menuItem.BeginGroup = e.Menu.Items.Count > 0;
                            menuItem.Caption = t("Ustaw wybraną osobę wszystkim przychodom bez osób");
                            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                            menuItem.Visible = menuItem.Enabled;
                            menuItem.Click += (sen, ev) =>
                            {
                                if (import.Przychody != null)
                                {
                                    foreach (var item in import.Przychody.Where(w => w.Importuj && w.Osoba == null))
                                    {
                                        item.Osoba = wybranyWiersz.Osoba;
                                    }
                                }
                                view.RefreshData();
                                odswiezAktywnoscPrzyciskuNEXT();
                            };
                            e.Menu.Items.Add(menuItem);
                        }
                    }
                    else if (e.HitInfo.Column == gridColumnPrzychImportuj)
                    {
                        // The Importuj column offers three bulk actions that do not depend on the
                        // clicked row's values, so no null check comes first.
                        DevExpress.Utils.Menu.DXMenuItem menuItem;
                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie błędne");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (import.Przychody != null)
                            {
                                // A row counts as faulty when any of category, savings or person
                                // is missing. Example: an importable row with a category and a
                                // person but no savings is switched off.
                                foreach (var item in import.Przychody.Where(w => w.Importuj && (w.KategoriaPrzychodow == null || w.Oszczednosc == null || w.Osoba == null)))
                                {
                                    item.Importuj = false;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);

                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (import.Przychody != null)
                            {
                                // Unchecks every row; after this the page has nothing to import,
                                // which the Next button refresh below takes into account.
                                foreach (var item in import.Przychody.Where(w => w.Importuj))
                                {
                                    item.Importuj = false;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);

                        menuItem = new DXMenuItem();
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Wybierz wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (import.Przychody != null)
                            {
                                // Rechecks every skipped row, including ones that may still lack
                                // category, savings or person.
                                foreach (var item in import.Przychody.Where(w => !w.Importuj))
                                {
                                    item.Importuj = true;
                                }
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);
                    }                    
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid's context menu when the right mouse button is pressed inside the
        /// category lookup editor, reusing the PopupMenuShowing handler so the same items appear.
        /// </summary>
        private void repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Closing the editor first commits its value and returns the grid to normal cell
                // mode before the hit test.
                przychodyGridView.CloseEditor();
                // Control.MousePosition is in screen coordinates; it is converted to grid-control
                // client coordinates for both CalcHitInfo and Show.
                Point point = this.przychodyGridControl.PointToClient(Control.MousePosition);
                GridViewMenu menu = new GridViewMenu(this.przychodyGridView);
                GridHitInfo info = this.przychodyGridView.CalcHitInfo(point);
                this.przychodyGridView_PopupMenuShowing(this.przychodyGridView, new PopupMenuShowingEventArgs(menu, info));
                // The menu is shown only if the handler added at least one item, for example when
                // the clicked row already has a category.
                if (menu.Items.Count > 0)
                {
                    menu.Show(point);
                }
            }
        }

        #endregion

        #region Eventy zlecStalWydGrid-u

        /// <summary>
        /// Sets Enabled on each imported standing order to true only when the database holds no
        /// order with the same name, compared ignoring case. Example: an import row "Czynsz"
        /// against an unchanged database order "CZYNSZ" gets Enabled false. Database records whose
        /// RodzajModyfikacji is not BezZmian are ignored, and Importuj itself is not changed here.
        /// </summary>
        private void ustawEnabledZleceniomStalymWydatkow()
        {
            if (importFD1.ZleceniaStaleWydatkow != null)
            {
                foreach (ZlecenieStaleWydatekImport zlecenie in importFD1.ZleceniaStaleWydatkow)
                {
                    //Nie importujmy zlecenia jeżeli istnieje w bazie zlecenie o takiej samej nazwie
                    var istnZleceniawBazie = dane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.RodzajModyfikacji == DralaVel.BazaDanych.RodzajModyfikacji.BezZmian &&
                                                                                            String.Equals(f.Nazwa, zlecenie.Nazwa, StringComparison.OrdinalIgnoreCase));

                    zlecenie.Enabled = istnZleceniawBazie == null;
                }
            }

            // The total summary counts importable rows, so it is recalculated after the pass.
            zlecStalWydGridView.UpdateTotalSummary();
        }

        /// <summary>
        /// Makes each history entry follow its parent order. Both Enabled and Importuj become true
        /// only when the order exists and is marked for import, and false otherwise, so any manual
        /// choice is overwritten. Call this after the orders' Importuj flags are settled.
        /// </summary>
        private void ustawEnabledImportujHistoriiZlecenStalychWydatkow()
        {
            if (importFD1.HistoriaZlecenStalychWydatkow != null)
            {
                foreach (HistoriaZlecenStalychWydatkowImport historiaZlecen in importFD1.HistoriaZlecenStalychWydatkow)
                {
                    if (historiaZlecen.ZlecenieStale != null && historiaZlecen.ZlecenieStale.Importuj)
                    {
                        historiaZlecen.Enabled = true;
                        historiaZlecen.Importuj = true;
                    }
                    else
                    {
                        historiaZlecen.Enabled = false;
                        historiaZlecen.Importuj = false;
                    }
                }
            }
        }

        /// <summary>
        /// Focuses an invalid standing order: one marked for import but missing person, savings or
        /// expense category. With -1 it selects the first such row in visible order and does
        /// nothing if there is none. A valid handle instead starts a search for the next invalid
        /// row after that handle.
        /// </summary>
        private void pokazBledneZlecenieStaleWydatkow(int startowyNrWiersza = -1)
        {
            if (startowyNrWiersza == -1)
            {
                // Rows are walked in on-screen order through GetVisibleRowHandle, so the first
                // invalid row found is the topmost one shown.
                for (int visRowIndx = 0; visRowIndx < zlecStalWydGridView.RowCount; visRowIndx++)
                {
                    int rowHandle = zlecStalWydGridView.GetVisibleRowHandle(visRowIndx);
                    if (zlecStalWydGridView.IsValidRowHandle(rowHandle))
                    {
                        ZlecenieStaleWydatekImport wybranyWiersz;
                        wybranyWiersz = zlecStalWydGridView.GetRow(rowHandle) as ZlecenieStaleWydatekImport;
                        if (wybranyWiersz != null && wybranyWiersz.Importuj)
                        {
                            if (wybranyWiersz.Osoba == null || wybranyWiersz.Oszczednosc == null || wybranyWiersz.KategoriaWydatkow == null)
                            {
                                zlecStalWydGridView.ClearSelection();
                                zlecStalWydGridView.SelectRow(rowHandle);
                                zlecStalWydGridView.FocusedRowHandle = rowHandle;
                                zlecStalWydGridView.MakeRowVisible(rowHandle);
                                return;
                            }
                        }
                    }
                }
            }
            else if (zlecStalWydGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
            {
                // Example with invalid rows at handles 1, 4 and 7 and start 4: previous becomes 1,
                // next becomes 7, so 7 is selected. With start 7 there is no next, so it wraps to
                // 1. Previous keeps the first invalid row before the start, not the nearest one.
                int indeksPoprzedniegoZlaregoWiersza = -1;
                int indeksNastepnegoZlaregoWiersza = -1;
                Boolean wierszZly = false;

                for (int visRowIndx = 0; visRowIndx < zlecStalWydGridView.RowCount; visRowIndx++)
                {
                    int rowHandle = zlecStalWydGridView.GetVisibleRowHandle(visRowIndx);
                    ZlecenieStaleWydatekImport wybranyWiersz;
                    wybranyWiersz = zlecStalWydGridView.GetRow(rowHandle) as ZlecenieStaleWydatekImport;
                    if (wybranyWiersz != null && wybranyWiersz.Importuj)
                    {
                        // Rows not marked for import are never treated as invalid, whatever they
                        // are missing.
                        wierszZly = wybranyWiersz.Osoba == null || wybranyWiersz.Oszczednosc == null || wybranyWiersz.KategoriaWydatkow == null;
                    }
                    else
                    {
                        wierszZly = false;
                    }

                    if (wierszZly)
                    {
                        if (rowHandle < startowyNrWiersza && indeksPoprzedniegoZlaregoWiersza == -1)
                        {
                            indeksPoprzedniegoZlaregoWiersza = rowHandle;
                        }
                        else if (rowHandle > startowyNrWiersza)
                        {
                            indeksNastepnegoZlaregoWiersza = rowHandle;
                            break;
                        }
                    }
                }

                if (indeksNastepnegoZlaregoWiersza != -1)
                {
                    zlecStalWydGridView.ClearSelection();
                    zlecStalWydGridView.SelectRow(indeksNastepnegoZlaregoWiersza);
                    zlecStalWydGridView.FocusedRowHandle = indeksNastepnegoZlaregoWiersza;
                    zlecStalWydGridView.MakeRowVisible(indeksNastepnegoZlaregoWiersza);
                }
                else if (indeksPoprzedniegoZlaregoWiersza != -1)
                {
                    zlecStalWydGridView.ClearSelection();
                    zlecStalWydGridView.SelectRow(indeksPoprzedniegoZlaregoWiersza);
                    zlecStalWydGridView.FocusedRowHandle = indeksPoprzedniegoZlaregoWiersza;
                    zlecStalWydGridView.MakeRowVisible(indeksPoprzedniegoZlaregoWiersza);
                }
                else
                {
                    // With no other invalid row, the start row itself is re-selected and kept in
                    // view.
                    zlecStalWydGridView.ClearSelection();
                    zlecStalWydGridView.SelectRow(startowyNrWiersza);
                    zlecStalWydGridView.FocusedRowHandle = startowyNrWiersza;
                    zlecStalWydGridView.MakeRowVisible(startowyNrWiersza);
                }
            }
        }

        /// <summary>
        /// Handles a toggle of the Importuj checkbox on the focused row. A row disabled because of
        /// a duplicate name needs confirmation: Yes enables it and marks it for import. No
        /// refreshes the editor to its stored value and returns before PostEditor, so the toggle is
        /// discarded.
        /// </summary>
        private void repositoryItemCheckEditZlecStalWydImportuj_CheckedChanged(object sender, EventArgs e)
        {
            ZlecenieStaleWydatekImport wybranyWiersz;
            wybranyWiersz = zlecStalWydGridView.GetRow(zlecStalWydGridView.FocusedRowHandle) as ZlecenieStaleWydatekImport;
            if (wybranyWiersz != null && !wybranyWiersz.Enabled)
            {
                String komunikat = t("Istnieje już zlecenie stałe o takiej samej nazwie.") + "\n\n" + t("Czy chcesz zaimportować kolejne ?");
                if (XtraMessageBox.Show(komunikat, t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    wybranyWiersz.Enabled = true;
                    wybranyWiersz.Importuj = true;
                }
                else
                {
                    zlecStalWydGridView.RefreshEditor(true);
                    return;
                }
            }

            // PostEditor writes the checkbox value into the row before the summary and the Next
            // button read Importuj.
            zlecStalWydGridView.PostEditor();
            zlecStalWydGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Ticking "skip import" disables the grid and moves straight to the next wizard page. The
        /// NextClick handler runs before SetNextPage so its page-leaving logic still executes on
        /// this path.
        /// </summary>
        private void checkEditPominImportZlecStalWyd_CheckedChanged(object sender, EventArgs e)
        {
            zlecStalWydGridControl.Enabled = !checkEditPominImportZlecStalWyd.Checked;
            //Jeżeli zaznaczyłem pomiń import to przechodzę od razu do następnej strony
            if (checkEditPominImportZlecStalWyd.Checked)
            {
                wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void zlecStalWydGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydCzestotliwosc)
            {
                // A null value is cast to Czestotliwosc -1 so GetEnumDescription still gets an
                // enum value to describe.
                Czestotliwosc wybranaCzestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
                e.DisplayText = t(wybranaCzestotliwosc.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalWydKwota)
            {
                // The amount text is looked up by ListSourceRowIndex in
                // import.ZleceniaStaleWydatkow; indexes outside the list keep the grid's default
                // text.
                if (import.ZleceniaStaleWydatkow != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < import.ZleceniaStaleWydatkow.Count)
                {
                    vZlecenieStaleWydatek wiersz = import.ZleceniaStaleWydatkow[e.ListSourceRowIndex];
                    if (wiersz != null)
                    {
                        // Amounts of zero or less are shown as t("zmienna"); positive amounts keep
                        // the grid's formatted text.
                        e.DisplayText = wiersz.Kwota <= 0 ? t("zmienna") : e.DisplayText;
                    }
                    else
                    {
                        e.DisplayText = null;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the amount column by the numeric Kwota, so rows shown as t("zmienna") sort by
        /// their real value rather than by the text.
        /// </summary>
        private void zlecStalWydGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydKwota)
            {
                vZlecenieStaleWydatek wiersz1 = e.RowObject1 as vZlecenieStaleWydatek;
                vZlecenieStaleWydatek wiersz2 = e.RowObject2 as vZlecenieStaleWydatek;
                e.Handled = true;
                e.Result = wiersz1.Kwota.CompareTo(wiersz2.Kwota);
            }
        }

        /// <summary>
        /// Cancels editing of the name, NaCo, payment and person columns when no row is focused or
        /// the row is not marked for import. The Importuj checkbox and other columns stay editable.
        /// </summary>
        private void zlecStalWydGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            ZlecenieStaleWydatekImport wybranyWiersz = view.GetRow(view.FocusedRowHandle) as ZlecenieStaleWydatekImport;
            if (view.FocusedColumn == gridColumnZlecStalWydNazwa || view.FocusedColumn == gridColumnZlecStalWydNaCo || view.FocusedColumn == gridColumnZlecStalWydCzymZaplacono ||
                view.FocusedColumn == gridColumnZlecStalWydOsoba)
            {
                e.Cancel = wybranyWiersz == null || !wybranyWiersz.Importuj;
            }
        }

        /// <summary>
        /// Paints cells of rows not marked for import in the skin's ReadOnly colour, or LightGray
        /// if the skin has none. The Importuj column is left alone so its checkbox keeps the normal
        /// look.
        /// </summary>
        private void zlecStalWydGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    if (e.Column != gridColumnZlecStalWydImportuj)
                    {
                        ZlecenieStaleWydatekImport dataRow;
                        dataRow = view.GetRow(e.RowHandle) as ZlecenieStaleWydatekImport;
                        if (dataRow != null && !dataRow.Importuj)
                        {
                            var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                            System.Drawing.Color color_for_read_only_background = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : System.Drawing.Color.LightGray;
                            System.Drawing.Color color_for_dital_text = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel,
                                                                                                     System.Drawing.SystemColors.GrayText);

                            e.Appearance.BackColor = color_for_read_only_background;
                            // If the skin's grey text colour equals the background, black is used
                            // so the text stays readable.
                            if (color_for_read_only_background == color_for_dital_text)
                            {
                                e.Appearance.ForeColor = Color.Black;
                            }
                            else
                            {
                                e.Appearance.ForeColor = color_for_dital_text;
                            }
                        }
                    }
                }
            }
        }

        //Zaznaczam nieprawidłowy wiersz
        private void zlecStalWydGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    ZlecenieStaleWydatekImport wybranyWiersz;
                    wybranyWiersz = view.GetRow(e.RowHandle) as ZlecenieStaleWydatekImport;
                    if (wybranyWiersz != null && wybranyWiersz.Importuj)
                    {
                        // The same invalid-row rule as in pokazBledneZlecenieStaleWydatkow;
                        // HighPriority gives this row colour precedence over column appearances.
                        if (wybranyWiersz.Osoba == null || wybranyWiersz.KategoriaWydatkow == null || wybranyWiersz.Oszczednosc == null)
                        {
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                            e.HighPriority = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The total summary shows rows marked for import over all rows, e.g. 3 of 5 marked gives
        /// "3/5"; when the list is null the value is left unset.
        /// </summary>
        private void zlecStalWydGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                if (import.ZleceniaStaleWydatkow != null)
                {
                    e.TotalValue = $"{import.ZleceniaStaleWydatkow.Count(w => w.Importuj)}/{import.ZleceniaStaleWydatkow.Count}";
                }
            }
        }

        /// <summary>
        /// Posting at once stores the chosen expense category in the row, so the row colouring and
        /// the Next button see it without waiting for the editor to close.
        /// </summary>
        private void repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            zlecStalWydGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion
    }
}
