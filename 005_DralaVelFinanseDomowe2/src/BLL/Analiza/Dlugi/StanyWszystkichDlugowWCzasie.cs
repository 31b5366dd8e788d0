/*
 * Sets up a horizontal line view of balances summed across all debts. Rows group DataDodania by
 * Date, and SaldoPoOperacji values within a row are added with Sum. Only line charts are offered,
 * the period combo is hidden and row grand totals are off.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi
{
    public class StanyWszystkichDlugowWCzasie : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.StanyWszystkichDlugowWCzasie; }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public StanyWszystkichDlugowWCzasie() : base()
        {
            // With the Date interval, operations at 09:00 and 17:00 on one day share a row.
            // StanyDluguWCzasie instead keeps the Default interval.
            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Daty wykonania operacji
                new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });

            // No Agregacja override here, so a day with balances 800 and 650 shows 1450.
            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Kwota
                new PolePivotGrida("SaldoPoOperacji", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true,
                    UzytkownikNieMozeZmienicNazwy = true
                }
            });

            Widok = WidokOknaAnalizy.Poziomo;

            DomyslnyWykres = DXViewType.Line;

            UkryjComboOkresow = true;

            MozliweWykresy = ZwrocWykresyLiniowe();

            PokazCalkowitePodsumowaniaWierszy = false;
        }

        public override string TytulAnalizy()
        {
            return "Stany wszystkich długów w czasie";
        }
    }
}
