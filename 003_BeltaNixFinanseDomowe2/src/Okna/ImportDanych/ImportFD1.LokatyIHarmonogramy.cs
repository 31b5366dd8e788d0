/*
 * Handles the deposit and deposit-schedule grids of an import step: it greys rows that will not be
 * imported, flags incomplete deposits, limits which cells can be edited, formats and sorts
 * schedule columns, keeps focus off group rows and offers bulk context-menu actions on deposits.
 * The import flag, savings and person values live on the LokataImport and HarmonogramLokatyImport
 * row objects. Handlers change those objects, post any pending editor value and refresh the view,
 * then call odswiezAktywnoscPrzyciskuNEXT so the Next button matches the new state. A schedule's
 * checkbox stays locked while any deposit refers to that schedule.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Właściwości prywatne


        #endregion // Właściwości prywatne

        #region Wersja z plikiem Źródłowym DevExpress i edytowalna zawartość 
        /// <summary>
        /// Greys every cell except the import checkbox on deposits that will not be imported, so
        /// the checkbox itself stays readable and clickable. The background comes from the active
        /// skin's "ReadOnly" colour, or LightGray if the skin lacks it. The text uses the skin's
        /// grey-text colour, but switches to black when that colour equals the background, because
        /// the text would otherwise vanish.
        /// </summary>
        private void lokatyGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != this.gridColumnLokataImportuj)
            {
                LokataImport wiersz = view.GetRow(e.RowHandle) as LokataImport;
                if (wiersz != null && !wiersz.Importuj)
                {
                    Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    Color readOnlyColor = currentSkin.Colors.Contains("ReadOnly") ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
                    Color disabledRowTextColor = LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                    e.Appearance.BackColor = readOnlyColor;
                    if (readOnlyColor == disabledRowTextColor)
                        e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = disabledRowTextColor;
                }
            }
        }

        private void lokatyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles belong to group and other special rows, which have no LokataImport
            // behind them, so only data rows are styled.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.RowHandle >= 0)
            {
                LokataImport wiersz = view.GetRow(e.RowHandle) as LokataImport;
                if (wiersz != null && wiersz.Importuj)
                {
                    // A deposit marked for import but missing its person or savings is shown in
                    // red. These are the rows that "Pomiń wszystkie błędne" unchecks. HighPriority
                    // lets this row colour win over other appearance settings.
                    if (wiersz.Osoba == null || wiersz.Oszczednosc == null)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// When the user ticks a deposit whose Enabled is false, the code asks for confirmation
        /// that a duplicate should be imported. Answering Yes sets Enabled, so later toggles of
        /// that row no longer ask.
        /// </summary>
        private void repositoryItemCheckEditLokataImportuj_CheckedChanged(object sender, EventArgs e)
        {
            LokataImport wiersz = lokatyGridView.GetRow(lokatyGridView.FocusedRowHandle) as LokataImport;
            if (wiersz != null && !wiersz.Enabled == true)
            {
                if (XtraMessageBox.Show(String.Format("{0}\n\n{1}", t("Istnieje już taka lokata."), t("Czy chcesz zaimportować kolejną ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    wiersz.Enabled = true;
                    wiersz.Importuj = true;
                }
                else
                {
                    // On No, the editor is reloaded from the row's stored value, so the tick the
                    // user just made is discarded. Returning early skips PostEditor, which would
                    // otherwise write that tick into the row.
                    lokatyGridView.RefreshEditor(true);
                    return;
                }
            }
            // The value is posted right away rather than when the cell loses focus, so the summary
            // and the Next button see the new flag at once.
            lokatyGridView.PostEditor();
            lokatyGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// The name, savings and person cells can be edited only while the deposit is marked for
        /// import. Other columns are not restricted here.
        /// </summary>
        private void lokatyGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            LokataImport wiersz = view.GetRow(view.FocusedRowHandle) as LokataImport;
            if (view.FocusedColumn == this.gridColumnLokataNazwa || view.FocusedColumn == this.gridColumnLokataOszczednosc || view.FocusedColumn == this.gridColumnLokataOsoba)
                e.Cancel = wiersz == null || !wiersz.Importuj;
        }

        #region Harmonogramy Lokat

        /// <summary>
        /// Formats schedule cells by looking up the row object through ListSourceRowIndex in
        /// importFD1.HarmonogramyLokat. The bounds check skips indexes outside the list and any
        /// lookup before the list exists.
        /// </summary>
        private void harmonogramyLokatGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (importFD1.HarmonogramyLokat != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < importFD1.HarmonogramyLokat.Count)
            {
                HarmonogramLokaty wiersz = importFD1.HarmonogramyLokat[e.ListSourceRowIndex];
                if (wiersz != null)
                {
                    if (e.Column == this.gridColumnHarmLokJednostkaDepozytu)
                        e.DisplayText = t(wiersz.JednostkaDepozytu.GetEnumDescription());
                    else if (e.Column == this.gridColumnHarmLokKapitalizacja)
                        e.DisplayText = t(wiersz.KapitalizacjaOdsetek.GetEnumDescription());
                    else if (e.Column == this.gridColumnHarmLokKwotaMin)
                        e.DisplayText = wiersz.KwotaMinimalna == 0M ? String.Format("({0})", t("brak")) : String.Format("{0:#,##0.###########}", wiersz.KwotaMinimalna);
                    else if (e.Column == this.gridColumnHarmLokKwotaMax)
                        e.DisplayText = wiersz.KwotaMaksymalna == 0M ? String.Format("({0})", t("brak górnego ograniczenia")) : String.Format("{0:#,##0.###########}", wiersz.KwotaMaksymalna);
                    else if (e.Column == this.gridColumnHarmLokOprocentowanie)
                        e.DisplayText = wiersz.OprocentowanieStaleWCalymOkresieLokaty ? t("Stałe") : t("Zmienne");
                }
            }
        }

        /// <summary>
        /// Sorts the amount and enum columns by their underlying values instead of the display
        /// text. Without this, "(brak)" and the translated enum descriptions would be ordered
        /// alphabetically. A minimum of 0 therefore sorts before every positive minimum. Enums
        /// compare by their numeric value.
        /// </summary>
        private void harmonogramyLokatGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == this.gridColumnHarmLokKwotaMin)
            {
                var firstHarmonogram = e.RowObject1 as HarmonogramLokaty;
                var secondHarmonogram = e.RowObject2 as HarmonogramLokaty;
                e.Handled = true;
                e.Result = firstHarmonogram.KwotaMinimalna.CompareTo(secondHarmonogram.KwotaMinimalna);
            }
            else if (e.Column == this.gridColumnHarmLokKwotaMax)
            {
                HarmonogramLokaty firstHarmonogram = e.RowObject1 as HarmonogramLokaty;
                HarmonogramLokaty secondHarmonogram = e.RowObject2 as HarmonogramLokaty;
                e.Handled = true;
                e.Result = firstHarmonogram.KwotaMaksymalna.CompareTo(secondHarmonogram.KwotaMaksymalna);
            }
            else if (e.Column == this.gridColumnHarmLokJednostkaDepozytu)
            {
                HarmonogramLokaty firstHarmonogram = e.RowObject1 as HarmonogramLokaty;
                HarmonogramLokaty secondHarmonogram = e.RowObject2 as HarmonogramLokaty;
                e.Handled = true;
                e.Result = firstHarmonogram.JednostkaDepozytu.CompareTo(secondHarmonogram.JednostkaDepozytu);
            }
            else if (e.Column == this.gridColumnHarmLokKapitalizacja)
            {
                HarmonogramLokaty firstHarmonogram = e.RowObject1 as HarmonogramLokaty;
                HarmonogramLokaty secondHarmonogram = e.RowObject2 as HarmonogramLokaty;
                e.Handled = true;
                e.Result = firstHarmonogram.KapitalizacjaOdsetek.CompareTo(secondHarmonogram.KapitalizacjaOdsetek);
            }
        }

        /// <summary>
        /// Only bank group rows are redrawn. Their caption becomes the bank name followed by the
        /// count of schedules for that bank, for example three schedules give "name [3]".
        /// </summary>
        private void harmonogramyLokatGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo groupInfo = e.Info as GridGroupRowInfo;
            if (groupInfo != null && groupInfo.Column == this.gridColumnHarmLokBank)
            {
                groupInfo.GroupText = groupInfo.GroupValueText;
                String nazwaBanku = groupInfo.EditValue as String;
                if (importFD1.HarmonogramyLokat != null)
                    groupInfo.GroupText += String.Format(" [{0}]", importFD1.HarmonogramyLokat.Where<HarmonogramLokatyImport>(w => w.Bank == nazwaBanku).Count());
                // Drawing with the changed text and then setting Handled stops the grid from
                // drawing the row a second time with its default caption.
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps focus on data rows. When focus lands on a group row (negative handle), it is moved
        /// to a nearby data row. The auto-filter row and the new-item row are left alone.
        /// </summary>
        private void harmonogramyLokatGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Int32 newRowHandle = -1;
            if ((e.FocusedRowHandle == GridControl.AutoFilterRowHandle) || (e.FocusedRowHandle == GridControl.NewItemRowHandle))
                return;

            GridView view = (GridView)sender;
            if (e.FocusedRowHandle < 0)
            {
                // With no previous focus, as on first load, focus goes to the first data row.
                if (e.PrevFocusedRowHandle == GridControl.InvalidRowHandle)
                {
                    newRowHandle = 0;
                }
                else if (Control.MouseButtons == MouseButtons.Left || Control.MouseButtons == MouseButtons.Right)
                {
                    newRowHandle = e.PrevFocusedRowHandle;
                }
                else
                {
                    // For keyboard moves, the direction comes from visible indexes. If the
                    // previous row was below the group row, focus steps to handle prev−1.
                    // Otherwise it steps to prev+1. For example, moving up from handle 4 onto a
                    // group header gives handle 3.
                    int prevFocusedIndex = view.GetVisibleIndex(e.PrevFocusedRowHandle);
                    int focusedIndex = view.GetVisibleIndex(e.FocusedRowHandle);
                    if (prevFocusedIndex > focusedIndex)
                    {
                        newRowHandle = e.PrevFocusedRowHandle - 1;
                    }
                    else
                    {
                        newRowHandle = e.PrevFocusedRowHandle + 1;
                    }
                    if (newRowHandle < 0)
                    {
                        newRowHandle = 0;
                    }
                    // Clamping keeps the handle within the data rows 0 to DataRowCount−1. With no
                    // data rows the clamp gives −1, and the next line turns that into 0.
                    if (newRowHandle >= view.DataRowCount)
                    {
                        newRowHandle = view.DataRowCount - 1;
                    }
                }
                // Setting a non-negative handle raises this event again, but that second call
                // passes the negative-handle check without doing anything.
                view.FocusedRowHandle = newRowHandle < 0 ? 0 : newRowHandle;
            }
        }

        /// <summary>
        /// Applies the same read-only styling as the deposit grid to schedules that will not be
        /// imported. The import checkbox column keeps its normal look.
        /// </summary>
        private void harmonogramyLokatGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != this.gridColumnHarmLokImportuj)
            {
                HarmonogramLokatyImport wiersz = view.GetRow(e.RowHandle) as HarmonogramLokatyImport;
                if (wiersz != null && !wiersz.Importuj)
                {
                    Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    Color readOnlyColor = currentSkin.Colors.Contains("ReadOnly") ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
                    Color disabledRowTextColor = LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                    e.Appearance.BackColor = readOnlyColor;
                    if (readOnlyColor == disabledRowTextColor)
                        e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = disabledRowTextColor;
                }
            }
        }

        private void harmonogramyLokatGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            HarmonogramLokatyImport harmLok = view.GetRow(view.FocusedRowHandle) as HarmonogramLokatyImport;
            // The schedule's import checkbox is locked when there is no row, when the deposit list
            // is not loaded, or when any deposit refers to this schedule by IdHarmonogramLokaty.
            // This stops such a schedule's flag from being changed while deposits depend on it.
            if (view.FocusedColumn == this.gridColumnHarmLokImportuj)
                e.Cancel = harmLok == null || importFD1.Lokaty == null || importFD1.Lokaty.Any(a => a.IdHarmonogramLokaty.HasValue && a.IdHarmonogramLokaty.Value == harmLok.IdHarmonogramLokaty);
        }

        private void repositoryItemCheckEditHarmLokImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // Posting at once writes the checkbox into the row, so the Next button is re-evaluated
            // with the new value.
            harmonogramyLokatGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }
        #endregion //Harmonogramy Lokat

        private void repositoryItemLookUpEditLokataOszczednosc_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the chosen savings immediately, so the red-row test and the Next button see it
            // without the cell losing focus.
            this.lokatyGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }
        #region Menu Kontekstowe

        /// <summary>
        /// Adds bulk actions to the deposit grid's menu, but only for right-clicks on a data cell.
        /// The savings and person columns offer their item only when the clicked row already has a
        /// value to copy. Each click handler captures the clicked row, so the value copied is
        /// whatever that row holds when the item is clicked.
        /// </summary>
        private void lokatyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                LokataImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as LokataImport;
                if (wybranyWiersz != null)
                {
                    if (e.HitInfo.Column == this.gridColumnLokataOszczednosc && wybranyWiersz.Oszczednosc != null)
                    {
                        DXMenuItem item = new DXMenuItem();
                        // A separator is drawn only when the menu already holds other items.
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Ustaw wybraną oszczędność wszystkim lokatom bez oszczędności");
                        // Visible follows Enabled, so the item is hidden rather than greyed when
                        // the hit is not exactly a row cell.
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += (sen, ev) =>
                        {
                            if (this.import.Lokaty != null)
                            {
                                // Only deposits that are marked for import and have no savings get
                                // a value. Existing choices and skipped rows are left untouched.
                                foreach (LokataImport lok in this.import.Lokaty.Where(w => w.Importuj == true && w.Oszczednosc == null))
                                    lok.Oszczednosc = wybranyWiersz.Oszczednosc;
                            }
                            // The items are changed directly in the list, so the view must be
                            // refreshed to restyle the rows, for instance to clear the red colour.
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);
                    }
                    else if (e.HitInfo.Column == this.gridColumnLokataOsoba && wybranyWiersz.Osoba != null)
                    {
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Ustaw wybraną osobę wszystkim lokatom bez osób");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += (sen, ev) =>
                        {
                            if (this.import.Lokaty != null)
                            {
                                foreach (LokataImport lok in this.import.Lokaty.Where(w => w.Importuj == true && w.Osoba == null))
                                    lok.Osoba = wybranyWiersz.Osoba;
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);
                    }
                    else if (e.HitInfo.Column == this.gridColumnLokataImportuj)
                    {
                        DXMenuItem item = new DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Pomiń wszystkie błędne");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += (sen, ev) =>
                        {
                            if (this.import.Lokaty != null)
                            {
                                // Unchecks exactly the deposits that the row style shows in red,
                                // meaning those missing savings or a person.
                                foreach (LokataImport lok in this.import.Lokaty.Where(w => w.Importuj == true && (w.Oszczednosc == null || w.Osoba == null)))
                                    lok.Importuj = false;
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);

                        item = new DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Pomiń wszystkie");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += (sen, ev) =>
                        {
                            if (this.import.Lokaty != null)
                            {
                                foreach (LokataImport lok in this.import.Lokaty.Where(w => w.Importuj == true))
                                    lok.Importuj = false;
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);

                        item = new DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Wybierz wszystkie");
                        item.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += (sen, ev) =>
                        {
                            if (this.import.Lokaty != null)
                            {
                                // Sets the flag directly on the row objects. This does not go
                                // through the checkbox handler's duplicate confirmation and leaves
                                // Enabled unchanged.
                                foreach (LokataImport lok in this.import.Lokaty.Where(w => w.Importuj == false))
                                    lok.Importuj = true;
                            }
                            view.RefreshData();
                            odswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// A right-click inside the savings lookup editor is turned into the grid's context menu.
        /// The editor is closed first, the cursor's screen position is converted into grid control
        /// coordinates, and a hit-info is calculated for that point.
        /// </summary>
        private void repositoryItemLookUpEditLokataOszczednosc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.lokatyGridView.CloseEditor();
                Point hitPoint = this.lokatyGridControl.PointToClient(Cursor.Position);
                GridViewMenu menu = new GridViewMenu(this.lokatyGridView);
                GridHitInfo info = this.lokatyGridView.CalcHitInfo(hitPoint);
                // The menu is filled by calling the grid's menu handler directly with hand-made
                // event arguments, so both routes produce the same items.
                this.lokatyGridView_PopupMenuShowing(this.lokatyGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, info));
                // An empty menu is not shown. This happens when the click is not on a cell, or
                // when the clicked column offers no item for that row.
                if (menu.Items.Count > 0)
                    menu.Show(hitPoint);
            }
        }


        #endregion //Menu Kontekstowe
        #endregion // Wersja z plikiem Źródłowym DevExpress i edytowalna zawartość 

    }
}
