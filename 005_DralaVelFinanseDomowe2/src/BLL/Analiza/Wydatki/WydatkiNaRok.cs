/*
 * Configures a yearly expense analysis in which rows group by RokZDatyDodania, newest year first,
 * against the total, average, minimum and maximum of Kwota. Column grand totals and row totals are
 * switched off, and the chart list extends the line types with bubble and doughnut.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaRok : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiNaRok;

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiNaRok()
        {
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola=110, JestToKwota=true },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, SzerokoscPola=80, PokazWartosci=false, JestToKwota=true },
                new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=110, JestToKwota=true },
                new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
            });
            // The year comes from the RokZDatyDodania column with Default grouping, not from date
            // grouping as in the per-day analyses, and it sorts descending.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RokZDatyDodania","Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola=150 }
            });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            // Both flags are set to false here, so neither kind of total is requested for this
            // analysis.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;

            // Union drops duplicates, so Bubble or Doughnut appears only once even if the line
            // list already holds it. ToList is needed because the property is typed as a List.
            MozliweWykresy = ZwrocWykresyLiniowe().Union(new List<DXViewType> { DXViewType.Bubble, DXViewType.Doughnut }).ToList();
        }

        public override string TytulAnalizy() => "Wydatki w roku";
    }
}
