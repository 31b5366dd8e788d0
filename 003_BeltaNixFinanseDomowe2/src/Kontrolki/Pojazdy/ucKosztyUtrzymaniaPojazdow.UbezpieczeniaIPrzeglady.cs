/*
 * Handles the two detail grids of the vehicle cost control: one lists ubezpieczenia records and
 * the other lists przeglady records. The ustawGridView methods set column captions and date and
 * number formats, and the mileage caption is then rewritten for each vehicle using its mileage
 * unit. Grid events such as focus changes, double-clicks on a cell, context menus, key presses and
 * the add button are passed on to the control's own events for outside handlers. The Kwota columns
 * get a custom sort that puts empty amounts first, plus footer totals per currency; for
 * ubezpieczenia, RowCountChanged creates one summary item per currency code, and the summary and
 * footer handlers fill each item with the sum of the matching rows. Whenever the full przeglady
 * list changes, odswiezPrzegladyDlaPojazdu rebuilds the displayed list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region ubezpieczeniaGridView

        /// <summary>
        /// Builds the mileage caption from the vehicle's unit, so unit "mi" gives the translated
        /// word followed by " [mi]"; when no unit is available, "km" is used. It must run after
        /// ustawGridViewUbezpiczenia, which sets the same caption without a unit and would
        /// otherwise overwrite it.
        /// </summary>
        private void ubezpieczeniaGridView_UstawKolumnyZPrzebiegiem(vPojazd pojazd)
        {
            gridColumnPojazdUbezpieczeniePrzebieg.Caption =
                $"{t("Przebieg")} [{((Pojazd) pojazd)?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
        }

        /// <summary>
        /// Sets the ubezpieczenia captions through the translator t and fixes the display formats;
        /// the date pattern is read from the current culture when this runs, so a later culture
        /// change needs another call.
        /// </summary>
        private void ustawGridViewUbezpiczenia()
        {
            gridColumnPojazdUbezpieczenieUbezpieczyciel.Caption = t("Ubezpieczyciel");
            gridColumnPojazdUbezpieczenieNrPolisy.Caption = t("Numer polisy");
            gridColumnPojazdUbezpieczenieZakresUbezp.Caption = t("Zakres ubezpieczenia");

            gridColumnPojazdUbezpieczenieDataOd.Caption = t("Ważne od");
            gridColumnPojazdUbezpieczenieDataOd.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPojazdUbezpieczenieDataOd.DisplayFormat.FormatString =
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";

            gridColumnPojazdUbezpieczenieDataDo.Caption = t("Ważne do");
            gridColumnPojazdUbezpieczenieDataDo.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPojazdUbezpieczenieDataDo.DisplayFormat.FormatString =
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnPojazdUbezpieczenieKwota.Caption = t("Koszt");

            gridColumnPojazdUbezpieczeniePrzebieg.Caption = t("Przebieg");
            gridColumnPojazdUbezpieczeniePrzebieg.DisplayFormat.FormatType = FormatType.Numeric;
            // The number pattern groups thousands, keeps at least one integer digit and shows up
            // to eleven decimals with trailing zeros dropped, so 12345.5 shows as 12,345.5 in a
            // culture that groups with commas and uses a point.
            gridColumnPojazdUbezpieczeniePrzebieg.DisplayFormat.FormatString = $"{{0:#,##0.###########}}";

            gridColumnPojazdUbezpieczenieKomentarz.Caption = t("Komentarz");

            gridColumnPojazdUbezpieczenieIloscDniDoKonca.Caption = t("Ilość dni do końca");

            gridColumnPojazdUbezpieczenieZalaczniki.Caption = t("Załączniki");
        }

        #region Eventy ubezpieczeniaGridView

        private void ubezpieczeniaGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The selected record is read from WybranyPojazdUbezpieczenie rather than from the row
            // handles in e, and listeners receive it wrapped in event args.
            GridControlPojazdUbezpiczenia_OnFocusedRowChanged(sender,
                new PojazdUbezpieczenieEventArgs(WybranyPojazdUbezpieczenie));
        }

        private void ubezpieczeniaGridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                // MousePosition is in screen coordinates, so it is converted to grid coordinates
                // for the hit test; only double-clicks on a data cell are passed on, not those on
                // headers, footers or empty space.
                var pt = view.GridControl.PointToClient(MousePosition);
                var info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    GridControlPojazdUbezpiczenia_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void ubezpieczeniaGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                // Column header menus are suppressed; every other menu type stays allowed and is
                // passed on so a subscriber can fill e.Menu.
                e.Allow = e.MenuType != GridMenuType.Column;
                if (e.Allow)
                {
                    GridControlPojazdUbezpiczenia_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void ubezpieczeniaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlPojazdUbezpiczenia_OnKeyDown(sender, e);
        }

        private void ubezpieczeniaGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the amount column gets this order; other columns keep the grid's own sort. A
            // row with no amount, or one that isn't of this type, ranks below any amount and equal
            // to another such row, so ascending null, 50, 20 becomes null, 20, 50.
            if (e.Column == gridColumnPojazdUbezpieczenieKwota)
            {
                var me = e.RowObject1 as vPojazdUbezpieczenie;
                var other = e.RowObject2 as vPojazdUbezpieczenie;

                // Handled must be set, or the grid ignores Result and uses its default comparison.
                e.Handled = true;

                if (me?.WydatekKwota == null && other?.WydatekKwota == null)
                {
                    e.Result = 0;
                    return;
                }

                if (me?.WydatekKwota == null)
                {
                    e.Result = -1;
                    return;
                }

                if (other?.WydatekKwota == null)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = me.WydatekKwota.Value.CompareTo(other.WydatekKwota.Value);
            }
        }

        private void ubezpieczeniaGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only footer cells of the amount column whose summary item carries a currency code in
            // Tag are redrawn; all other cells keep their default text.
            var grColSum = e.Info.SummaryItem as GridColumnSummaryItem;
            if (sender is GridView view && grColSum != null && e.Column == gridColumnPojazdUbezpieczenieKwota &&
                grColSum.Tag != null)
            {
                // Rows come from the handles returned by PobierzUchwytyWyswietlanychWierszy and
                // are resolved with GetRow; handles that don't resolve to a vPojazdUbezpieczenie
                // are skipped.
                var zaznaczone = view.PobierzUchwytyWyswietlanychWierszy();
                var vPojazdUbezpieczenia = new List<vPojazdUbezpieczenie>();
                for (var i = 0; i < zaznaczone.Length; i++)
                {
                    if (view.GetRow(zaznaczone[i]) is vPojazdUbezpieczenie s)
                    {
                        vPojazdUbezpieczenia.Add(s);
                    }
                }

                var wydatekWalutaSkrot = grColSum.Tag as string;

                // Rows are matched on the currency code held in Tag. With Tag "PLN" and rows of
                // 100 PLN, 50 PLN and 30 EUR, the cell shows 150 formatted as currency.
                var zgodneZFormatem = vPojazdUbezpieczenia
                    .Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();

                if (zgodneZFormatem.Count > 0)
                {
                    // The currency format uses the culture of the first matching row, so that row
                    // decides the symbol and separators.
                    e.Info.DisplayText =
                        string.Format(zgodneZFormatem.First().WydatekCultureInfo, "{0:C}",
                            zgodneZFormatem.Sum(w => w.WydatekKwota));
                }
                else
                {
                    // With no matching rows, the cell is left blank.
                    e.Info.DisplayText = null;
                }
            }
        }

        private void ubezpieczeniaGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Works only on the final pass of a total summary; the start and per-row passes are
            // ignored because the value is computed in one go from the displayed rows.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                var view = sender as GridView;

                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    var pozycje = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vPojazdUbezpieczenie)
                        .Where(w => w != null).ToList();

                    // The loop finds which of the amount column's summary items is being
                    // calculated. TotalValue becomes the formatted currency string, which the
                    // item's "{0}" format shows unchanged; if no row matches, TotalValue is not
                    // set here.
                    foreach (GridColumnSummaryItem summaryItem in gridColumnPojazdUbezpieczenieKwota.SummaryItem
                        .Collection)
                    {
                        if (summaryItem.Tag != null && summaryItem == e.Item)
                        {
                            var wydatekWalutaSkrot = summaryItem.Tag as string;
                            var zgodneZFormatem = pozycje.Where(w =>
                                w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();
                            if (zgodneZFormatem.Count > 0)
                            {
                                e.TotalValue = string.Format(zgodneZFormatem.First().WydatekCultureInfo, "{0:C}",
                                    zgodneZFormatem.Sum(w => w.WydatekKwota));
                            }
                        }
                    }
                }
            }
        }

        private void ubezpieczeniaGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Summary items are rebuilt whenever the row count changes: one custom item for each
            // distinct currency code in ubezpieczeniaWyswietlane, with that code in Tag. Rows in
            // PLN, PLN and EUR give two footer items. The summary and footer handlers skip any
            // item whose Tag is null.
            gridColumnPojazdUbezpieczenieKwota.Summary.Clear();

            var grup = ubezpieczeniaWyswietlane.GroupBy(w => w.WydatekWalutaSkrot).ToList();
            foreach (var g in grup)
            {
                var sum = new GridColumnSummaryItem
                {
                    FieldName = gridColumnPojazdUbezpieczenieKwota.FieldName,
                    SummaryType = SummaryItemType.Custom,
                    Tag = g.Key,
                    DisplayFormat = "{0}"
                };
                gridColumnPojazdUbezpieczenieKwota.Summary.Add(sum);
            }
        }

        #endregion

        #region repositoryItemButtonEditUbezpieczenieZalacznik

        private void repositoryItemButtonEditUbezpieczenieZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the attachment of the row focused in the selected record's first detail view,
            // at relation index 0. If that view isn't open or has no focused data row, nothing
            // happens.
            var p = WybranyPojazdUbezpieczenie;
            var r = gridViewUbezpieczenia.FindRow(p);
            var v = gridViewUbezpieczenia.GetDetailView(r, 0) as GridView;

            // Negative handles belong to group or other non-data rows, so int.MinValue stands for
            // "no usable row" and keeps the cast below from running.
            var focusedRowHandle = v != null && v.IsValidRowHandle(v.FocusedRowHandle) ? v.FocusedRowHandle : int.MinValue;
            var wybranyZalacznik = focusedRowHandle >= 0 ? v.GetFocusedRow() as EncjaZZalacznikiem : null;

            if (wybranyZalacznik != null)
            {
                // The file is checked first, so a missing file gives an error message instead of a
                // failed launch.
                if (Plik.SprawdzCzyIstnieje(wybranyZalacznik.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(wybranyZalacznik.Zalacznik);
                }
                else
                {
                    XtraMessageBox.Show(t("Plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Expands the split container if it was collapsed and sets CollapsePanel to None. It then
        /// switches to the przeglady tab only when a vehicle is given; with null, the panel is
        /// still expanded but the tab doesn't change.
        /// </summary>
        internal void PokazPrzegladyDlaPojazdu(vPojazd wybranyPojazd)
        {
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }

            if (wybranyPojazd != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = przegladyXtraTabPage;
            }
        }

        #region przegladyGridView

        /// <summary>
        /// Any change to the full przeglady list refreshes the vehicle grid, rebuilds the displayed
        /// list for WybranyPojazd and then calls odswiezNadchodzaceSerwisy, in that order.
        /// </summary>
        private void Przeglady_ListChanged(object sender, ListChangedEventArgs e)
        {
            pojazdyGridControl.RefreshDataSource();
            odswiezPrzegladyDlaPojazdu(WybranyPojazd, true);
            odswiezNadchodzaceSerwisy();
        }

        void odswiezPrzegladyDlaPojazdu(vPojazd pojazd, bool odswiezPodsumowanieDlaPojazdu = true)
        {
            przegladyGridView_UstawKolumnyZPrzebiegiem(pojazd);

            // List change notifications are turned off during Clear and AddRange so the bound grid
            // isn't refreshed for each item. The finally block turns them back on and calls
            // ResetBindings, so the grid gets one full refresh even if filling throws.
            przegladyWyswietlane.RaiseListChangedEvents = false;
            try
            {
                przegladyWyswietlane.Clear();
                // Keeps only the records of the given vehicle, newest DataDo first. Ties on DataDo
                // fall back to DataDodania and then IdPrzeglad, both descending, so the order is
                // fixed for a given list.
                przegladyWyswietlane.AddRange(przeglady
                    .Where(w => w.IdPojazd == pojazd?.IdPojazd)
                    .OrderByDescending(o => o.DataDo)
                    .ThenByDescending(o => o.DataDodania)
                    .ThenByDescending(t => t.IdPrzeglad),
                    false);
            }
            finally
            {
                przegladyWyswietlane.RaiseListChangedEvents = true;
                przegladyWyswietlane.ResetBindings();
            }

            // int.MinValue is not a valid row handle, so no row is focused after the rebuild.
            gridViewPrzeglady.FocusedRowHandle = int.MinValue;

            if (odswiezPodsumowanieDlaPojazdu)
            {
                // The bool parameter has the same name as this method, so the call needs this. to
                // reach the method instead of the parameter.
                this.odswiezPodsumowanieDlaPojazdu(pojazd, false);
            }
        }

        private void przegladDodajSimpleButton_Click(object sender, EventArgs e)
        {
            PrzyciskDodajPrzeglad_OnClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Builds the same unit-based mileage caption for the przeglady column, falling back to
        /// "km" when no unit is available.
        /// </summary>
        private void przegladyGridView_UstawKolumnyZPrzebiegiem(vPojazd pojazd)
        {
            gridColumnPojazdPrzegladPrzebieg.Caption =
                $"{t("Przebieg")} [{((Pojazd) pojazd)?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
        }

        /// <summary>
        /// Sets the same captions and formats for przeglady; when a vehicle is refreshed,
        /// przegladyGridView_UstawKolumnyZPrzebiegiem replaces the mileage caption set here.
        /// </summary>
        private void ustawGridViewPrzeglady()
        {
            gridColumnPojazdPrzegladMiejsce.Caption = t("Miejsce badania");
            gridColumnPojazdPrzegladOpis.Caption = t("Opis badania");

            gridColumnPojazdPrzegladDataBadania.Caption = t("Data badania");
            gridColumnPojazdPrzegladDataBadania.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPojazdPrzegladDataBadania.DisplayFormat.FormatString =
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";

            gridColumnPojazdPrzegladDataDo.Caption = t("Ważne do");
            gridColumnPojazdPrzegladDataDo.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPojazdPrzegladDataDo.DisplayFormat.FormatString =
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            gridColumnPojazdPrzegladKwota.Caption = t("Koszt");

            gridColumnPojazdPrzegladPrzebieg.Caption = t("Przebieg");
            gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatString = $"{{0:#,##0.###########}}";

            gridColumnPojazdPrzegladKomentarz.Caption = t("Komentarz");

            gridColumnPojazdPrzegladIloscDniDoKonca.Caption = t("Ilość dni do końca");

            gridColumnPojazdPrzegladZalaczniki.Caption = t("Załączniki");
        }

        #region Eventy przegladyGridView

        private void przegladyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Passes WybranyPojazdPrzeglad to listeners in event args, taken from the selection
            // rather than from e.
            GridControlPojazdPrzeglady_OnFocusedRowChanged(sender,
                new PojazdPrzegladEventArgs(WybranyPojazdPrzeglad));
        }

        private void przegladyGridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                // The screen position is converted for the hit test, and only double-clicks on a
                // data cell are passed on.
                var pt = view.GridControl.PointToClient(MousePosition);
                var info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    GridControlPojazdPrzeglady_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void przegladyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                // Column header menus are blocked, and other menus go to subscribers so they can
                // fill e.Menu.
                e.Allow = e.MenuType != GridMenuType.Column;
                if (e.Allow)
                {
                    GridControlPojazdPrzeglady_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void przegladyGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlPojazdPrzeglady_OnKeyDown?.Invoke(sender, e);
        }

        private void przegladyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Uses the same order as the ubezpieczenia grid for vPojazdPrzeglad rows: empty
            // amounts come first, and two empty amounts count as equal.
            if (e.Column == gridColumnPojazdPrzegladKwota)
            {
                var me = e.RowObject1 as vPojazdPrzeglad;
                var other = e.RowObject2 as vPojazdPrzeglad;

                e.Handled = true;

                if (me?.WydatekKwota == null && other?.WydatekKwota == null)
                {
                    e.Result = 0;
                    return;
                }

                if (me?.WydatekKwota == null)
                {
                    e.Result = -1;
                    return;
                }

                if (other?.WydatekKwota == null)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = me.WydatekKwota.Value.CompareTo(other.WydatekKwota.Value);
            }
        }

        private void przegladyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Builds the same per-currency footer text as the ubezpieczenia grid. Displayed
            // vPojazdPrzeglad rows that have the currency in Tag and an amount are summed and
            // formatted with the first match's culture; if none match, the cell is blank.
            var grColSum = e.Info.SummaryItem as GridColumnSummaryItem;
            if (sender is GridView view && grColSum != null && e.Column == gridColumnPojazdPrzegladKwota &&
                grColSum.Tag != null)
            {
                var zaznaczone = view.PobierzUchwytyWyswietlanychWierszy();
                var vPojazdUbezpieczenia = new List<vPojazdPrzeglad>();
                for (var i = 0; i < zaznaczone.Length; i++)
                {
                    if (view.GetRow(zaznaczone[i]) is vPojazdPrzeglad s)
                    {
                        vPojazdUbezpieczenia.Add(s);
                    }
                }

                var wydatekWalutaSkrot = grColSum.Tag as string;

                var zgodneZFormatem = vPojazdUbezpieczenia
                    .Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota != null).ToList();

                if (zgodneZFormatem.Count > 0)
                {
                    e.Info.DisplayText =
                        string.Format(zgodneZFormatem.First().WydatekCultureInfo, "{0:C}",
                            zgodneZFormatem.Sum(w => w.WydatekKwota));
                }
                else
                {
                    e.Info.DisplayText = null;
                }
            }
        }

        #endregion

        #endregion
    }
}
