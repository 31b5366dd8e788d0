/*
 * Runs the payments grid of the property management control: the right-click analysis menu, footer
 * totals split by currency and payment type, and the data handed to the analysis window through
 * IKolekcjeDoAnalizy. RowCountChanged rebuilds one custom summary item per currency and
 * payment-type pair among the displayed rows, tagging it with an object array of IdWaluta and
 * RodzajPlatnosci. CustomSummaryCalculate and CustomDrawFooterCell read that tag to compute the
 * signed sum for their own group. Each analysis path calls zatrzymajPowiadomienia, opens a modal
 * FormAnalizy and calls wznowPowiadomienia after it closes; the window reads its data back through
 * the Zwroc methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Adds an Analizuj entry to row-cell context menus, as a plain item for one currency or as
        /// a submenu with one entry per currency when several are present.
        /// </summary>
        private void gridViewPlatnosci_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var gridView = sender as GridView;
            var gridControl = gridView?.GridControl;
            if (gridView != null && gridControl != null && e.Menu != null && e.HitInfo != null)
            {
                // The summary menu of the amount column is suppressed, since its items are the
                // custom per-group ones built in RowCountChanged; every other menu stays allowed.
                e.Allow = !(e.MenuType == GridMenuType.Summary && e.HitInfo.Column == kwotaPlatnoscGridColumn);
                if (e.Allow && e.HitInfo.InRowCell)
                {
                    // Outside subscribers add their items first, so Analizuj is appended after
                    // them.
                    GridControlNieruchomoscPlatnosci_OnPopupMenuShowing?.Invoke(sender, e);
                    // Currencies come from every payment in platnosciWyswietlane, not only the
                    // filtered grid rows, and are sorted so submenu order is stable.
                    var lista = platnosciWyswietlane.Select(s => s.WalutaSkrot).Distinct().OrderBy(o => o)
                        .ToList();

                    if (lista.Count > 0)
                    {
                        if (lista.Count == 1)
                        {
                            // Enabled only for a click on a row cell with more than one payment;
                            // Visible copies Enabled, so a disabled item is hidden rather than
                            // greyed.
                            var submenu1 = new DXMenuItem
                            {
                                BeginGroup = true,
                                Caption = t($"Analizuj"),
                                Image = Properties.Resources.analiza_16x16,
                                Enabled =
                                    e.HitInfo.HitTest == GridHitTest.RowCell && platnosciWyswietlane.Count > 1
                            };
                            submenu1.Visible = submenu1.Enabled;
                            submenu1.Click += (sen, ev) =>
                                                                    {
                                                                        simpleButtonAnalizuj_Click(sen, ev);
                                                                    };
                            ((DXSubMenuItem) e.Menu).Items.Add(submenu1);
                            // Returning here keeps the multi-currency submenu below from being
                            // added as well.
                            return;
                        }
                        // With two or more currencies, for example EUR and PLN, this submenu gets
                        // two entries, each passing its own code to Analizator.WydatkiNaOkres
                        // instead of the null used by the single-currency path.
                        var menu1 = new DXSubMenuItem();
                        menu1.BeginGroup = true;
                        menu1.Caption = t($"Analizuj");
                        menu1.Image = Properties.Resources.analiza_16x16;
                        menu1.Enabled =
                            e.HitInfo.HitTest == GridHitTest.RowCell && platnosciWyswietlane.Count > 1;
                        menu1.Visible = menu1.Enabled;
                        ((DXSubMenuItem) e.Menu).Items.Add(menu1);

                        foreach (var waluta in lista)
                        {
                            var ikona = new DXMenuItem();
                            ikona.Caption = waluta;
                            // The lambda captures the foreach variable, which C# scopes per
                            // iteration, so each entry keeps its own currency.
                            ikona.Click += (sen, ev) =>
                                                             {
                                                                 zatrzymajPowiadomienia();
                                                                 using (var okno = new FormAnalizy(this, dane))
                                                                 {
                                                                     okno.PrzekazDoAnalizy(
                                                                         Analizator.WydatkiNaOkres(waluta),
                                                                         RodzajDanychDoAnalizy.Wszystkie,
                                                                         zwrocTypyAnalizyDlaNieruchomosci(
                                                                             WybranaNieruchomosc));

                                                                     okno.ShowDialog(FindForm());
                                                                     wznowPowiadomienia();
                                                                 }
                                                             };
                            menu1.Items.Add(ikona);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releasing the mouse on a column's filter button runs the same handler as the
        /// all-payments button.
        /// </summary>
        private void gridViewPlatnosci_MouseUp(object sender, MouseEventArgs e)
        {
            var hitInfo = (sender as GridView)?.CalcHitInfo(e.Location);
            if (hitInfo?.HitTest == GridHitTest.ColumnFilterButton)
            {
                simpleButton_WszystkiePlatnosci_Click(sender, e);
            }
        }

        /// <summary>
        /// Overrides the footer text of tagged summary items by summing the currently displayed
        /// rows of the item's currency and payment type, instead of using the calculated value.
        /// </summary>
        private void gridViewPlatnosci_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info?.SummaryItem is GridColumnSummaryItem si && si.Tag != null && sender is GridView view)
            {
                var wiersze = view.PobierzUchwytyWyswietlanychWierszy()
                    .Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).ToList();
                object[] informacje = si.Tag as object[];
                var idWaluta = (int) informacje[0];
                var rodzaj = (RodzajPlatnosci) informacje[1];
                // Expenses get a minus and incomes a plus; the amounts themselves are summed as
                // stored.
                var znak = rodzaj == RodzajPlatnosci.Wydatek ? "-" : "+";
                var dane = wiersze.Where(w => w != null && (w.IdWaluta == idWaluta && w?.RodzajPlatnosci == rodzaj)).ToList();
                if (dane.Count > 0)
                {
                    // Example: tag {1, Wydatek} with displayed rows of 50 and 25.5 in currency 1
                    // gives a minus sign followed by 75.50 formatted as currency in the first
                    // matching row's CultureInfo.
                    e.Info.DisplayText = string.Format(dane.First().CultureInfo, "{0}{1:C}", znak,
                        dane.Sum(w => w.Kwota));
                }
                else
                {
                    // A group with no displayed rows shows empty text, which happens when the
                    // filter changes before the items are rebuilt.
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Totals are computed only in the Finalize step, each summary item of the amount column
        /// getting the total of its own currency and payment type.
        /// </summary>
        private void gridViewPlatnosci_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                var view = sender as GridView;
                // Comparing collections limits the work to summary items owned by the amount
                // column.
                if ((e.Item as GridColumnSummaryItem)?.Collection == kwotaPlatnoscGridColumn.SummaryItem.Collection && view != null)
                {
                    var wiersze = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).Where(w => w != null).ToList();
                    // Only the item being calculated writes TotalValue, so each item holds the
                    // text of its own group, not a combined total.
                    foreach (GridColumnSummaryItem si in kwotaPlatnoscGridColumn.SummaryItem.Collection)
                    {
                        if (ReferenceEquals(si, e.Item) && si.Tag != null)
                        {
                            object[] informacje = si.Tag as object[];
                            var idWaluta = (int) informacje[0];
                            var rodzaj = (RodzajPlatnosci) informacje[1];
                            var znak = rodzaj == RodzajPlatnosci.Wydatek ? "-" : "+";
                            var dane = wiersze.Where(w => w.IdWaluta == idWaluta && w.RodzajPlatnosci == rodzaj).ToList();
                            // When no row matches, TotalValue is left unset for this item.
                            if (dane.Count > 0)
                            {
                                e.TotalValue = string.Format(dane.First().CultureInfo, "{0}{1:C}\n", znak,
                                    dane.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's summaries from the displayed rows whenever their count
        /// changes.
        /// </summary>
        private void gridViewPlatnosci_RowCountChanged(object sender, EventArgs e)
        {
            // Clearing first drops items for groups that are no longer displayed.
            kwotaPlatnoscGridColumn.Summary.Clear();
            var view = sender as GridView;
            var wiersze = view.PobierzUchwytyWyswietlanychWierszy()
                .Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).Where(w => w != null).ToList();
            // With no displayed rows no items are added and no recalculation is requested.
            if (wiersze.Count > 0)
            {
                // The anonymous-type key compares by value, so PLN expenses, PLN incomes and EUR
                // expenses yield three separate items.
                foreach (var grupa in wiersze.GroupBy(w =>
                    new { w.IdWaluta, w.RodzajPlatnosci }))
                {
                    var ss = new GridColumnSummaryItem()
                    {
                        FieldName = kwotaPlatnoscGridColumn.FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        Tag = new object[] {grupa.Key.IdWaluta, grupa.Key.RodzajPlatnosci},
                        DisplayFormat = $"\u03a3={{0:#,##0.###########}}"
                    };
                    kwotaPlatnoscGridColumn.Summary.Add(ss);
                }
                // Forces a recalculation so the newly added items get values at once.
                view.UpdateTotalSummary();
            }
        }

        /// <summary>
        /// Opens the analysis for all currencies, passing null to WydatkiNaOkres, with the analysis
        /// types allowed for the selected property.
        /// </summary>
        private void simpleButtonAnalizuj_Click(object sender, EventArgs e)
        {
            zatrzymajPowiadomienia();
            using (var okno = new FormAnalizy(this, dane))
            {
                okno.PrzekazDoAnalizy(Analizator.WydatkiNaOkres(null), RodzajDanychDoAnalizy.Wszystkie,
                    zwrocTypyAnalizyDlaNieruchomosci(WybranaNieruchomosc));
                okno.ShowDialog(FindForm());
                wznowPowiadomienia();
            }
        }

        /// <summary>
        /// Keeps both layout panels the same color as their tab page.
        /// </summary>
        private void platnosciXtraTabPage_BackColorChanged(object sender, EventArgs e)
        {
            tableLayoutPanelPlatnosci.BackColor = platnosciXtraTabPage.BackColor;
            tableLayoutPanelPlatnosciPzyciskiFiltrow.BackColor = platnosciXtraTabPage.BackColor;
        }

        /// <summary>
        /// Always returns the three expense analyses; meter analyses are appended according to the
        /// property's settings, and a null property or settings leaves just those three.
        /// </summary>
        private TypAnalizy[] zwrocTypyAnalizyDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            var zwrot = new List<TypAnalizy>
            {
                TypAnalizy.Wydatek,
                TypAnalizy.WydatekDlaOgraniczenPoPodkategorii,
                TypAnalizy.WydatekDlaOgraniczenPoKategorii
            };
            if (nieruchomosc?.UstawieniaNieruchomosci != null)
            {
                if (nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikPadu)
                {
                    zwrot.Add(TypAnalizy.LicznikPradu_RozniceOdczytow);
                    zwrot.Add(TypAnalizy.LicznikPradu_Zuzycie);
                    zwrot.Add(TypAnalizy.LicznikPradu_ZuzycieKwotowo);
                    // Zone analyses apply only to an electricity meter that is present; for
                    // example zones plus a water meter give 3 + 3 + 2 + 3 = 11 types.
                    if (nieruchomosc.UstawieniaNieruchomosci.LicznikPraduMaStrefy)
                    {
                        zwrot.Add(TypAnalizy.LicznikPraduStrefy_Zuzycie);
                        zwrot.Add(TypAnalizy.LicznikPraduStrefy_ZuzycieKwotowo);
                    }
                }

                if (nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikWody)
                {
                    zwrot.Add(TypAnalizy.LicznikWody_RozniceOdczytow);
                    zwrot.Add(TypAnalizy.LicznikWody_Zuzycie);
                    zwrot.Add(TypAnalizy.LicznikWody_ZuzycieKwotowo);
                }

                if (nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikGazu)
                {
                    zwrot.Add(TypAnalizy.LicznikGazu_RozniceOdczytow);
                    zwrot.Add(TypAnalizy.LicznikGazu_Zuzycie);
                    zwrot.Add(TypAnalizy.LicznikGazu_ZuzycieKwotowo);
                }

                if (nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikCiepla)
                {
                    zwrot.Add(TypAnalizy.LicznikCiepla_RozniceOdczytow);
                    zwrot.Add(TypAnalizy.LicznikCiepla_Zuzycie);
                    zwrot.Add(TypAnalizy.LicznikCiepla_ZuzycieKwotowo);
                }
            }

            return zwrot.ToArray();
        }


        #region Implementacja IKolekcjeDoAnalizy

        /// <summary>
        /// Uses every loaded payment regardless of the grid filter, keeping only expenses.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWszystkie()
        {
            return WydatkiHelper.WybierzDoAnaliz(platnosciWyswietlane.Where(w => w is vWydatek).Select(s => s as vWydatek));
        }

        public List<vWydatek> ZwrocWydatkiWyswietlane()
        {
            // Uses only rows the grid currently shows; rows whose object is not a vWydatek, such
            // as incomes, are skipped.
            return  WydatkiHelper.WybierzDoAnaliz(gridViewPlatnosci.PobierzUchwytyWyswietlanychWierszy().Where(w => gridViewPlatnosci.IsValidRowHandle(w) && gridViewPlatnosci.GetRow(w) is vWydatek).Select(w => gridViewPlatnosci.GetRow(w) as vWydatek));
        }

        public List<vWydatek> ZwrocWydatkiWybrane()
        {
            // There is no separate selection, so selected means displayed.
            return ZwrocWydatkiWyswietlane();
        }

        public List<vPrzychod> ZwrocPrzychodyWszystkie()
        {
            // Incomes from every loaded payment, ignoring the grid filter.
            return  PrzychodyHelper.WybierzDoAnaliz(platnosciWyswietlane.Where(w => w is vPrzychod).Select(s => s as vPrzychod));
        }

        public List<vPrzychod> ZwrocPrzychodyWyswietlane()
        {
            // Incomes from the rows the grid currently shows.
            return  PrzychodyHelper.WybierzDoAnaliz(gridViewPlatnosci.PobierzUchwytyWyswietlanychWierszy().Where(w => gridViewPlatnosci.IsValidRowHandle(w) && gridViewPlatnosci.GetRow(w) is vPrzychod).Select(w => gridViewPlatnosci.GetRow(w) as vPrzychod));
        }

        public List<vPrzychod> ZwrocPrzychodyWybrane()
        {
            return ZwrocPrzychodyWyswietlane();
        }

        public List<vOszczednosc> ZwrocOszczednosciWszystkie()
        {
            // Savings come from the shared data rather than the payments grid, limited to those
            // marked for the savings table.
            return OszczednosciHelper.WybierzDoAnaliz(dane.Oszczednosci.Where(w => w.PokazujWTabeliOszczednosci), false).ToList();
        }

        public List<vOszczednosc> ZwrocOszczednosciWyswietlane()
        {
            // Savings are not filtered by this grid, so displayed equals all.
            return ZwrocOszczednosciWszystkie();
        }

        #endregion
    }
}
