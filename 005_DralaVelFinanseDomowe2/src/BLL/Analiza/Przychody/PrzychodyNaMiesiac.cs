/*
 * Sets up the monthly income analysis. It has the same shape as the quarterly one: four "Kwota"
 * summaries and rows keyed on "RokNrMcaMiesiacZDatyDodania" with the Default interval, so the grid
 * itself does no date bucketing. The layout is vertical, a line chart is the default, and the
 * column grand totals and row totals are disabled.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaMiesiac : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyNaMiesiac;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaMiesiac()
        {
            // Only the Sum field sets no PokazWartosci. Average, Min and Max are hidden by default
            // and flagged as extended-analysis options. Widths run 110, 80, 110 and 120.
            Wartosci.AddRange(new List<PolePivotGrida>()
                { 
                    new PolePivotGrida("Kwota", "Przychody w miesiącu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 110 },
                    new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true},
                });

            // The row key combines year and month number in its name. The Descending sort puts the
            // most recent month at the top.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("RokNrMcaMiesiacZDatyDodania", "Miesiąc", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 }
                });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            // Totals are turned off in the same way as in the quarterly and weekly variants.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w miesiącu";
        }
    }
}
