/*
 * Sets up a horizontal view of a debt's balance over time. Rows are DataDodania with the Default
 * interval, and the value is SaldoPoOperacji with Agregacja set to Min. Only line charts are
 * offered, the period combo is hidden, row grand totals are off and TytulAnalizy returns an empty
 * string.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi
{
    public class StanyDluguWCzasie : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.StanyDluguWCzasie; }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public StanyDluguWCzasie() : base()
        {
            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Daty wykonania operacji
                new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    SzerokoscPola = 120
                }
            });

            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Kwota
                new PolePivotGrida("SaldoPoOperacji", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    // Agregacja is Min here, although Sum was passed to the constructor. If two
                    // operations with balances 800 and 650 share a row, the row shows 650, not
                    // 1450.
                    JestToKwota = true,
                    Agregacja = DXPivotSummaryType.Min,
                    UzytkownikNieMozeZmienicNazwy = true
                }
            });

            Widok = WidokOknaAnalizy.Poziomo;

            DomyslnyWykres = DXViewType.Line;

            UkryjComboOkresow = true;

            MozliweWykresy = ZwrocWykresyLiniowe();

            // Row grand totals are off, since adding balances from different dates would sum
            // snapshots of the same debt.
            PokazCalkowitePodsumowaniaWierszy = false;
        }

        public override string TytulAnalizy()
        {
            return string.Empty;
        }
    }
}
