/*
 * Drives two grids on the bank-history import screen: one lists imported rows with their operation
 * type and import flag, and the other lists the expenses to import. Each time the row count
 * changes, one summary item per operation type is rebuilt on two columns, and the custom summary
 * handler fills these items by counting rows in the bound BindingList. Expense rows sort with
 * empty amounts and balances first. They are greyed when not marked for import and shown red when
 * marked but incomplete, and such rows block editing of most of their columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DevExpress.Skins;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region METHODS

        /// <summary>
        /// Fills total summaries only at the Finalize stage. Each item's Tag holds the operation
        /// type it counts, or null for the first item added in RowCountChanged. The handler checks
        /// which column owns e.Item, then finds that same item in the column's collection so it can
        /// read its Tag.
        /// </summary>
        private void gridViewUTypOperacji_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView gv = sender as GridView;
                if (gv == null)
                    return;
                if (gridColumnUTOtypOperacji.Summary.Cast<object>().Contains(e.Item))
                {
                    BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> ro = gv.GridControl.DataSource as BindingList<WierszZHistoriiRachunkuBankowegoDoImportu>;
                    foreach (GridColumnSummaryItem gridSummaryItem in gridColumnUTOtypOperacji.SummaryItem.Collection)
                    {
                        if (gridSummaryItem != e.Item)
                            continue;
                        // A null Tag here counts the rows that have no operation type, labelled
                        // "(brak danych)". Otherwise the boxed enum is unboxed back to the
                        // nullable type.
                        RodzajImportowanejOperacji? rodzajOperacji = gridSummaryItem.Tag == null ? (RodzajImportowanejOperacji?)null : (RodzajImportowanejOperacji?)gridSummaryItem.Tag;
                        int ilosc = ro.Count(w => w.RodzajOperacji == rodzajOperacji);
                        // For example, three rows of a given type give that type's translated
                        // description followed by ": 3".
                        e.TotalValue = $"{t(!rodzajOperacji.HasValue ? "(brak danych)" : rodzajOperacji.Value.GetEnumDescription())}: {ilosc}";
                    }
                }
                else if (gridColumnUTOimportuj.Summary.Cast<object>().Contains(e.Item))
                {
                    BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> ro = gv.GridControl.DataSource as BindingList<WierszZHistoriiRachunkuBankowegoDoImportu>;
                    foreach (GridColumnSummaryItem gridSummaryItem in gridColumnUTOimportuj.SummaryItem.Collection)
                    {
                        if (gridSummaryItem != e.Item)
                            continue;
                        RodzajImportowanejOperacji? rodzajOperacji = gridSummaryItem.Tag == null ? (RodzajImportowanejOperacji?)null : (RodzajImportowanejOperacji?)gridSummaryItem.Tag;
                        // A per-type item shows rows marked for import against all rows of that
                        // type. For example, 2 of 5 marked gives "…: 2/5".
                        if (rodzajOperacji!=null)
                        {
                            int il1 = ro.Count(w =>  w.RodzajOperacji == rodzajOperacji);
                            int il2 = ro.Count(w => w.RodzajOperacji == rodzajOperacji && w.Importuj==true);
                            e.TotalValue = $"{t(rodzajOperacji?.GetEnumDescription())}: {il2}/{il1}";
                        }
                        else
                        {
                            // In this column the null-Tag item means all rows, not rows without a
                            // type. It shows marked rows against the total, for example
                            // "Wszystkich wierszy: 7/12".
                            int il1 = ro.Count(w => w.Importuj == true);
                            e.TotalValue = $"{t("Wszystkich wierszy")}: {il1}/{ro.Count}";
                        }
                            
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both columns' summaries on every row-count change. Clearing first keeps the
        /// items from piling up. Each column gets a null-Tag item first and then one item per enum
        /// value, in the same order.
        /// </summary>
        private void gridViewUTypOperacji_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnUTOtypOperacji.Summary.Clear();
            gridColumnUTOtypOperacji.Summary.Add(new GridColumnSummaryItem()
            {
                FieldName = gridColumnUTOtypOperacji.FieldName,
                SummaryType = SummaryItemType.Custom,
                Tag = null,
                DisplayFormat = "{0}"
            });

            gridColumnUTOimportuj.Summary.Clear();
            gridColumnUTOimportuj.Summary.Add(new GridColumnSummaryItem()
            {
                FieldName = gridColumnUTOimportuj.FieldName,
                SummaryType = SummaryItemType.Custom,
                Tag = null,
                DisplayFormat = "{0}"
            });

            // Enum.GetValues yields boxed values. They are stored in Tag as they are and cast back
            // in CustomSummaryCalculate.
            foreach (var rodzajOperacji in Enum.GetValues(typeof(RodzajImportowanejOperacji)))
            {
                gridColumnUTOtypOperacji.Summary.Add(new GridColumnSummaryItem()
                {
                    FieldName = gridColumnUTOtypOperacji.FieldName,
                    SummaryType = SummaryItemType.Custom,
                    Tag = rodzajOperacji,
                    DisplayFormat = "{0}"
                });
                gridColumnUTOimportuj.Summary.Add(new GridColumnSummaryItem()
                {
                    FieldName = gridColumnUTOimportuj.FieldName,
                    SummaryType = SummaryItemType.Custom,
                    Tag = rodzajOperacji,
                    DisplayFormat = "{0}"
                });
            }

            fitColumns(gridViewUTypOperacji);
        }

        /// <summary>
        /// PostEditor pushes the lookup's new value into the row at once instead of waiting until
        /// the cell is left. RefreshRow then redraws the focused row with it.
        /// </summary>
        private void repositoryItemLookUpEditUTypOperacji_EditValueChanged(object sender, EventArgs e)
        {
            gridViewUTypOperacji.PostEditor();
            gridViewUTypOperacji.RefreshRow(gridViewUTypOperacji.FocusedRowHandle);
        }

        /// <summary>
        /// A right-click inside the in-place lookup is routed to the view's own popup-menu handler.
        /// Closing the editor first lets the hit test and the menu apply to the grid. The screen
        /// cursor position is converted to the grid control's client coordinates.
        /// </summary>
        private void repositoryItemLookUpEditUTypOperacji_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                gridViewUTypOperacji.CloseEditor();
                Point p = gridControlUTypOperacji.PointToClient(Cursor.Position);
                GridViewMenu viewMenu = new GridViewMenu(gridViewUTypOperacji);
                var calcHit = gridViewUTypOperacji.CalcHitInfo(p);
                gridViewUTypOperacji_PopupMenuShowing(gridViewUTypOperacji, new PopupMenuShowingEventArgs(viewMenu, calcHit));
                // The menu is shown only if the popup handler added items to it.
                if(viewMenu.Items.Count>0)
                    viewMenu.Show(p);
            }
        }

        /// <summary>
        /// Only the amount and balance columns are compared here; other columns keep the grid's
        /// default sort. An empty value ranks below any value, so for example an empty amount
        /// against 10 gives -1.
        /// </summary>
        private void wydatkiUGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if(e.Column == gridColumnUWydKwota)
            {
                WydatekImport importujWiersz1 = e.RowObject1 as WydatekImport;
                WydatekImport importujWiersz2 = e.RowObject2 as WydatekImport;
                // Setting Handled makes the grid use e.Result instead of its own comparison.
                e.Handled = true;
                if (importujWiersz1?.Kwota == null && importujWiersz2?.Kwota == null)
                    e.Result = 0;
                else if (importujWiersz1?.Kwota == null)
                    e.Result = -1;
                else if (importujWiersz2?.Kwota == null)
                    e.Result = 1;
                else
                    e.Result = importujWiersz1.Kwota.CompareTo(importujWiersz2.Kwota);
            }
            else if (e.Column == gridColumnUWydSaldo)
            {
                WydatekImport importujWiersz1 = e.RowObject1 as WydatekImport;
                WydatekImport importujWiersz2 = e.RowObject2 as WydatekImport;
                e.Handled = true;
                if (importujWiersz1?.Saldo == null && importujWiersz2?.Saldo == null)
                    e.Result = 0;
                else if (importujWiersz1?.Saldo == null)
                    e.Result = -1;
                else if (importujWiersz2?.Saldo == null)
                    e.Result = 1;
                else
                    e.Result = importujWiersz1.Saldo.Value.CompareTo(importujWiersz2.Saldo.Value);
            }
        }

        private void wydatkiUGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Left-aligns the footer text of both "NaCo" columns. The check names this grid's
            // column and gridColumnWydNaCo alike.
            if (e.Column == gridColumnUWydNaCo || e.Column == gridColumnWydNaCo)
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        }

        /// <summary>
        /// The total is the count of expenses marked for import, read from importHRB.Wydatki rather
        /// than the view. Nothing is set while that list is null.
        /// </summary>
        private void wydatkiUGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && importHRB.Wydatki!=null)
            {
                e.TotalValue = importHRB.Wydatki.Count(w => w.Importuj == true);
            }
        }

        private void wydatkiUGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            // The Importuj column is left out so the checkbox of a greyed row keeps its normal
            // look.
            if(gv!=null && gv.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != gridColumnUWydImportuj && e.Column != gridColumnWydImportuj)
            {
                WydatekImport wiersz = gv.GetRow(e.RowHandle) as WydatekImport;
                if (wiersz != null && wiersz.Importuj == false)
                {
                    // The background comes from the skin's "ReadOnly" color, or LightGray if the
                    // skin lacks it.
                    Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    Color readOnlyColor = currentSkin.Colors.Contains("ReadOnly") ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
                    Color theme_read_only_color = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                    e.Appearance.BackColor = readOnlyColor;
                    // If the theme's gray-text color matches that background, black is used so the
                    // text stays legible.
                    if (readOnlyColor == theme_read_only_color)
                        e.Appearance.ForeColor = Color.Black;
                    else e.Appearance.ForeColor = theme_read_only_color;
                }
            }
        }

        /// <summary>
        /// Rows marked for import that lack Osoba, KategoriaWydatkow or Oszczednosc are painted
        /// red. RowCellStyle greys only unmarked rows, so the two handlers never style the same
        /// row.
        /// </summary>
        private void wydatkiUGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if(gv!=null && gv.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                WydatekImport wiersz = gv.GetRow(e.RowHandle) as WydatekImport;
                if(wiersz!=null && wiersz.Importuj)
                {
                    if(wiersz.Osoba==null || wiersz.KategoriaWydatkow==null || wiersz.Oszczednosc == null)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        // HighPriority lets this row appearance take precedence over the view's
                        // other appearance settings.
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing of the listed columns when there is no focused row or the row is not
        /// marked for import. Columns not listed, including the import flag, stay editable.
        /// </summary>
        private void wydatkiUGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView gv = sender as GridView;
            WydatekImport wiersz = gv.GetRow(gv.FocusedRowHandle) as WydatekImport;
            if (gv.FocusedColumn == gridColumnUWydNaCo || gv.FocusedColumn == gridColumnUWydCzymZaplacono || gv.FocusedColumn == gridColumnUWydKto || gv.FocusedColumn == gridColumnUWydDlugSplacany || gv.FocusedColumn == gridColumnUWydMiejsceWydatku || gv.FocusedColumn == gridColumnUWydZlecenieStale)
            {
                e.Cancel = wiersz == null || wiersz.Importuj == false;
            }
        }

        #endregion
    }
}
