/*
 * Drives two grids of the vehicle costs control: the inspections grid, with its per-currency
 * amount totals and attachment opening, and the payments grid, which lists the expenses and
 * incomes linked to one vehicle. Whenever the inspections row count changes, the amount column's
 * summary items are rebuilt with one custom item per currency. Each item then gets its formatted
 * total in the finalize stage of CustomSummaryCalculate. A change to the other-payments list
 * refreshes the vehicles grid and rebuilds platnosciWyswietlane for the selected vehicle,
 * optionally followed by that vehicle's summary. Payment grid events (focus, double-click, key,
 * context menu) are passed on to the control's public handlers, and the menu also offers analysis.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL;
    using DralaVel.FinanseDomowe2.BLL.Analiza;
    using DralaVel.FinanseDomowe2.BLL.Interfejsy;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Okna.ObslugaXtraGrida;
    using DralaVel.Wspolne;
    using DralaVel.Wspolne.Extensions;
    using DralaVel.Wspolne.OperacjeNaPlikach;

    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Total summaries only: the start and calculate stages are ignored, and all the work is
        /// done once, in the finalize stage.
        /// </summary>
        private void przegladyGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                var view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    // Rows come from the handles that PobierzUchwytyWyswietlanychWierszy returns,
                    // and only rows that are vPojazdPrzeglad objects are kept.
                    var pojazdyPrzeglady = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vPojazdPrzeglad)
                        .Where(w => w != null)
                        .ToList();
                    // Each summary item is tied to one currency through its Tag, set in
                    // przegladyGridView_RowCountChanged. Only the item being calculated assigns
                    // e.TotalValue, so each line shows the total of its own currency.
                    foreach (GridColumnSummaryItem item in gridColumnPojazdPrzegladKwota.SummaryItem.Collection)
                    {
                        if (item.Tag != null && item == e.Item)
                        {
                            var wydatekWalutaSkrot = item.Tag as string;
                            // Rows with no amount are dropped. If no rows remain for the currency,
                            // e.TotalValue is not set. Example: two PLN rows of 100 and 50 give a
                            // total of 150, shown as currency.
                            var pojazdPrzegladyWydatki = pojazdyPrzeglady.Where(w => w.WydatekWalutaSkrot == wydatekWalutaSkrot && w.WydatekKwota.HasValue).ToList();
                            if (pojazdPrzegladyWydatki.Count > 0)
                            {
                                // The currency format comes from the culture of the first matching
                                // row, so all rows that share a currency code are formatted as
                                // that row's culture dictates.
                                e.TotalValue = string.Format(pojazdPrzegladyWydatki.First().WydatekCultureInfo, "{0:C}", pojazdPrzegladyWydatki.Sum(w => w.WydatekKwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One Custom summary item is built for each distinct WydatekWalutaSkrot in
        /// przegladyWyswietlane, and its Tag holds the currency code. Example: PLN and EUR rows
        /// give two summary lines. DisplayFormat is "{0}" because CustomSummaryCalculate already
        /// supplies a formatted string.
        /// </summary>
        private void przegladyGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Clearing first stops items for earlier currencies from piling up or repeating each
            // time the count changes.
            gridColumnPojazdPrzegladKwota.Summary.Clear();
            foreach (var item in przegladyWyswietlane.GroupBy(w => w.WydatekWalutaSkrot))
            {
                var wyd = new GridColumnSummaryItem
                              {
                                  FieldName = gridColumnPojazdPrzegladKwota.FieldName,
                                  SummaryType = DevExpress.Data.SummaryItemType.Custom,
                                  Tag = item.Key,
                                  DisplayFormat = "{0}",
                              };
                gridColumnPojazdPrzegladKwota.Summary.Add(wyd);
            }
        }

        /// <summary>
        /// Opens the attachment of the focused row in the first detail view under the selected
        /// inspection. It does nothing when there is no detail view, no valid focused row, or when
        /// that row is not an EncjaZZalacznikiem.
        /// </summary>
        private void repositoryItemButtonEditPrzegladZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var parent = WybranyPojazdPrzeglad;
            int rowId = gridViewPrzeglady.FindRow(parent);
            var detailView = gridViewPrzeglady.GetDetailView(rowId, 0) as GridView;
            // int.MinValue marks "no row". The check on the next line needs a handle of zero or
            // more, which also rules out group rows, since their handles are negative.
            var focusedRowHandle = detailView != null && detailView.IsValidRowHandle(detailView.FocusedRowHandle) ? detailView.FocusedRowHandle : int.MinValue;
            var encjaZeZlacznikiem = focusedRowHandle >= 0 ? detailView.GetFocusedRow() as DralaVel.FinanseDomowe2.BLL.Zalaczniki.EncjaZZalacznikiem : null;
            if (encjaZeZlacznikiem != null)
            {
                // A missing file shows a translated error box instead of launching.
                if (Plik.SprawdzCzyIstnieje(encjaZeZlacznikiem.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(encjaZeZlacznikiem.Zalacznik);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(t("Plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        internal void PokazPlatnosciDlaPojazdu(vPojazd wybranyPojazd)
        {
            // When the panel is collapsed, it is expanded and CollapsePanel is set to None, so
            // neither panel is chosen as the collapsible one.
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }

            // The other-costs tab is selected only for a non-null vehicle; the split panel is
            // expanded either way.
            if (wybranyPojazd != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = inneKosztyXtraTabPage;
            }
        }

        /// <summary>
        /// The vehicles grid is redrawn and the payment list is rebuilt for the vehicle that is
        /// currently selected.
        /// </summary>
        private void InnePlatnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            pojazdyGridControl.RefreshDataSource();
            odswiezPlatnosciDlaPojazdu(WybranyPojazd);
        }

        /// <summary>
        /// Rebuilds platnosciWyswietlane from the innePlatnosci links and the expense and income
        /// views in dane. List change events are off during the rebuild, and the finally block
        /// turns them back on and raises one reset, so the bound grid reloads even if the rebuild
        /// throws.
        /// </summary>
        private void odswiezPlatnosciDlaPojazdu(vPojazd pojazd, bool odswiezPodsumowanieDlaPojazdu = true)
        {
            this.platnosciWyswietlane.RaiseListChangedEvents = false;
            try
            {
                this.platnosciWyswietlane.Clear();

                // The ids are taken from innePlatnosci entries that belong to this vehicle and are
                // of the expense kind. A HashSet keeps the lookup against all of dane.vWydatki
                // cheap.
                var idWydatkow = new HashSet<int>(this.innePlatnosci.Where(w => w.IdPojazd == pojazd?.IdPojazd && w.RodzajPlatnosci == RodzajPlatnosci.Wydatek).Select(s => s.IdPlatnosc));
                var wydatkiDlaPojazdu = this.dane.vWydatki.Where(w => idWydatkow.Contains(w.IdWydatek)).ToList();
                // Period names are set on the selected expenses before they are shown.
                this.ManagerOkresow.UstawNazwyOkresowWydatkom(wydatkiDlaPojazdu, false);

                // This repeats the expense step for incomes, matching on IdPrzychod instead.
                var idPrzychodow = new HashSet<int>(this.innePlatnosci.Where(w => w.IdPojazd == pojazd?.IdPojazd && w.RodzajPlatnosci == RodzajPlatnosci.Przychod).Select(s => s.IdPlatnosc));
                var przychodyDlaPojazdu = this.dane.vPrzychody.Where(w => idPrzychodow.Contains(w.IdPrzychod)).ToList();
                this.ManagerOkresow.UstawNazwyOkresowPrzychodom(przychodyDlaPojazdu, false);

                // Expenses and incomes are merged through their shared interface, and Union drops
                // items that compare as equal. The result is added newest first by DataDodania.
                var platnosci = wydatkiDlaPojazdu.Cast<ICzescWspolna_vWydatekvPrzychod>().Union(przychodyDlaPojazdu.Cast<ICzescWspolna_vWydatekvPrzychod>());
                this.platnosciWyswietlane.AddRange(platnosci.OrderByDescending(o => o.DataDodania), false);
            }
            finally
            {
                this.platnosciWyswietlane.RaiseListChangedEvents = true;
                this.platnosciWyswietlane.ResetBindings();
            }

            // Focus is cleared so no row from the previous list stays selected. The grid and its
            // filter buttons are hidden when the list is empty.
            this.gridViewPlatnosci.FocusedRowHandle = int.MinValue;
            this.gridControlPlatnosci.Visible = this.platnosciWyswietlane.Count > 0;
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Visible = this.platnosciWyswietlane.Count > 0;

            // A false argument lets callers skip the vehicle summary refresh.
            if (odswiezPodsumowanieDlaPojazdu)
            {
                this.odswiezPodsumowanieDlaPojazdu(pojazd, false);
            }
        }

        /// <summary>
        /// Clearing first makes repeated calls safe. Each filter CheckButton whose Tag parses as a
        /// RodzajPlatnosci adds one image and one combo item. The item's image index is the image
        /// just added, so images and items stay matched in order.
        /// </summary>
        private void ustawGridViewPlatnosci()
        {
            this.imageCollectionPlatnosci.Images.Clear();
            this.rodzajPlatnosciRepositoryItemImageComboBox.Items.Clear();

            var availablePlatnosci = new List<RodzajPlatnosci>();

            foreach (Control control in this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls)
            {
                if (control is DevExpress.XtraEditors.CheckButton && (control as DevExpress.XtraEditors.CheckButton).Tag != null && Enum.TryParse((control as DevExpress.XtraEditors.CheckButton).Tag.ToString(), out RodzajPlatnosci rodzajPlatnosci))
                {
                    availablePlatnosci.Add(rodzajPlatnosci);
                }
            }

            foreach (var platnosc in availablePlatnosci)
            {
                this.imageCollectionPlatnosci.Images.Add(PobierzObrazekDlaRodzajuPlatnosci(platnosc), platnosc.ToString());
                this.rodzajPlatnosciRepositoryItemImageComboBox.Items.Add(platnosc.GetEnumDescription(), platnosc, this.imageCollectionPlatnosci.Images.Count - 1);
            }

            this.kategoriaPlatnoscGridColumn.Caption = t("Kategoria");
            this.kwotaPlatnoscGridColumn.Caption = t("Kwota");
            this.dataPlatnoscGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
            // The user's date-time format setting is used when it is present. Otherwise the
            // current culture's short date and long time are used, for example "dd.MM.yyyy
            // HH:mm:ss" under pl-PL.
            this.dataPlatnoscGridColumn.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(this.dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny) ? $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}" : this.dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
            this.dataPlatnoscGridColumn.Caption = t("Data dodania");
            this.komentarzPlatnoscGridColumn.Caption = t("Komentarz");
            this.osobaPlatnoscGridColumn.Caption = t("Kto");
            this.oszczednoscPlatnoscGridColumn.Caption = t("Oszczędność");
            this.grupaKategoriiPlatnoscGridColumn.Caption = t("Kategoria nadrzędna");
            this.rodzajPlatnoscGridColumn.Caption = t("Rodzaj");
        }

        /// <summary>
        /// The amount column is sorted by the interface's Kwota value. Any other column falls back
        /// to the grid's default sort.
        /// </summary>
        private void gridViewPlatnosci_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == this.kwotaPlatnoscGridColumn)
            {
                var rowPrev = e.RowObject1 as ICzescWspolna_vWydatekvPrzychod;
                var rowNext = e.RowObject2 as ICzescWspolna_vWydatekvPrzychod;
                e.Handled = true;
                e.Result = rowPrev.Kwota.CompareTo(rowNext.Kwota);
            }
        }

        private void gridViewPlatnosci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView gridView && gridView.GridControl != null && e.Menu != null && e.HitInfo != null)
            {
                // The group menu is blocked only for the amount column.
                e.Allow = e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Group || e.HitInfo.Column != this.kwotaPlatnoscGridColumn;
                if (e.Allow && e.HitInfo.InRowCell)
                {
                    // The external handler runs before the analysis entries are added, so its
                    // items come first.
                    this.GridControlPojazdPlatnosci_OnPopupMenuShowing?.Invoke(sender, e);
                    var waluty = this.platnosciWyswietlane.Select(s => s.WalutaSkrot).Distinct().OrderBy(o => o).ToList();
                    if (waluty.Count > 0)
                    {
                        // With a single currency, one "Analizuj" item is added that calls the
                        // analysis button's handler. With several currencies, a submenu gets one
                        // entry per currency. Either way the entry is enabled, and shown, only on
                        // a row cell when there is more than one payment.
                        if (waluty.Count == 1)
                        {
                            var item = new DXMenuItem();
                            item.BeginGroup = true;
                            item.Caption = this.t("Analizuj");
                            item.Image = Properties.Resources.analiza_16x16;
                            item.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && this.platnosciWyswietlane.Count > 1;
                            item.Visible = item.Enabled;
                            item.Click += new EventHandler((sen, ev) => this.simpleButtonAnalizuj_Click(sen, ev));
                            (e.Menu as DXSubMenuItem).Items.Add(item);
                        }
                        else
                        {
                            var item = new DXSubMenuItem
                            {
                                BeginGroup = true,
                                Caption = this.t("Analizuj"),
                                Image = Properties.Resources.analiza_16x16,
                                Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && this.platnosciWyswietlane.Count > 1,
                            };
                            item.Visible = item.Enabled;

                            e.Menu.Items.Add(item);

                            foreach (var waluta in waluty)
                            {
                                var item2 = new DXMenuItem();
                                item2.Caption = waluta;
                                item2.Click += new EventHandler((sen, ev) =>
                                {
                                    // Notifications are paused while the modal analysis window is
                                    // open and resumed after it closes, before the form is
                                    // disposed.
                                    this.zatrzymajPowiadomienia();
                                    using (var form = new FormAnalizy(this, this.dane))
                                    {
                                        form.PrzekazDoAnalizy(Analizator.WydatkiNaOkres(waluta), RodzajDanychDoAnalizy.Wszystkie, TypAnalizy.WydatekVsPrzychod, TypAnalizy.WydatekVsPrzychod_SredniaNaOkres, TypAnalizy.WydatekVsPrzychod_Roznice);
                                        form.ShowDialog(this.FindForm());
                                        this.wznowPowiadomienia();
                                    }
                                });
                                item.Items.Add(item2);
                            }
                        }
                    }
                }
            }
        }

        private void gridViewPlatnosci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The event is forwarded along with the payment that is currently selected.
            this.GridControlPojazdPlatnosci_OnFocusedRowChanged?.Invoke(sender, new PojazdPlatnoscEventArgs(this.WybranyPojazdPlatnosc));
        }

        private void gridViewPlatnosci_DoubleClick(object sender, EventArgs e)
        {
            var baseView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (baseView != null)
            {
                // EventArgs carries no location, so the hit is worked out from the current cursor
                // position. The double-click is forwarded only when it lands on a row cell.
                var clientPoint = baseView.GridControl.PointToClient(Control.MousePosition);
                var hitInfo = baseView.CalcHitInfo(clientPoint);
                if (hitInfo != null)
                {
                    if (hitInfo.InRowCell)
                    {
                        this.GridControlPojazdPlatnosci_OnDoubleClick?.Invoke(sender, e);
                        return;
                    }
                }
            }
        }

        private void gridViewPlatnosci_KeyDown(object sender, KeyEventArgs e)
        {
            this.GridControlPojazdPlatnosci_OnKeyDown?.Invoke(sender, e);
        }

        private void gridViewPlatnosci_MouseUp(object sender, MouseEventArgs e)
        {
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView)?.CalcHitInfo(e.Location);
            // A mouse-up on the row indicator runs the same action as the "all payments" filter
            // button.
            if (info?.HitTest ==DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                this.simpleButton_WszystkiePlatnosci_Click(sender, e);
            }
        }
    }
}
