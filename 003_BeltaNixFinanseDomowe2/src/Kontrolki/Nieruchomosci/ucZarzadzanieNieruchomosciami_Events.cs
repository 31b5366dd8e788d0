/*
 * Event handlers for an inventory grid that switches between a table view and a card layout view,
 * plus setup and refresh of a meter-readings grid. Focus changes, double clicks, key presses and
 * context menus on the inventory views are passed on to the control's public events. The amount
 * column has a custom sort and a footer with one total per currency. RowCountChanged rebuilds one
 * custom summary item per currency, tagged with its id. CustomSummaryCalculate and
 * CustomDrawFooterCell then each sum the displayed rows that match that tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        private void layoutViewInwentaryzacja_CustomDrawCardBackground(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            // If sender is not a LayoutView, the int handle is compared with null, the test is
            // false and no border is drawn.
            DevExpress.XtraGrid.Views.Layout.LayoutView layoutView = sender as DevExpress.XtraGrid.Views.Layout.LayoutView;
            if (e.RowHandle == layoutView?.FocusedRowHandle)
            {
                // A 2-pixel border in the card's foreground colour marks the focused card.
                e.Graphics.DrawRectangle(new System.Drawing.Pen(e.Appearance.ForeColor, 2f), e.Bounds);
            }
        }

        private void gridControlInwentaryzacja_DefaultViewChanged(object sender, EventArgs e)
        {
            // Keeps the toggle buttons and column captions in step with whichever view has just
            // become the main view. Captions are copied from the other view so a renamed column
            // keeps its name after switching.
            if (gridControlInwentaryzacja.MainView == gridViewInwentaryzacja)
            {
                przepiszNazwyKolumnZLayoutViewDoGridView();
                checkButtonInwentarzGrid.Checked = true;
                gridViewInwentaryzacja.ExpandAllGroups();
            }
            else
            {
                checkButtonInwentarzKafle.Checked = true;
                przepiszNazwyKolumnZGridViewDoLayoutView();
            }
        }

        private void checkButtonInwentarzGrid_CheckedChanged(object sender, EventArgs e)
        {
            if(checkButtonInwentarzGrid.Checked)
            {
                // The grid view can show grouped rows, so groups are expanded each time it is
                // shown.
                gridControlInwentaryzacja.MainView = gridViewInwentaryzacja;
                gridViewInwentaryzacja.ExpandAllGroups();
            }
            else
            {
                gridControlInwentaryzacja.MainView = layoutViewInwentaryzacja;
            }
            // The data source is refreshed after swapping MainView, and focus is moved back to the
            // grid so keyboard input goes to the newly shown view.
            gridControlInwentaryzacja.RefreshDataSource();
            ActiveControl = gridControlInwentaryzacja;
        }

        private void gridViewInwentaryzacja_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Subscribers get the inventory item that is selected at the moment focus changes,
            // wrapped in NieruchomoscInwentarzEventArgs.
            GridControlNieruchomoscInwentarz_OnFocusedRowChanged?.Invoke(sender, new NieruchomoscInwentarzEventArgs(WybranyInwentarz));
        }

        private void layoutViewInwentaryzacja_DoubleClick(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Layout.LayoutView layoutView)
            {
                // DoubleClick carries no coordinates, so the current mouse position is hit-tested
                // instead. Double clicks outside a card are ignored.
                System.Drawing.Point pos = layoutView.GridControl.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo hitInfo = layoutView.CalcHitInfo(pos);
                if(hitInfo != null && hitInfo.InCard)
                    GridControlNieruchomoscInwentarz_OnDoubleClick?.Invoke(sender, e);
            }
        }

        private void gridViewInwentaryzacja_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                System.Drawing.Point pos = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = view.CalcHitInfo(pos);

                // Only a double click on a data cell counts. Clicks on headers, group rows or
                // empty space raise nothing.
                if (hitInfo != null && hitInfo.InRowCell)
                {
                    // The id is read before the event is raised because subscribers may change the
                    // data or the focus. Afterwards the row with the same IdInwentarz is focused
                    // again.
                    int? idInw = (WybranyInwentarz as NieruchomoscInwentarz)?.IdInwentarz;
                    GridControlNieruchomoscInwentarz_OnDoubleClick?.Invoke(sender, e);

                    ustawFocusNaWierszuWGridzie<vNieruchomoscInwentarz>(view, w => w.IdInwentarz == idInw);
                }
            }
        }

        /// <summary>
        /// Walks row handles 0 to RowCount-1 and focuses, scrolls to and selects the first row of
        /// type T that matches the condition. The selection is cleared first, so if nothing
        /// matches, no row is left selected.
        /// </summary>
        private void ustawFocusNaWierszuWGridzie<T>(GridView view, Func<T, bool> warunek) where T : DralaVel.BazaDanych._KlasaBazowa.Encja
        {
            int rowCount = view.RowCount;
            view.ClearSelection();
            for (int i = 0; i < rowCount; i++)
            {
                if (view.GetRow(i) is T row && warunek(row))
                {
                    view.MakeRowVisible(i);
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                    break;
                }
            }
        }

        private void gridViewInwentaryzacja_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the amount columns of both views get custom sorting. For every other column
            // Handled stays false and the grid's default sort applies.
            if(e.Column == gridColumnInwKwota || e.Column == layoutViewColumnInwWartosc)
            {
                vNieruchomoscInwentarz o1 = e.RowObject1 as vNieruchomoscInwentarz;
                vNieruchomoscInwentarz o2 = e.RowObject2 as vNieruchomoscInwentarz;
                e.Handled = true;
                // A null amount ranks below any value, so ascending order puts nulls first. For
                // example, amounts 5, null and 3 sort as null, 3, 5.
                if (o1.Kwota == null && o2.Kwota == null)
                {
                    e.Result = 0;
                }
                else if (o1.Kwota == null)
                {
                    e.Result = -1;
                }
                else if (o2.Kwota == null)
                {
                    e.Result = 1;
                }
                else
                {
                    e.Result = o1.Kwota.Value.CompareTo(o2.Kwota.Value);
                }
            }
        }

        private void gridViewInwentaryzacja_RowCountChanged(object sender, EventArgs e)
        {
            // Summaries are rebuilt from scratch on every row-count change, so currencies that
            // disappear lose their footer entry.
            gridColumnInwKwota.Summary.Clear();
            if (inwentarzWyswietlany?.Count > 0)
            {
                // One custom summary is made per distinct IdWaluta in inwentarzWyswietlany. A null
                // currency is tagged -1. For example, items in currencies 1, 1 and 2 plus one with
                // none give three items tagged 1, 2 and -1.
                foreach (var waluta in inwentarzWyswietlany.GroupBy(w => w.IdWaluta))
                {
                    var item = new DevExpress.XtraGrid.GridColumnSummaryItem()
                    {
                        FieldName = gridColumnInwKwota.FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        Tag = waluta.Key == null ? -1 : waluta.Key.Value,
                        DisplayFormat = "{0}"
                    };
                    gridColumnInwKwota.Summary.Add(item);
                }
                // Recalculation fires CustomSummaryCalculate for each item added above.
                gridViewInwentaryzacja.UpdateTotalSummary();
            }
            gridViewInwentaryzacja.ExpandAllGroups();
        }

        private void gridViewInwentaryzacja_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView view && 
                view.GridControl is DevExpress.XtraGrid.GridControl gc &&
                e.Menu != null && 
                e.HitInfo != null)
            {
                // The column-header menu is blocked only for the amount column. All other menus
                // stay allowed.
                e.Allow = e.MenuType != GridMenuType.Column || e.HitInfo.Column != gridColumnInwKwota;

                if (e.Allow)
                {
                    if(e.HitInfo.InRowCell)
                    {
                        // For a data cell, the public event receives the bar popup menu and the
                        // click point converted from grid client coordinates to screen
                        // coordinates.
                        GridControlNieruchomoscInwentarz_OnPopupMenuShowing?.Invoke(sender, new DevExpress.XtraBars.QueryShowPopupMenuEventArgs(popupMenuInwentarz, this, gc.PointToScreen(e.Point)));
                    }
                    else if(e.HitInfo.InColumn)
                    {
                        // The rename entry is enabled and visible only when the hit is on the
                        // column header itself. BeginGroup puts a separator before it when the
                        // menu already has items.
                        DevExpress.Utils.Menu.DXMenuItem itemRenameColumn = new DevExpress.Utils.Menu.DXMenuItem()
                        {
                            BeginGroup = e.Menu.Items.Count > 0,
                            Caption = t("Zmień nazwę kolumny"),
                            Image = Properties.Resources.rename_16x16,
                            Enabled = e.HitInfo.HitTest == GridHitTest.Column,
                            Visible = e.HitInfo.HitTest == GridHitTest.Column
                        };
                        itemRenameColumn.Click += (sen, ev) =>
                        {
                            // The lambda captures e, so it renames the column under the original
                            // right-click. The caption changes only when the dialog returns OK.
                            using(FormZmienNazwe fznn = new FormZmienNazwe(e.HitInfo.Column.Caption))
                            {
                                if (fznn.ShowDialog(this) == DialogResult.OK)
                                {
                                    e.HitInfo.Column.Caption = fznn.Nazwa;
                                }
                            }
                        };

                        e.Menu.Items.Add(itemRenameColumn);
                    }
                }
            }
        }

        private void layoutViewInwentaryzacja_MouseUp(object sender, MouseEventArgs e)
        {
            // The layout view does not go through the PopupMenuShowing path here, so a
            // right-button release inside a card raises the same public event with the same popup
            // menu.
            if (e.Button == MouseButtons.Right)
            {
                if (sender is DevExpress.XtraGrid.Views.Layout.LayoutView layoutView)
                {
                    DevExpress.XtraGrid.GridControl grid = layoutView.GridControl;
                    var hitInfo = layoutView.CalcHitInfo(e.Location);

                    if (hitInfo != null && hitInfo.InCard)
                    {
                        GridControlNieruchomoscInwentarz_OnPopupMenuShowing?.Invoke(sender, new DevExpress.XtraBars.QueryShowPopupMenuEventArgs(popupMenuInwentarz, this, grid.PointToScreen(e.Location)));
                    }
                }
            }
        }

        private void layoutViewInwentaryzacja_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlNieruchomoscInwentarz_OnKeyDown?.Invoke(sender, e);
        }

        private void gridViewInwentaryzacja_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Runs only for amount-column footer items that carry a currency tag, which are the
            // items built in RowCountChanged.
            if (e.Info.SummaryItem is GridColumnSummaryItem item && sender is GridView view &&
                e.Column == gridColumnInwKwota && item.Tag != null)
            {
                // Only rows currently displayed are summed, so filtered-out items do not count
                // even though the summary items come from the whole list.
                int[] uchwyty = view.PobierzUchwytyWyswietlanychWierszy();
                List<vNieruchomoscInwentarz> pozycje = new List<vNieruchomoscInwentarz>();
                for (int i = 0; i < uchwyty.Length; i++)
                {
                    if (view.GetRow(uchwyty[i]) is vNieruchomoscInwentarz w)
                        pozycje.Add(w);
                }

                // A tag of -1 selects items with no currency. Any other tag selects items with
                // exactly that IdWaluta.
                int idWaluta = (int)item.Tag;

                var pozycjePokaz = pozycje.Where(w =>
                {
                    if (idWaluta == -1)
                        return w.IdWaluta == null;
                    else
                        return w.IdWaluta == idWaluta;
                }).ToList();

                if (pozycjePokaz.Count > 0)
                {
                    // A known currency is shown in currency format using the first matching item's
                    // CultureInfo. Items without a currency are shown as a plain number with
                    // thousands separators and up to eleven decimals. A null amount counts as 0.
                    // For example, amounts 1200.5, null and 300 give 1500.5.
                    e.Info.DisplayText = idWaluta != -1 ?
                                    string.Format(pozycjePokaz.First().CultureInfo, "{0:C}", pozycjePokaz.Sum(w => w.Kwota ?? 0)) :
                                    string.Format("{0:#,##0.###########}", pozycjePokaz.Sum(w => w.Kwota ?? 0));
                }
                else
                    e.Info.DisplayText = null;
            }
        }

        private void gridViewInwentaryzacja_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Work is done only at the Finalize step of a total summary. Each custom item gets
            // the total of its own currency.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                // Only summary items in the amount column's own collection are handled.
                if (sender is GridView view && (e.Item as GridColumnSummaryItem)?.Collection == gridColumnInwKwota.SummaryItem.Collection)
                {
                    var pozycje = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vNieruchomoscInwentarz).Where(w => w != null).ToList();
                    foreach (GridColumnSummaryItem item in gridColumnInwKwota.SummaryItem.Collection)
                    {
                        // The loop finds the item being finalized by reference, so each call sets
                        // the total for just one currency.
                        if (ReferenceEquals(item, e.Item) && item.Tag != null)
                        {
                            int idWaluta = (int)item.Tag;
                            var pozycjePokaz = pozycje.Where(w =>
                            {
                                if (idWaluta == -1)
                                    return w.IdWaluta == null;
                                else
                                    return w.IdWaluta == idWaluta;
                            }).ToList();

                            if (pozycjePokaz.Count > 0)
                            {
                                // TotalValue is set to the already-formatted string rather than a
                                // number. If no displayed row matches the tag, TotalValue is not
                                // assigned.
                                e.TotalValue = idWaluta != -1 ?
                                    string.Format(pozycjePokaz.First().CultureInfo, "{0:C}", pozycjePokaz.Sum(w => w.Kwota ?? 0)) :
                                    string.Format("{0:#,##0.###########}", pozycjePokaz.Sum(w => w.Kwota ?? 0));
                            }
                        }
                    }
                }
            }
        }

        private void repositoryItemButtonEditInwentarzZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            vNieruchomoscInwentarz inw = WybranyInwentarz;

            // The attachment to open is the focused row of the first detail view (relation index
            // 0) under the selected inventory row. In card view the main view is not a GridView
            // and nothing happens.
            if (gridControlInwentaryzacja.MainView is GridView gvInwentaryzacja)
            {
                int row = gvInwentaryzacja.FindRow(inw);
                if (gvInwentaryzacja.GetDetailView(row, 0) is GridView gvZalaczniki)
                {
                    // An invalid handle becomes int.MinValue so the next test fails. Negative
                    // handles, such as group rows or the new-item row, are also rejected by rowKey
                    // >= 0.
                    int rowKey = gvZalaczniki.IsValidRowHandle(gvZalaczniki.FocusedRowHandle) ? gvZalaczniki.FocusedRowHandle : int.MinValue;

                    if (rowKey >= 0 && gvZalaczniki.GetFocusedRow() is EncjaZZalacznikiem zalacznik)
                    {
                        // The file is opened in the system's default program if it exists.
                        // Otherwise an error box is shown.
                        if (Plik.SprawdzCzyIstnieje(zalacznik.Zalacznik))
                        {
                            DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(zalacznik.Zalacznik);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(t("Plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void ustawGridViewOdczytyLicznikow()
        {
            // Both collections are cleared first so repeated calls do not add duplicate images or
            // items.
            imageCollectionTypLicznika.Images.Clear();
            repositoryItemImageComboBoxTypyLicznikow.Items.Clear();
            foreach (TypLicznika typ in Enum.GetValues(typeof(TypLicznika)))
            {
                imageCollectionTypLicznika.Images.Add(PobierzObrazekDlaTypuLicznika(typ), typ.ToString());
                // Images.Count - 1, read right after the add, is the index of the image just
                // added, so each combo item points to its own icon in enum order.
                repositoryItemImageComboBoxTypyLicznikow.Items.Add(typ.GetEnumDescription(), typ, imageCollectionTypLicznika.Images.Count - 1);
            }

            gridColumnOdczytyTypLicznika.Caption = t("Licznik");
            gridColumnOdczytyOdczyt.Caption = t("Odczyt");
            gridColumnOdczytyOdczytLiczba.Caption = $"{gridColumnOdczytyOdczyt.Caption} ({t("liczba")})";
            gridColumnOdczytyDataOdczytu.Caption = t("Data odczytu");
            gridColumnOdczytyDataOdczytu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The date column uses the current culture's short date pattern, so the time of day is
            // not shown.
            gridColumnOdczytyDataOdczytu.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnOdczytyNumerLicznika.Caption = t("Numer licznika");
            gridColumnOdczytyTaryfa.Caption = t("Taryfa");
            gridColumnOdczytyKomentarz.Caption = t("Komentarz");
            gridColumnOdczytyOsoba.Caption = t("Osoba");
            gridColumnOdczytyNieruchomosc.Caption = t("Nieruchomość");
            gridColumnOdczytyKwota.Caption = t("Kwota wydatku");
        }

        internal void PokazWskazaniaLicznikowDlaNieruchomosci(Nieruchomosc nieruchomosc)
        {
            // The split container is expanded, and CollapsePanel None keeps the user from
            // collapsing it again.
            if(splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }

            // The readings tab is selected only when a property is given. The split container is
            // expanded either way.
            if(nieruchomosc != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = odczytyZLicznikowXtraTabPage;
            }
        }

        private void odswiezOdczytyLicznikowDlaNieruchomosci(vNieruchomosc nieruchomosc, bool odswiezPodsumowanieDlaNieruchomosci = true)
        {
            // With notifications off, Clear and AddRange raise no per-item ListChanged events. The
            // finally block turns them back on and issues a single ResetBindings, so the grid
            // rebinds once even if filling fails.
            odczytyLicznikowWyswietlane.RaiseListChangedEvents = false;
            try
            {
                odczytyLicznikowWyswietlane.Clear();
                // Only readings of the given property are kept, newest reading date first.
                odczytyLicznikowWyswietlane.AddRange(
                                odczytyLicznikow.Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc)
                                .OrderByDescending(o => o.DataOdczytu), false);
            }
            finally
            {
                odczytyLicznikowWyswietlane.RaiseListChangedEvents = true;
                odczytyLicznikowWyswietlane.ResetBindings();
            }
            // int.MinValue is not a valid row handle, so after a refresh no reading is focused.
            gridViewWskazaniaLicznikow.FocusedRowHandle = int.MinValue;

            // Callers pass false to refresh only the readings without refreshing the property
            // summary.
            if(odswiezPodsumowanieDlaNieruchomosci)
                this.odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, false);
        }
    }
}
