/*
 * Sets up the weekly income analysis in the same pattern as the monthly and quarterly ones. It has
 * four "Kwota" summaries, one row dimension keyed on "RokTydzienZDatyDodania" with the Default
 * interval, a vertical layout, a line chart by default, and the column grand totals and row totals
 * switched off.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaTydzien : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyNaTydzien;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaTydzien()
        {
            // All four fields read "Kwota". The summary type is the only real difference between
            // them. Only Sum stays visible, while Average, Min and Max are optional and hidden
            // through PokazWartosci = false.
            Wartosci.AddRange(new List<PolePivotGrida>()
                { 
                    new PolePivotGrida("Kwota", "Przychody w tygodniu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 110 },
                    new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { JestToKwota = true, PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { JestToKwota = true, PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110},
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { JestToKwota = true, PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120},
                });

            // Rows come from the combined year-and-week value, sorted Descending so the latest
            // week is on top.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("RokTydzienZDatyDodania", "Tydzień", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 },
                });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            // Totals are off to match the other single-period analyses.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w tygodniu";
        }
    }
}
