/*
 * Sets up the yearly income analysis. It has the same four "Kwota" summaries and disabled totals
 * as the other period analyses, with rows keyed on "RokZDatyDodania". It differs by offering a
 * wider chart list: the line charts plus Bubble and Doughnut, merged with LINQ Union.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaRok : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyNaRok;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaRok()
        {
            // Average, Min and Max are hidden by default and marked as optional extended-analysis
            // fields. Only the Sum field, with a width of 110, shows from the start.
            Wartosci.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("Kwota", "Przychody w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 110},
                    new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 80, PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci=false},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { JestToKwota = true, PokazWartosci = false, SzerokoscPola = 110, PoleOpcjonalne_ModulRozszerzoneAnalizy = true },
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { JestToKwota = true, PokazWartosci = false, SzerokoscPola = 120, PoleOpcjonalne_ModulRozszerzoneAnalizy = true },
                });

            // The Descending sort on the year value puts the latest year first.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("RokZDatyDodania", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 }
                });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            // Enumerable.Union keeps the line-chart order first and then appends Bubble and
            // Doughnut, dropping any duplicates. For example, if the helper already returned
            // Bubble, it would appear only once. ToList produces a new list, so the helper's
            // returned list is not modified.
            MozliweWykresy = ZwrocWykresyLiniowe()
                .Union(new List<DXViewType>() 
                { 
                    DXViewType.Bubble,
                    DXViewType.Doughnut
                })
                .ToList();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w roku";
        }
    }
}
