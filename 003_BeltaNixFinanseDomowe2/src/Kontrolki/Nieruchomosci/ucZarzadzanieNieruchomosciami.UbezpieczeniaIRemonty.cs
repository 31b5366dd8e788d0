/*
 * Wires the insurance and renovation grids of the property management control to its outward
 * events, and totals amounts per currency in their footers. When the row count changes, or a
 * renovation list is refreshed, the Kwota or Koszt column gets one custom summary item per
 * currency code, tagged with that code. The summary calculation and the footer drawing then each
 * sum the displayed rows whose currency matches the tag. They format that sum with the culture of
 * the first matching row. Double-clicks, key presses, focus changes and context menus are passed
 * on to the control's own event handlers.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Wspolne.Extensions;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
#pragma warning disable 675

    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        private void ubezpieczeniaGridView_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                // The double-click arguments carry no position, so the current mouse position is
                // converted to the grid's client coordinates and hit-tested.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = view.CalcHitInfo(pt);
                // Only a double-click on a data cell is forwarded; clicks on headers, the footer
                // or empty space are ignored.
                if (info != null && info.InRowCell)
                {
                    GridControlNieruchomoscUbezpieczenie_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void ubezpieczeniaGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The event args carry WybraneUbezpieczenie as it stands after the focus change.
            GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged(sender,
                                                                      new NieruchomoscUbezpieczenieEventArgs(
                                                                          WybraneUbezpieczenie));
        }

        private void ubezpieczeniaGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                // Context menus on the footer summary are suppressed; every other menu type is
                // allowed and passed on.
                e.Allow = e.MenuType != GridMenuType.Summary;

                if (e.Allow)
                {
                    GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void ubezpieczeniaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlNieruchomoscUbezpieczenie_OnKeyDown(sender, e);
        }

        private void ubezpieczeniaGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the amount column gets custom ordering; for other columns Handled stays unset
            // and the grid sorts them itself.
            if (e.Column == gridColumnNieruchomoscUbezpieczenieKwota)
            {
                var r1 = e.RowObject1 as vNieruchomoscUbezpieczenie;
                var r2 = e.RowObject2 as vNieruchomoscUbezpieczenie;

                // Handled is set before the comparison so that every branch below replaces the
                // default sort.
                e.Handled = true;

                // Rows with no amount, or of another type, count as smaller than any amount.
                // Ascending, the amounts null, 5 and 3 come out as null, 3, 5.
                if (r1?.WydatekKwota == null && r2?.WydatekKwota == null)
                {
                    e.Result = 0;
                    return;
                }

                if (r1?.WydatekKwota == null)
                {
                    e.Result = -1;
                    return;
                }

                if (r2?.WydatekKwota == null)
                {
                    e.Result = 1;
                    return;
                }

                // Both amounts are known here, so their values are compared directly.
                e.Result = r1.WydatekKwota.Value.CompareTo(r2.WydatekKwota.Value);
            }
        }

        private void ubezpieczeniaGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Each footer cell of the amount column belongs to one summary item whose Tag holds a
            // currency code, as set up in ubezpieczeniaGridView_RowCountChanged.
            var summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as GridView;

            // An item with a null Tag, for example from rows with no currency code, is left to the
            // grid's own drawing.
            if (view != null && summaryItem != null && e.Column == gridColumnNieruchomoscUbezpieczenieKwota && summaryItem.Tag != null)
            {
                // The sum is rebuilt from the displayed row handles, so filtered-out rows are not
                // counted.
                var selectedRowHandles = view.PobierzUchwytyWyswietlanychWierszy();
                List<vNieruchomoscUbezpieczenie> s = new List<vNieruchomoscUbezpieczenie>();
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    var row = view.GetRow(selectedRowHandles[i]) as vNieruchomoscUbezpieczenie;
                    if (row != null)
                    {
                        s.Add(row);
                    }
                }
                var wydatekWalutaSkrot = summaryItem.Tag as string;
                // Only rows in the item's currency that have an amount are summed, so amounts in
                // different currencies are never added together.
                var selectedRows = s.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();

                if (selectedRows.Count > 0)
                {
                    // Rows of 10 and 15.5 in one currency give 25.5, shown as currency in the
                    // first matching row's culture.
                    e.Info.DisplayText = string.Format(selectedRows.First().WydatekCultureInfo, "{0:C}", selectedRows.Sum(w => w.WydatekKwota));
                }
                else
                {
                    // A null text leaves the footer cell blank when no displayed row has an amount
                    // in this currency.
                    e.Info.DisplayText = null;
                }
            }
        }

        private void ubezpieczeniaGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the final stage of a total summary is handled, because the value is computed in
            // one pass from the displayed rows.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                // The item must belong to the amount column's summary collection; summaries of
                // other columns are ignored.
                if ((e.Item as GridColumnSummaryItem)?.Collection == gridColumnNieruchomoscUbezpieczenieKwota.SummaryItem.Collection && view != null)
                {
                    var selectedRows = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vNieruchomoscUbezpieczenie).Where(w => w != null).ToList();
                    foreach (GridColumnSummaryItem gcsi in gridColumnNieruchomoscUbezpieczenieKwota.SummaryItem.Collection)
                    {
                        // Several items share the column, so the item being computed is found by
                        // reference. Its Tag then selects the currency to total.
                        if (ReferenceEquals(gcsi, e.Item) && gcsi.Tag != null)
                        {
                            var wydatekWalutaSkrot = gcsi.Tag as string;
                            var specifiedRows = selectedRows.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();
                       
                            if(specifiedRows.Count > 0)
                            {
                                // TotalValue receives a ready formatted string, which the item's
                                // "{0}" display format shows unchanged. If no row matches,
                                // TotalValue keeps its earlier value.
                                e.TotalValue = string.Format(specifiedRows.First().WydatekCultureInfo, "{0:C}", specifiedRows.Sum(w => w.WydatekKwota));
                            }
                        }
                    }
                }
            }
        }

        private void ubezpieczeniaGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The summary items are rebuilt from scratch each time, so currencies that no longer
            // appear among the rows lose their footer cell.
            gridColumnNieruchomoscUbezpieczenieKwota.Summary.Clear();
            // Rows in two currencies, for example PLN and EUR, produce two custom items tagged
            // "PLN" and "EUR".
            foreach (var group in ubezpieczeniaWyswietlane.GroupBy(w => w.WydatekWalutaSkrot))
            {
                GridColumnSummaryItem g = new GridColumnSummaryItem();
                g.FieldName = gridColumnNieruchomoscUbezpieczenieKwota.FieldName;
                g.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                g.Tag = group.Key;
                // "{0}" passes the already formatted currency text through without formatting it
                // again.
                g.DisplayFormat = "{0}";
                GridColumnSummaryItem item = g;
                gridColumnNieruchomoscUbezpieczenieKwota.Summary.Add(item);
            }
        }

        private void repositoryItemButtonEditUbezpieczenieZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            vNieruchomoscUbezpieczenie wybraneUbezpieczenie = WybraneUbezpieczenie;
            // The selected insurance row is located so that its detail view, the nested attachment
            // grid, can be reached.
            int searchRowHandle = gridViewUbezpieczenia.FindRow(wybraneUbezpieczenie);
            GridView zalacznikiGridView = gridViewUbezpieczenia.GetDetailView(searchRowHandle, 0) as GridView;
            // An attachment is taken only if the detail view exists and its focused handle is
            // valid and not negative. Otherwise int.MinValue fails the check and the result is
            // null.
            EncjaZZalacznikiem wybranyZalacznik = ((zalacznikiGridView?.IsValidRowHandle(zalacznikiGridView.FocusedRowHandle) ?? false)
                ? zalacznikiGridView.FocusedRowHandle
                : int.MinValue) >= 0
                ? zalacznikiGridView.GetFocusedRow() as EncjaZZalacznikiem
                : null;
            // Without a focused attachment the button click does nothing.
            if (wybranyZalacznik != null)
            {
                // The file's existence is checked first so that a missing file produces an error
                // message instead of a failed launch.
                if (Plik.SprawdzCzyIstnieje(wybranyZalacznik.Zalacznik))
                {
                    DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(wybranyZalacznik.Zalacznik);
                }
                else
                {
                    XtraMessageBox.Show(t("Plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ustawGridViewRemonty()
        {
            gridColumnNieruchomoscSerwisOpisRemontu.Caption = t("Opis");

            gridColumnNieruchomoscSerwisWykonawca.Caption = t("Wykonawca");

            gridColumnNieruchomoscSerwisKoszt.Caption = t("Koszt");

            gridColumnNieruchomoscSerwisData.Caption = t("Data");
            gridColumnNieruchomoscSerwisData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Both date columns use the current culture's short date pattern, so the time of day
            // is not shown.
            gridColumnNieruchomoscSerwisData.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";

            gridColumnNieruchomoscSerwisZakonczony.Caption = t("Zakończony");

            gridColumnNieruchomoscSerwisPlanowany.Caption = t("Planowany");

            gridColumnNieruchomoscSerwisKolejnyData.Caption = t("Kolejny serwis (data)");
            gridColumnNieruchomoscSerwisKolejnyData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnNieruchomoscSerwisKolejnyData.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";

            gridColumnNieruchomoscRemontZalaczniki.Caption = t("Załączniki");
        }

        #region zarządzanie widocznością panelu

        /// <summary>
        /// Pokazuje w panelu boczny remontów dla przekazanej nieruchomości
        /// </summary>
        internal void PokazRemontyDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            // Expanding a collapsed split panel also clears CollapsePanel, so the panel stays
            // visible.
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }

            // The renovations tab is selected only when a property is given; a null property still
            // expands the panel.
            if (nieruchomosc != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = xtraTabPageRemonty;
            }
        }

        #endregion zarządzanie widocznością panelu

        #region GridControl -> Events

        private void remontyGridView_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    // As with the insurance grid, only double-clicks on data cells are forwarded.
                    GridControlNieruchomoscRemont_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void remontyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridControlNieruchomoscRemont_OnFocusedRowChanged?.Invoke(sender,
                                                                      new NieruchomoscRemontEventArgs(
                                                                          WybranyRemont));
        }

        private void remontyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                e.Allow = e.MenuType != GridMenuType.Summary;

                if (e.Allow)
                {
                    GridControlNieruchomoscRemont_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void remontyGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlNieruchomoscRemont_OnKeyDown?.Invoke(sender, e);
        }
        #endregion GridControl -> Events

        #region GridControl -> RemontWieleRemont

        #region Manipulacja danymi

        private void odswiezRemontyDlaNieruchomosci(vNieruchomosc nieruchomosc, bool odswiezPodsumowanieDlaNieruchomosci = true)
        {
            // List change notifications are suspended while the list is cleared and refilled. The
            // finally block restores them and resets the bindings, so the grid reloads once even
            // if filling fails.
            remontyWyswietlane.RaiseListChangedEvents = false;
            try
            {
                remontyWyswietlane.Clear();
                // Renovations of the given property are shown newest first by DataDodania. Ties
                // are ordered by descending IdRemont.
                remontyWyswietlane.AddRange(remonty
                                                .Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc)
                                                .OrderByDescending(o => o.DataDodania)
                                                .ThenByDescending(t => t.IdRemont));
            }
            finally
            {
                remontyWyswietlane.RaiseListChangedEvents = true;
                remontyWyswietlane.ResetBindings();
            }

            // Focus is moved off the rows, so no renovation stays selected after the refresh.
            gridViewRemonty.FocusedRowHandle = int.MinValue;

            // The row-count handler is called directly so that the per-currency summary items
            // match the new list.
            remontyGridView_RowCountChanged(gridViewRemonty, new EventArgs());

            if (odswiezPodsumowanieDlaNieruchomosci)
            {
                // The property summary is refreshed only when the caller asks for it, and false is
                // passed on to that call.
                this.odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, false);
            }
        }
        #endregion Manipulacja danymi
        
        private void remontyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the cost column gets custom ordering; rows without an amount sort before all
            // others, in the same way as the insurance amounts.
            if (e.Column == gridColumnNieruchomoscSerwisKoszt)
            {
                var r1 = e.RowObject1 as vNieruchomoscRemont;
                var r2 = e.RowObject2 as vNieruchomoscRemont;

                e.Handled = true;

                if (r1?.WydatekKwota == null && r2?.WydatekKwota == null)
                {
                    e.Result = 0;
                    return;
                }

                if (r1?.WydatekKwota == null)
                {
                    e.Result = -1;
                    return;
                }

                if (r2?.WydatekKwota == null)
                {
                    e.Result = 1;
                    return;
                }

                // Both costs are present here and are compared by value.
                e.Result = r1.WydatekKwota.Value.CompareTo(r2.WydatekKwota.Value);
            }
        }

        private void remontyGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The cost column gets one custom summary item per currency code of the displayed
            // renovations, replacing any earlier set.
            gridColumnNieruchomoscSerwisKoszt.Summary.Clear();
            foreach (var group in remontyWyswietlane.GroupBy(w => w.WydatekWalutaSkrot))
            {
                GridColumnSummaryItem g = new GridColumnSummaryItem();
                g.FieldName = gridColumnNieruchomoscSerwisKoszt.FieldName;
                g.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                g.Tag = group.Key;
                g.DisplayFormat = "{0}";
                GridColumnSummaryItem item = g;
                gridColumnNieruchomoscSerwisKoszt.Summary.Add(item);
            }
        }

        private void remontyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as GridView;

            // Items with a null Tag, or cells of other columns, keep the grid's default footer
            // drawing.
            if (view != null && summaryItem != null && e.Column == gridColumnNieruchomoscSerwisKoszt && summaryItem.Tag != null)
            {
                // The cost total is recomputed from the displayed rows on each draw, so it follows
                // the current filter.
                var selectedRowHandles = view.PobierzUchwytyWyswietlanychWierszy();
                List<vNieruchomoscRemont> s = new List<vNieruchomoscRemont>();
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    var row = view.GetRow(selectedRowHandles[i]) as vNieruchomoscRemont;
                    if (row != null)
                    {
                        s.Add(row);
                    }
                }
                var wydatekWalutaSkrot = summaryItem.Tag as string;
                // Only costs in the item's currency are summed, and rows without a cost are
                // skipped.
                var selectedRows = s.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();

                if (selectedRows.Count > 0)
                {
                    // The total is formatted as currency using the culture of the first matching
                    // row.
                    e.Info.DisplayText = string.Format(selectedRows.First().WydatekCultureInfo, "{0:C}", selectedRows.Sum(w => w.WydatekKwota));
                }
                else
                {
                    // If no displayed row has a cost in this currency, the footer cell stays
                    // empty.
                    e.Info.DisplayText = null;
                }
            }
        }
        #endregion GridControl -> RemontWieleRemont
    }
}
