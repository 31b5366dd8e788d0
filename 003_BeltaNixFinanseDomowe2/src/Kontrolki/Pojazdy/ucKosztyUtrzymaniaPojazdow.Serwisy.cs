/*
 * Lists the selected vehicle's service and insurance records and the upcoming services, and totals
 * service costs per currency. The full `serwisy` and `ubezpieczenia` collections are filtered into
 * `serwisyWyswietlane` and `ubezpieczeniaWyswietlane`, the lists the grids show. The
 * upcoming-service list is built from `Pojazdy` and `serwisyWyswietlane`, so it reflects whatever
 * services are currently displayed. When the service grid's row count changes, one custom footer
 * summary per currency is rebuilt; the summary-calculate and footer-draw handlers then total the
 * visible rows of that currency. Most grid and button events are passed on through public events
 * instead of being handled here.
 */
#region Using

using DevExpress.Utils;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Wspolne;
using DevExpress.XtraEditors;
using System.Globalization;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne.Extensions;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.Okna.ObslugaXtraGrida;
using DevExpress.XtraGrid;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DevExpress.XtraGrid.Columns;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using System.Linq.Expressions;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL;
using DevExpress.XtraGrid.Views.Layout;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region Metody i Funkcje

        /// <summary>
        /// Sets the mileage-unit captions first, then refills the displayed list with this
        /// vehicle's services, newest `DataDodania` first. Services with the same `DataDodania` are
        /// ordered by descending `IdSerwis`.
        /// </summary>
        private void odswiezSerwisyDlaPojazdu(vPojazd pojazd, bool odswiezPodsumowanieDlaPojazdu = true)
        {
            serwisyGridView_UstawKolumnyZPrzebiegiem(pojazd);
            
            // List-change events are switched off so `Clear` and `AddRange` do not each refresh
            // the grid. The `finally` block switches them back on and sends one `ResetBindings`,
            // even if `AddRange` throws.
            serwisyWyswietlane.RaiseListChangedEvents = false;
            try
            {
                serwisyWyswietlane.Clear();
                serwisyWyswietlane
                    .AddRange(
                        serwisy
                            .Where(w => w.IdPojazd == pojazd?.IdPojazd)
                            .OrderByDescending(o => o.DataDodania)
                            .ThenByDescending(t => t.IdSerwis));
            }
            finally
            {
                serwisyWyswietlane.RaiseListChangedEvents = true;
                serwisyWyswietlane.ResetBindings();
            }
            // Clears the focus so no row from the previously shown vehicle stays selected.
            gridViewSerwisy.FocusedRowHandle = GridControl.InvalidRowHandle;

            // Passing false here skips the summary refresh.
            if (odswiezPodsumowanieDlaPojazdu)
            {
                this.odswiezPodsumowanieDlaPojazdu(pojazd, false);
            }
        }

        /// <summary>
        /// Depends on `serwisyWyswietlane` being filled, so it should run after the service list
        /// has been refreshed.
        /// </summary>
        private void odswiezNadchodzaceSerwisy()
        {
            // Same suspend, refill and reset pattern as the service list, giving the grid a single
            // reset notification.
            nadchodzaceSerwisy.RaiseListChangedEvents = false;
            try
            {
                nadchodzaceSerwisy.Clear();
                nadchodzaceSerwisy.AddRange(PojazdyHelper.PobierzNadchodzaceSerwisy(Pojazdy, serwisyWyswietlane), false);
            }
            finally
            {
                nadchodzaceSerwisy.RaiseListChangedEvents = true;
                nadchodzaceSerwisy.ResetBindings();
            }

            nadchodzaceSerwisyGridView.FocusedRowHandle = GridControl.InvalidRowHandle;
            // With no upcoming services, the grid is hidden and the label says there is no data.
            // Otherwise the grid is shown and resized only when the summary tab is the one
            // currently selected.
            if (nadchodzaceSerwisy.Count > 0)
            {
                labelControlNadchodzaceSerwisyEtykieta.Text = $@"{t("Nadchodzące serwisy")}:";
                nadchodzaceSerwisyGridControl.Visible = true;
                if (zakladkiXtraTabControl.SelectedTabPage == podsumowanieXtraTabPage)
                {
                    updateGridSize(nadchodzaceSerwisyGridView);
                }
            }
            else
            {
                labelControlNadchodzaceSerwisyEtykieta.Text = $@"{t("Nadchodzące serwisy")}: {t("(brak danych)")}";
                nadchodzaceSerwisyGridControl.Visible = false;
            }
        }

        private void serwisDodajSimpleButton_Click(object sender, EventArgs e)
        {
            PrzyciskDodajSerwis_OnClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Each unit falls back to "km" when the vehicle, its settings or its unit is null. For
        /// example, a vehicle with no settings gets "Przebieg [km]".
        /// </summary>
        private void serwisyGridView_UstawKolumnyZPrzebiegiem(vPojazd pojazd)
        {
            gridColumnPojazdSerwisPrzebieg.Caption                  = $@"{t("Przebieg")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
            gridColumnPojazdSerwisKolejnyPrzebieg.Caption           = $@"{t("Kolejny serwis (przebieg)")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
            // The upcoming-services mileage column reuses the caption just built, so this line
            // must stay after the one above it.
            gridColumnNadchodzaceSerwisyPrzebieg.Caption            = gridColumnPojazdSerwisKolejnyPrzebieg.Caption;
            gridColumnNadchodzaceSerwisyIloscDystans.Caption        = $@"{t("Kolejny serwis (dystans)")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
        }
        
        /// <summary>
        /// Captions are translated through `t`, and date columns use the current culture's short
        /// date pattern. The numeric format groups thousands and keeps up to eleven decimals,
        /// trimming trailing zeros. For example, 123456.5 shows as "123,456.5" in an en-US culture.
        /// </summary>
        private void ustawGridViewSerwisy()
        {
            gridColumnPojazdSerwisOpisNaprawy.Caption               = t("Opis serwisu");
            gridColumnPojazdSerwisMiejsceNaprawy.Caption            = t("Miejsce serwisowania");
            gridColumnPojazdSerwisKoszt.Caption                     = t("Koszt serwisu");
            gridColumnPojazdSerwisData.Caption                      = t("Data serwisu");
            gridColumnPojazdSerwisData.DisplayFormat.FormatType     = FormatType.DateTime;
            gridColumnPojazdSerwisData.DisplayFormat.FormatString   = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnPojazdSerwisPrzebieg.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnPojazdSerwisPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnPojazdSerwisZakonczony.Caption            = t("Zakończony");
            
            gridColumnPojazdSerwisPlanowany.Caption             = t("Planowany");
            
            gridColumnPojazdSerwisKolejnyData.Caption                   = t("Kolejny serwis (data)");
            gridColumnPojazdSerwisKolejnyData.DisplayFormat.FormatType  = FormatType.DateTime;
            gridColumnPojazdSerwisKolejnyData.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnPojazdSerwisKolejnyPrzebieg.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnPojazdSerwisKolejnyPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnNadchodzaceSerwisyIloscDystans.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnNadchodzaceSerwisyIloscDystans.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnPojazdSerwisZalaczniki.Caption            = t("Załączniki");

            gridColumnNadchodzaceSerwisyOpis.Caption            = t("Opis serwisu");
            gridColumnNadchodzaceSerwisyMiejsceNaprawy.Caption  = t("Miejsce serwisowania");
            gridColumnNadchodzaceSerwisyData.Caption            = t("Kolejny serwis (data)");

            gridColumnNadchodzaceSerwisyData.DisplayFormat.FormatType     = FormatType.DateTime;
            gridColumnNadchodzaceSerwisyData.DisplayFormat.FormatString   = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnNadchodzaceSerwisyIloscDni.Caption                  = t("Ilość dni");
            gridColumnNadchodzaceSerwisyPrzebieg.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnNadchodzaceSerwisyPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            // Only the first button of the repository item gets the "Wykonaj" caption.
            repositoryItemButtonEditWykonaj.Buttons[0].Caption            = t("Wykonaj");
        }

        private void serwisyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Sends the service that is selected at the moment the focus changes.
            GridControlPojazdSerwisy_OnFocusedRowChanged?.Invoke(sender, new PojazdSerwisEventArgs(WybranyPojazdSerwis));
        }

        /// <summary>
        /// Raises the double-click event only when the pointer is over a data cell, so clicks on
        /// headers or empty space are ignored.
        /// </summary>
        private void serwisyGridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView grid)
            {
                // `MousePosition` is in screen coordinates and must be converted to the grid's
                // client coordinates before hit-testing.
                var pt = grid.GridControl.PointToClient(MousePosition);
                GridHitInfo info = grid.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    GridControlPojazdSerwisy_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void serwisyGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                // The footer summary menu is always suppressed; every other menu type is passed on
                // to subscribers.
                e.Allow = e.MenuType != GridMenuType.Summary; //zablokuj menu podsumowania
                if (e.Allow)
                {
                    GridControlPojazdSerwisy_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void serwisyGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlPojazdSerwisy_OnKeyDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Only the cost column is sorted here; for other columns `Handled` stays false and the
        /// grid sorts them itself. A missing row or amount ranks below any amount, and two missing
        /// amounts compare as equal. For example, comparing a missing amount with 10 gives -1, so
        /// in ascending order missing amounts come first.
        /// </summary>
        private void serwisyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPojazdSerwisKoszt)
            {
                var w1 = e.RowObject1 as vPojazdSerwis;
                var w2 = e.RowObject2 as vPojazdSerwis;
                e.Handled = true;
                if (w1 == null || !w1.WydatekKwota.HasValue)
                {
                    if (w2 == null || !w2.WydatekKwota.HasValue)
                    {
                        e.Result = 0;
                        return;
                    }
                }

                if (w1 == null || !w1.WydatekKwota.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (w2 == null || !w2.WydatekKwota.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = w1.WydatekKwota.Value.CompareTo(w2.WydatekKwota.Value);
            }
        }

        /// <summary>
        /// Each cost summary item's `Tag` holds a currency code. The displayed rows, that is the
        /// rows left after filtering, are collected and those with that currency and an amount are
        /// summed. The total is formatted with the culture of the first matching row. For example,
        /// rows of 100 and 50 in one currency and 20 in another give two footer cells, showing 150
        /// and 20. An item with no matching rows shows no text.
        /// </summary>
        private void serwisyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            if (sender is GridView grid && summaryItem != null && e.Column == gridColumnPojazdSerwisKoszt
                && summaryItem.Tag != null)
            {
                var uchwytyWierszy = grid.PobierzUchwytyWyswietlanychWierszy();
                var serwisyWSuwaku = new List<vPojazdSerwis>();
                for (var i = 0; i < uchwytyWierszy.Length; i++)
                {
                    var obiekt = grid.GetRow(uchwytyWierszy[i]) as vPojazdSerwis;
                    if (obiekt != null)
                    {
                        serwisyWSuwaku.Add(obiekt);
                    }
                }

                var wydatekWalutaSkrot = summaryItem.Tag as string;
                var serwisy = serwisyWSuwaku.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota.HasValue).ToList();
                if (serwisy.Count > 0)
                {
                    e.Info.DisplayText = string.Format(serwisy.First().WydatekCultureInfo, "{0:C}", serwisy.Sum(w => w.WydatekKwota));
                }
                else
                {
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Computes the custom total for the cost column. Each tagged item gets the total of its
        /// own currency as TotalValue. The
        /// visible per-currency text is set in CustomDrawFooterCell.
        /// </summary>
        private void serwisyGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the final calculation pass of a total summary is handled; the start and per-row
            // passes are ignored.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                var view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    var serwisyWSuwaku = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vPojazdSerwis).Where(w => w != null).ToList();
                    // Finds which tagged item is being calculated and stores its currency total as
                    // a formatted string. If no visible row matches that currency, `TotalValue` is
                    // left unchanged.
                    foreach (GridColumnSummaryItem summary in gridColumnPojazdSerwisKoszt.SummaryItem.Collection)
                    {
                        if (summary.Tag != null && summary == e.Item)
                        {
                            var wydatekWalutaSkrot = summary.Tag as string;
                            var serwisy = serwisyWSuwaku.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota.HasValue).ToList();
                            if (serwisy.Count > 0)
                            {
                                e.TotalValue = string.Format(serwisy.First().WydatekCultureInfo, "{0:C}", serwisy.Sum(w => w.WydatekKwota));
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the footer summaries with one custom item per distinct currency code in
        /// `serwisyWyswietlane`. The items come from the whole displayed list, not only the rows
        /// left after filtering, so a currency can get an item with nothing to total. Services
        /// whose currency code is null form a group with a null `Tag`, and both summary handlers
        /// skip that group.
        /// </summary>
        private void serwisyGridView_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnPojazdSerwisKoszt.Summary.Clear();
            foreach (var group in serwisyWyswietlane.GroupBy(w => w.WydatekWalutaSkrot))
            {
                var summary = new GridColumnSummaryItem
                {
                    FieldName = gridColumnPojazdSerwisKoszt.FieldName,
                    SummaryType = DevExpress.Data.SummaryItemType.Custom,
                    Tag = group.Key,
                    DisplayFormat = "{0}"
                };
                gridColumnPojazdSerwisKoszt.Summary.Add(summary);
            }
        }

        /// <summary>
        /// Opens the attachment focused in the first detail view of the selected service row.
        /// Nothing happens if that detail view does not exist or has no valid focused row. A record
        /// whose file is missing gets an error message instead of being opened.
        /// </summary>
        private void repositoryItemButtonEditSerwisZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pojazdSerwis = WybranyPojazdSerwis;
            var rowHandle = gridViewSerwisy.FindRow(pojazdSerwis);
            var gridZalaczniki = gridViewSerwisy.GetDetailView(rowHandle, 0) as GridView;
            var zalacznik = gridZalaczniki == null ? GridControl.InvalidRowHandle
                : gridZalaczniki.IsValidRowHandle(gridZalaczniki.FocusedRowHandle) ? gridZalaczniki.FocusedRowHandle : GridControl.InvalidRowHandle;
            var dbRekord = zalacznik < 0 ? null : gridZalaczniki.GetFocusedRow() as EncjaZZalacznikiem;
            if (dbRekord != null)
            {
                if (Plik.SprawdzCzyIstnieje(dbRekord.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(dbRekord.Zalacznik);
                }
                else
                {
                    XtraMessageBox.Show(t("Plik nie istnieje"),   t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Looks up the full service record in `serwisy` by `IdSerwis` and raises the event with
        /// it. If no service has that id, the event still fires but carries null.
        /// </summary>
        private void repositoryItemButtonEditWykonaj_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var rowHandle = nadchodzaceSerwisyGridView.IsValidRowHandle(nadchodzaceSerwisyGridView.FocusedRowHandle)
                ? nadchodzaceSerwisyGridView.FocusedRowHandle : GridControl.InvalidRowHandle;
            var nadchodzacySerwis = rowHandle >= 0 ? nadchodzaceSerwisyGridView.GetFocusedRow() as vPojazdSerwisNadchodzacy : null;
            if (nadchodzacySerwis != null)
            {
                var serwis = serwisy.FirstOrDefault(f => f.IdSerwis == nadchodzacySerwis.IdSerwis);
                GridControlPojazdNadchodzaceSerwisy_OnExecuteClick?.Invoke(sender, new PojazdSerwisEventArgs(serwis));
            }
        }

        /// <summary>
        /// A collapsed split container is expanded, and its collapse panel is set to `None`. The
        /// insurance tab is selected only when a vehicle is given.
        /// </summary>
        internal void PokazUbezpieczeniaDlaPojazdu(vPojazd wybranyPojazd)
        {
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }

            if (wybranyPojazd != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = ubezpieczeniaXtraTabPage;
            }
        }
        
        /// <summary>
        /// Any change to the insurance list refreshes the vehicle grid, the selected vehicle's
        /// insurances and summary, and the upcoming services.
        /// </summary>
        private void Ubezpieczenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            pojazdyGridControl.RefreshDataSource();
            odswiezUbezpieczeniaDlaPojazdu(WybranyPojazd, true);
            this.odswiezNadchodzaceSerwisy();
        }

        /// <summary>
        /// Uses the same refill pattern as the service refresh. Policies are ordered by end date
        /// `DataDo` descending, then by `DataDodania`, then by `IdUbezpieczenie`, all descending.
        /// </summary>
        private void odswiezUbezpieczeniaDlaPojazdu(vPojazd pojazd, bool odswiezPodsumowanieDlaPojazdu = true)
        {
            ubezpieczeniaGridView_UstawKolumnyZPrzebiegiem(pojazd);
            
            ubezpieczeniaWyswietlane.RaiseListChangedEvents = false;
            try
            {
                ubezpieczeniaWyswietlane.Clear();
                ubezpieczeniaWyswietlane
                    .AddRange(
                        ubezpieczenia
                            .Where(w => w.IdPojazd == pojazd?.IdPojazd)
                            .OrderByDescending(o => o.DataDo)
                            .ThenByDescending(o => o.DataDodania)
                            .ThenByDescending(t => t.IdUbezpieczenie));
            }
            finally
            {
                ubezpieczeniaWyswietlane.RaiseListChangedEvents = true;
                ubezpieczeniaWyswietlane.ResetBindings();
            }
            gridViewUbezpieczenia.FocusedRowHandle = GridControl.InvalidRowHandle;

            if (odswiezPodsumowanieDlaPojazdu)
            {
                this.odswiezPodsumowanieDlaPojazdu(pojazd, false);
            }
        }

        private void ubezpieczenieDodajSimpleButton_Click(object sender, EventArgs e)
        {
            PrzyciskDodajUbezpieczenie_OnClick?.Invoke(sender, e);
        }
        #endregion
    }
}
