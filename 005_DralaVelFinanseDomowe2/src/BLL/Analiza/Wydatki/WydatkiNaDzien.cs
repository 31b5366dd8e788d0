/*
 * Configures an expense analysis per calendar day, with rows grouping DataDodania by date, newest
 * first, against four summaries of Kwota. It defaults to a line chart, limits chart choices to
 * line types and lays the window out horizontally.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaDzien : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiNaDzien;

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiNaDzien()
        {
            // Only the total lacks PokazWartosci=false. Average, minimum and maximum are also
            // marked as extended-analysis optional fields.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Łączne wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola=120, JestToKwota=true },
                new PolePivotGrida("Kwota", "Średnie wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true },
                new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=110, JestToKwota=true },
                new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
            });
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("DataDodania","Dzień", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
            });

            DomyslnyWykres = DXViewType.Line;
            Widok = WidokOknaAnalizy.Poziomo;

            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy() => "Wydatki na dzień";
    }
}
