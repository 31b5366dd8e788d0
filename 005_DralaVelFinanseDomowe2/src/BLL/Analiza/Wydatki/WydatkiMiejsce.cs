/*
 * Configures an analysis of expenses by place, with rows grouped by place name and columns by the
 * year taken from the period name, giving a place-by-year table. Four summaries over the same
 * Kwota column are registered: total, average, minimum and maximum. The last three carry
 * PokazWartosci=false.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiMiejsce : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiMiejsce;

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiMiejsce()
        {
            // All four value fields read the same Kwota column and differ only in summary type.
            // Minimum and maximum are also flagged as optional fields of the extended-analysis
            // module.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Łączne wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola=120, JestToKwota=true },
                new PolePivotGrida("Kwota", "Średnie wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PokazWartosci=false, SzerokoscPola=120, JestToKwota=true },
                new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=110, JestToKwota=true },
                new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
            });
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaMiejscaWydatku","Miejsce", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
            });
            // Years sort descending, so the most recent year comes first across the columns.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
            });

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Pionowo;

            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy() => "Wydatki dla miejsc";
    }
}
