/*
 * Drives the refuelling grid of the vehicle-costs control and a few related service views. One
 * method relabels the quantity and price columns and shows or hides them for the selected
 * vehicle's fuel kind; another sets captions and display formats that do not depend on the
 * vehicle. Grid events (focus change, double click on a cell, context menu, key down, add button)
 * are passed on to the control's own events. Per-currency totals of the amount column take three
 * steps: RowCountChanged rebuilds one custom summary item per currency, CustomSummaryCalculate
 * fills the value of the item being computed, and CustomDrawFooterCell writes each currency's
 * formatted sum into the footer.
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
    using DralaVel.FinanseDomowe2.BLL.Interfejsy;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
    using DralaVel.Okna.ObslugaXtraGrida;

    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region Zarządzanie w gridView

        #region ucTankowanie

        /// <summary>
        /// Sets up three quantity/price column pairs for a vehicle. First every pair is reset: only
        /// the first quantity and first price are visible, at positions 0 and 1, and the second and
        /// third pairs are hidden. Then the fuel kind changes the captions and, for dual-fuel
        /// kinds, reveals the second pair at positions 2 and 3. Only BenzynaLPGPrad also reveals
        /// the third pair, at 4 and 5. Example: OlejNapedowyAdBlue gives diesel litres, diesel
        /// price, AdBlue litres and AdBlue price. A null vehicle, or one with no fuel kind, keeps
        /// the defaults.
        /// </summary>
        private void tankowaniaGridView_UstawKolumny(vPojazd pojazd)
        {
            // Zerowanie
            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Ilość")} [l]";
            // The reset runs on every call, so a fuel kind that uses fewer columns than the
            // previous vehicle does not leave the extra columns shown.
            gridColumnPojazdTankowanieIlosc1.Visible = true;
            gridColumnPojazdTankowanieIlosc1.VisibleIndex = 0;
            gridColumnPojazdTankowanieIlosc1.OptionsColumn.ShowInCustomizationForm = true;
            gridColumnPojazdTankowanieIlosc2.Caption = @"[l]";
            gridColumnPojazdTankowanieIlosc2.Visible = false;
            // VisibleIndex -1 takes the column out of the display order. Turning off
            // ShowInCustomizationForm stops the user from bringing the column back through the
            // customization form.
            gridColumnPojazdTankowanieIlosc2.VisibleIndex = -1;
            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPojazdTankowanieIlosc3.Caption = @"[l]";
            gridColumnPojazdTankowanieIlosc3.Visible = false;
            gridColumnPojazdTankowanieIlosc3.VisibleIndex = -1;
            gridColumnPojazdTankowanieIlosc3.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPojazdTankowanieCena1.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena1.Visible = true;
            gridColumnPojazdTankowanieCena1.VisibleIndex = 1;
            gridColumnPojazdTankowanieCena1.OptionsColumn.ShowInCustomizationForm = true;
            gridColumnPojazdTankowanieCena2.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena2.Visible = false;
            gridColumnPojazdTankowanieCena2.VisibleIndex = -1;
            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnPojazdTankowanieCena3.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena3.Visible = false;
            gridColumnPojazdTankowanieCena3.VisibleIndex = -1;
            gridColumnPojazdTankowanieCena3.OptionsColumn.ShowInCustomizationForm = false;

            // Wypełnianie
            if (pojazd != null)
            {
                // With no fuel kind, the generic captions "Ilość [l]" and "Cena paliwa" set above
                // stay in place.
                if (pojazd.RodzajPaliwa.HasValue)
                {
                    // The gas kinds use litres and the electric kinds use kWh. Each kind that adds
                    // a second fuel places its pair at positions 2 and 3.
                    switch (pojazd.RodzajPaliwa.Value)
                    {
                        case RodzajPaliwa.Benzyna:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");
                            break;

                        case RodzajPaliwa.BenzynaLPG:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.BenzynaCNG:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.OlejNapedowy:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");
                            break;

                        case RodzajPaliwa.OlejNapedowyCNG:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.OlejNapedowyAdBlue:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("AdBlue")} [l]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena litra AdBlue");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.BenzynaPrad:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Prąd")} [kWh]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena 1kWh prądu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.OlejNapedowyPrad:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Prąd")} [kWh]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena 1kWh prądu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        // This is the only case that uses the third column pair, giving three
                        // fuels with six quantity and price columns in total.
                        case RodzajPaliwa.BenzynaLPGPrad:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");
                            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieIlosc2.Visible = true;
                            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
                            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                            gridColumnPojazdTankowanieCena2.Visible = true;
                            gridColumnPojazdTankowanieCena2.VisibleIndex = 3;
                            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieIlosc3.Caption = $"{t("Prąd")} [kWh]";
                            gridColumnPojazdTankowanieIlosc3.Visible = true;
                            gridColumnPojazdTankowanieIlosc3.VisibleIndex = 4;
                            gridColumnPojazdTankowanieIlosc3.OptionsColumn.ShowInCustomizationForm = true;
                            gridColumnPojazdTankowanieCena3.Caption = t("Cena 1kWh prądu");
                            gridColumnPojazdTankowanieCena3.Visible = true;
                            gridColumnPojazdTankowanieCena3.VisibleIndex = 5;
                            gridColumnPojazdTankowanieCena3.OptionsColumn.ShowInCustomizationForm = true;
                            break;

                        case RodzajPaliwa.CNG:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra gazu");
                            break;

                        case RodzajPaliwa.LPG:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Gaz")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra gazu");
                            break;

                        case RodzajPaliwa.Wodor:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Wodór")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra wodoru");
                            break;

                        case RodzajPaliwa.Prad:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Prąd")} [kWh]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena 1kWh prądu");
                            break;

                        case RodzajPaliwa.Nafta:
                            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Nafta")} [l]";
                            gridColumnPojazdTankowanieCena1.Caption = t("Cena litra nafty");
                            break;

                        // An enum value without a case here throws NotSupportedException, so a new
                        // RodzajPaliwa member needs its own case, or column setup fails for
                        // vehicles of that kind.
                        default:
                            throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{pojazd.RodzajPaliwa.Value}'");
                    }
                }
            }

            // The unit comes from the vehicle settings and falls back to "km" when the vehicle,
            // its settings or the unit is null. For example, a unit of "mi" gives the translated
            // "Przebieg [mi]". These two captions are set even when the vehicle is null.
            gridColumnPojazdTankowaniePrzebieg.Caption =
                $"{t("Przebieg")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"}]";
            // The distance caption is always the mileage unit per litre (for example "km / l"),
            // whatever the fuel kind, including kWh-based kinds.
            gridColumnPojazdTankowanieDystans.Caption =
                $"{t("Dystans")} [{pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km"} / l]";
        }

        /// <summary>
        /// Passes the add button's click to PrzyciskDodajTankowanie_OnClick. When no one
        /// subscribes, the null-conditional call does nothing.
        /// </summary>
        private void tankowanieDodajSimpleButton_Click(object sender, EventArgs e) => PrzyciskDodajTankowanie_OnClick?.Invoke(sender, e);

        /// <summary>
        /// Sets the vehicle-independent column formats and captions; the fuel-dependent captions
        /// are left to tankowaniaGridView_UstawKolumny. The numeric pattern "#,##0.###########"
        /// groups thousands, always shows at least one integer digit, and shows up to eleven
        /// decimals with trailing zeros dropped. For example, 1234.5 shows as 1,234.5 in a culture
        /// that groups with commas.
        /// </summary>
        private void ustawGridViewTankowania()
        {
            gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnPojazdTankowanieDystans.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnPojazdTankowanieDystans.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnPojazdTankowanieKwota.Caption = t("Kwota");

            gridColumnPojazdTankowanieDataDodania.Caption = t("Data dodania");
            gridColumnPojazdTankowanieDataDodania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The date-and-time pattern is built from the current culture's short date and long
            // time patterns as they are when this runs.
            gridColumnPojazdTankowanieDataDodania.DisplayFormat.FormatString =
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
            // The count check guards the index access. Only the first summary item gets the
            // translated "Ilość" prefix before its value.
            if (gridColumnPojazdTankowanieDataDodania.Summary.Count > 0)
            {
                gridColumnPojazdTankowanieDataDodania.Summary[0].DisplayFormat = t("Ilość") + " {0}";
            }

            gridColumnPojazdTankowanieKomentarz.Caption = t("Komentarz");

            gridColumnPojazdTankowanieCena1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnPojazdTankowanieCena1.DisplayFormat.FormatString = "{0:#,##0.###########}";
            gridColumnPojazdTankowanieCena2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnPojazdTankowanieCena2.DisplayFormat.FormatString = "{0:#,##0.###########}";
            gridColumnPojazdTankowanieCena3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnPojazdTankowanieCena3.DisplayFormat.FormatString = "{0:#,##0.###########}";

            gridColumnPojazdTankowanieMiejsceTankowania.Caption = t("Stacja paliw");

            // The digit suffix is appended after translation, so only the word "Liczba" or "Tekst"
            // is localised.
            gridColumnPojazdTankowanieL1.Caption = $"{t("Liczba")}1";
            gridColumnPojazdTankowanieL2.Caption = $"{t("Liczba")}2";
            gridColumnPojazdTankowanieL3.Caption = $"{t("Liczba")}3";
            gridColumnPojazdTankowanieT1.Caption = $"{t("Tekst")}1";
            gridColumnPojazdTankowanieT2.Caption = $"{t("Tekst")}2";
            gridColumnPojazdTankowanieT3.Caption = $"{t("Tekst")}3";
        }

        /// <summary>
        /// The event args carry WybranyPojazdTankowanie as read when the event fires, not the row
        /// handle from e.
        /// </summary>
        private void tankowaniaGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridControlPojazdTankowania_OnFocusedRowChanged?.Invoke(sender, new PojazdTankowanieEventArgs(WybranyPojazdTankowanie));
        }

        private void tankowaniaGridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                // Control.MousePosition is in screen coordinates. Converting it to the grid's
                // client coordinates lets CalcHitInfo tell whether the double click hit a data
                // cell. Double clicks on headers, the footer or empty space are not forwarded.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    GridControlPojazdTankowania_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void tankowaniaGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView && e.Menu != null && e.HitInfo != null)
            {
                // The footer summary menu is never allowed. Every other menu type is allowed and
                // forwarded. If the sender is not a GridView, or Menu or HitInfo is null, e.Allow
                // is left as it was and nothing is forwarded.
                e.Allow = e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Summary;
                if (e.Allow)
                {
                    GridControlPojazdTankowania_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void tankowaniaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlPojazdTankowania_OnKeyDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Custom ordering applies only to the amount column; every other column keeps the grid's
        /// default sort.
        /// </summary>
        private void tankowaniaGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPojazdTankowanieKwota)
            {
                vPojazdTankowanie A = e.RowObject1 as vPojazdTankowanie;
                vPojazdTankowanie B = e.RowObject2 as vPojazdTankowanie;
                // Handled is set before the comparisons, so the grid uses e.Result from whichever
                // branch returns.
                e.Handled = true;

                // A null row, or a row with no LacznaKwotaWydatkow, counts as missing. Two missing
                // values compare equal, and a missing value sorts before any present one in
                // ascending order. For example, a missing value against 5 gives -1.
                if ((!A?.LacznaKwotaWydatkow.HasValue ?? true) && (!B?.LacznaKwotaWydatkow.HasValue ?? true)) { e.Result = 0; return; }
                if (!A?.LacznaKwotaWydatkow.HasValue ?? true) { e.Result = -1; return; }
                if (!B?.LacznaKwotaWydatkow.HasValue ?? true) { e.Result = 1; return; }

                // Only the numeric amounts are compared; the currency in LacznaWalutaSkrot is not
                // consulted.
                e.Result = A.LacznaKwotaWydatkow.Value.CompareTo(B.LacznaKwotaWydatkow.Value);
            }
        }

        /// <summary>
        /// Replaces the footer text of each amount-column summary item that has a currency code in
        /// its Tag. The displayed rows are collected, kept only if they have that currency and an
        /// amount, then summed and formatted as currency. Example: two "PLN" rows of 100 and 50.5
        /// show 150.5 in the currency format of the first such row's culture. When no row matches,
        /// the text is set to null and the cell shows nothing.
        /// </summary>
        private void tankowaniaGridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Info.SummaryItem is DevExpress.XtraGrid.GridColumnSummaryItem S &&
                sender is DevExpress.XtraGrid.Views.Grid.GridView view &&
                e.Column == gridColumnPojazdTankowanieKwota &&
                S.Tag != null)
            {
                // The handles cover the rows currently displayed, so filtered-out rows are not
                // counted. Any handle whose row is not a vPojazdTankowanie is skipped.
                int[] roved = view.PobierzUchwytyWyswietlanychWierszy();
                List<vPojazdTankowanie> wiersze = new List<vPojazdTankowanie>();
                for (int i = 0; i < roved.Length; i++)
                {
                    if (view.GetRow(roved[i]) is vPojazdTankowanie w)
                    {
                        wiersze.Add(w);
                    }
                }
                string walutaSkrot = S.Tag as string;
                List<vPojazdTankowanie> W = wiersze.Where(w => w.LacznaWalutaSkrot == walutaSkrot && w.LacznaKwotaWydatkow.HasValue).ToList();
                if (W.Count > 0)
                {
                    // The first matching row's LaneCultureInfo supplies the currency symbol and
                    // number format for the whole sum.
                    e.Info.DisplayText = string.Format(W.First().LaczneCultureInfo, "{0:C}", W.Sum(w => w.LacznaKwotaWydatkow));
                }
                else
                {
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Acts only at the Finalize step of total summaries. It applies the same filter and sum as
        /// CustomDrawFooterCell and stores the formatted string as the item's TotalValue. When the
        /// item has no Tag or no rows match, TotalValue is left unchanged.
        /// </summary>
        private void tankowaniaGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.Item is DevExpress.XtraGrid.GridColumnSummaryItem && view != null)
                {

                    // Rows are taken from the displayed row handles, and handles that do not
                    // resolve to a vPojazdTankowanie are dropped.
                    List<vPojazdTankowanie> wiersze = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vPojazdTankowanie).Where(w => w != null).ToList();
                    // Only the item being calculated sets TotalValue, to the total of its own
                    // currency. The footer text per currency is set separately in
                    // CustomDrawFooterCell.
                    foreach (DevExpress.XtraGrid.GridColumnSummaryItem S in gridColumnPojazdTankowanieKwota.SummaryItem.Collection)
                    {
                        if (S.Tag != null && S == e.Item)
                        {
                            string walutaSkrot = S.Tag as string;
                            List<vPojazdTankowanie> W = wiersze.Where(w => w.LacznaWalutaSkrot == walutaSkrot && w.LacznaKwotaWydatkow.HasValue).ToList();
                            if (W.Count > 0)
                            {
                                e.TotalValue = string.Format(W.First().LaczneCultureInfo, "{0:C}", W.Sum(w => w.LacznaKwotaWydatkow));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's summaries whenever the row count changes. It groups
        /// tankowaniaWyswietlane by currency code and adds one Custom item per code, with the code
        /// as its Tag. Example: rows in PLN, PLN and EUR give two items, tagged PLN and EUR.
        /// Clearing first keeps repeated calls from piling up duplicate items. Rows with a null
        /// code form a group with a null Tag, which the draw and calculate handlers skip.
        /// </summary>
        private void tankowaniaGridView_RowCountChanged(object sender, EventArgs e)
        {
            //Korekty kolumn podsumowań (jeżeli zachodzi taka potrzeba)
            gridColumnPojazdTankowanieKwota.Summary.Clear();
            foreach (IGrouping<string, vPojazdTankowanie> grupaWalut in tankowaniaWyswietlane.GroupBy(w => w.LacznaWalutaSkrot))
            {
                DevExpress.XtraGrid.GridColumnSummaryItem S = new DevExpress.XtraGrid.GridColumnSummaryItem
                {
                    FieldName = gridColumnPojazdTankowanieKwota.FieldName,
                    SummaryType = DevExpress.Data.SummaryItemType.Custom,
                    Tag = grupaWalut.Key,
                    DisplayFormat = @"{0}"
                };
                gridColumnPojazdTankowanieKwota.Summary.Add(S);
            }
        }

        #endregion ucTankowanie

        /// <summary>
        /// Reopens the split container if it is collapsed, whether or not a vehicle is given. The
        /// repairs tab is selected only when a vehicle is passed.
        /// </summary>
        internal void PokazSerwisyDlaPojazdu(vPojazd wybranyPojazd)
        {
            // przywracanie zakładki "naprawy"
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }

            // pokazywanie
            if (wybranyPojazd != null)
            {
                // i wyświetlanie serwisów
                zakladkiXtraTabControl.SelectedTabPage = naprawyXtraTabPage;
            }
        }

        /// <summary>
        /// Runs when the service list changes. It refreshes the vehicles grid's data source,
        /// reloads the services for WybranyPojazd, then refreshes the upcoming services list.
        /// </summary>
        private void Serwisy_ListChanged(object sender, ListChangedEventArgs e)
        {
            pojazdyGridControl.RefreshDataSource();
            // Odśwież także nadchodzące sezrwisy
            odswiezSerwisyDlaPojazdu(WybranyPojazd, true);
            odswiezNadchodzaceSerwisy();
        }

        #endregion Zarządzanie w gridView
    }
}
