/*
 * Event handlers for the expenses grid of the imported-data preview form: per-currency footer
 * totals, row colours, menu and layout rules, plus a custom sort for the incomes grid.
 * RowCountChanged rebuilds the amount column's summary items, one per currency id in the data
 * source, each tagged with that id. CustomSummaryCalculate fills in the value of the item being
 * finalised, and CustomDrawFooterCell then sets each tagged footer cell's text itself. Both sum
 * only the rows whose handles come from PobierzUchwytyWyswietlanychWierszy, so they rely on the
 * tags RowCountChanged stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormPodgladZaimportowanychDanych : BazoweOknoOK
        {
        private void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
            {
            // The cast gives null for footer items that are not column summary items, and such
            // cells are left untouched.
            GridColumnSummaryItem priceFooterItem = e.Info.SummaryItem as GridColumnSummaryItem;
            GridView wydatkiGridView = sender as GridView;
            if (wydatkiGridView != null && priceFooterItem != null)
                {
                // Only the per-currency items added in RowCountChanged carry a Tag; an untagged
                // item on the amount column matches neither branch and keeps its default text.
                if (e.Column == gridColumnWydKwota && priceFooterItem.Tag != null)
                    {
                    var uchwyty = wydatkiGridView.PobierzUchwytyWyswietlanychWierszy();
                    List<vWydatek> wydatki = new List<vWydatek>();
                    for (int i = 0; i < uchwyty.Length; i++)
                        {
                        int uchwyt = uchwyty[i];
                        vWydatek wydatek = wydatkiGridView.GetRow(uchwyt) as vWydatek;
                        if (wydatek != null)
                            {
                            wydatki.Add(wydatek);
                            }
                        }

                    // The Tag holds the boxed currency id set in RowCountChanged.
                    int idWaluta = (int)priceFooterItem.Tag;
                    var fValues = wydatki.Where(w => w.IdWaluta == idWaluta).ToList();
                    if (fValues.Count > 0)
                        {
                        // Formats with the first matching row's culture, so the sum shows that
                        // culture's currency symbol and decimals; e.g. rows of currency 2 with
                        // Kwota 10.5 and 4.5 give the currency text for 15.
                        e.Info.DisplayText = string.Format(fValues.First().CultureInfo, "{0:C}", fValues.Sum(w => w.Kwota));
                        }
                    else
                        {
                        // A currency with no row among the fetched handles gets an empty cell
                        // rather than a zero.
                        e.Info.DisplayText = null;
                        }
                    }
                else if (e.Column == gridColumnWydL1 || e.Column == gridColumnWydL2 || e.Column == gridColumnWydL3 || e.Column == gridColumnWydL4 || e.Column == gridColumnWydL5)
                    {
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                        {
                        // Widens a two-decimal sum pattern to three decimals; a format without
                        // that exact text is left as is, and a second pass changes nothing because
                        // the new text no longer contains the old pattern.
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                        }
                    }
                }
            }

        private void wydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
            {
            // Acts only at the Finalize stage of a total summary; the Start and Calculate stages
            // are ignored, so nothing is accumulated per row.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                GridView view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                    {
                    var uchwyty = view.PobierzUchwytyWyswietlanychWierszy();
                    List<vWydatek> wydatki =
                        uchwyty.Select(s => view.GetRow(s) as vWydatek).Where(w => w != null).ToList();
                    // Every currency item is visited, but only the item being calculated sets
                    // TotalValue, to its own currency's total; the footer drawing above sets each
                    // cell's text itself.
                    foreach (GridColumnSummaryItem si in gridColumnWydKwota.SummaryItem.Collection)
                        {
                        // Every currency item is visited, but only the item being calculated sets
                        // TotalValue.
                        if (si.Tag != null && si == e.Item)
                            {
                            int idWaluta = (int)si.Tag;
                            var fValues = wydatki.Where(w => w.IdWaluta == idWaluta).ToList();
                            if (fValues.Count > 0)
                                {
                                // If no row has this currency, TotalValue is not set here.
                                e.TotalValue = string.Format(fValues.First().CultureInfo, "{0:C}\n", fValues.Sum(w => w.Kwota));
                                }
                            }
                        }
                    }
                }
            }

        private void wydatkiGridView_RowCountChanged(object sender, EventArgs e)
            {
            // Cleared first so that items do not pile up each time the row count changes.
            gridColumnWydKwota.Summary.Clear();
            // A data source of any other type leaves the amount column with no summaries.
            IList<vWydatek> wydatki = wydatkiGridControl.DataSource as IList<vWydatek>;

            if (wydatki != null)
                {
                // One item per distinct IdWaluta; e.g. rows in currencies 1, 1 and 3 give two
                // items tagged 1 and 3.
                foreach (var item in wydatki.GroupBy(w => w.IdWaluta))
                    {
                    GridColumnSummaryItem fSi = new GridColumnSummaryItem();
                    fSi.FieldName = gridColumnWydKwota.FieldName;
                    // Custom type routes the value through CustomSummaryCalculate.
                    fSi.SummaryType = SummaryItemType.Custom;
                    fSi.Tag = item.Key;
                    fSi.DisplayFormat = "Σ={0:#,##0.###########}";
                    var fVal = fSi;
                    gridColumnWydKwota.Summary.Add(fVal);
                    }
                }
            }

        private void wydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
            {
            GridView view = sender as GridView;
            // Rows reported as hidden are not styled.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                vWydatek wydatek = view.GetRow(e.RowHandle) as vWydatek;
                if (wydatek != null)
                    {
                    // The order of checks sets precedence: PlanowanaPlatnosc, then ZlecenieStale,
                    // then the two TypWydatku values; a row matching none keeps its default look.
                    if (wydatek.PlanowanaPlatnosc)
                        {
                        Skin currentSkin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Falls back to LightGray when the active skin defines no "ReadOnly"
                        // colour.
                        Color backColor = currentSkin.Colors.Contains("ReadOnly")
                            ? currentSkin.Colors["ReadOnly"]
                            : Color.LightGray;
                        Color disabledColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel,
                            SystemColors.GrayText);
                        e.Appearance.BackColor = backColor;
                        // When the background equals the skin's gray-text colour, that text colour
                        // would not stand out, so black is used instead.
                        if (backColor == disabledColor)
                            {
                            e.Appearance.ForeColor = Color.Black;
                            }
                        else
                            {
                            e.Appearance.ForeColor = disabledColor;
                            }
                        }
                    else if (wydatek.ZlecenieStale)
                        {
                        e.Appearance.BackColor = Color.FromArgb(253, 242, 241);
                        e.Appearance.ForeColor = Color.Black;
                        }
                    else if (wydatek.TypWydatku == TypWydatku.ZlecenieStale)
                        {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                        e.Appearance.ForeColor = Color.Black;
                        }
                    else if (wydatek.TypWydatku == TypWydatku.Planowany)
                        {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                        e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }

        private void wydatkiGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
                {
                // Blocks only the summary menu on the amount column, so its per-currency custom
                // items cannot be changed from the menu; all other menus stay allowed.
                e.Allow = !(e.MenuType == GridMenuType.Summary && e.HitInfo.Column == gridColumnWydKwota);
                }
            }


        private void wydatkiGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
            {
            GridView view = sender as GridView;
            // A saved layout is loaded only when its version equals the view's current
            // LayoutVersion; a null view compares null.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
            }

        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
            {
            if (e.Column == gridColumnPrzychKwota)
                {
                vPrzychod prz1 = e.RowObject1 as vPrzychod;
                vPrzychod prz2 = e.RowObject2 as vPrzychod;
                // Handled replaces the grid's own ordering for the amount column with a comparison
                // of Kwota; other columns keep the default sort.
                e.Handled = true;
                e.Result = prz1.Kwota.CompareTo(prz2.Kwota);
                }
            }
        }
    }
