/*
 * Sets up the quarterly income analysis. It uses the same four "Kwota" summaries as the other
 * period analyses, but its rows group on "RokKwartalZDatyDodania" with the Default interval
 * instead of asking the grid to bucket a date. The constructor also switches off two summary flags
 * and selects a vertical layout with line charts.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaKwartal : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyNaKwartal;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaKwartal()
        {
            // Sum, Average, Min and Max are all taken over "Kwota". Only the Sum field stays
            // visible by default, with PokazWartosci left untouched. The other three are optional
            // extended-analysis fields hidden through PokazWartosci = false.
            Wartosci.AddRange(new List<PolePivotGrida>()
                { 
                    new PolePivotGrida("Kwota", "Przychody w kwartale", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 110 },
                    new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) {  PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true},
                });

            // One row per quarter value, sorted Descending so the latest quarter comes first. The
            // width of 150 leaves room for a combined year and quarter label.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("RokKwartalZDatyDodania", "Kwartał", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 },
                });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            // Both column grand totals and row totals are off. With a single row dimension and no
            // column fields, those totals would only repeat the figures already shown.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w kwartale";
        }
    }
}
