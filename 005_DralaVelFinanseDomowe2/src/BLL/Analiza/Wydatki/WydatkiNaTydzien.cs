/*
 * Configures a weekly expense analysis with one row per RokTydzienZDatyDodania key, sorted
 * descending. Four value fields summarise the same Kwota column as a sum, average, minimum and
 * maximum. A line chart is the default. All configuration happens in the constructor, on
 * collections and flags inherited from ParametryDoAnalizy.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaTydzien : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.WydatkiNaTydzien; } }

        public override List<DXViewType> MozliweWykresy { get; set; }


        public WydatkiNaTydzien()
        {            
            // Example: a week with expenses of 5, 5 and 35 yields 45, 15, 5 and 35. Only the three
            // non-sum fields carry PoleOpcjonalne_ModulRozszerzoneAnalizy and PokazWartosci false.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki w tygodniu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    SzerokoscPola=110,
                    JestToKwota = true
                },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending)
                {
                    PoleOpcjonalne_ModulRozszerzoneAnalizy = true,
                    SzerokoscPola=80,
                    PokazWartosci=false,
                    JestToKwota = true
                },
                new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending)
                {
                    PoleOpcjonalne_ModulRozszerzoneAnalizy = true,
                    PokazWartosci=false,
                    SzerokoscPola=110,
                    JestToKwota = true
                },
                new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    PoleOpcjonalne_ModulRozszerzoneAnalizy = true,
                    PokazWartosci=false,
                    SzerokoscPola=120,
                    JestToKwota = true
                }
            });

            // The week key is the only row field, and it has a width of 150.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RokTydzienZDatyDodania", "Tydzień", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                {
                    SzerokoscPola = 150,
                }
            });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;

            // Column grand totals and row subtotals are turned off. The remaining total flags are
            // not touched here.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;

            // The allowed charts come from ZwrocWykresyLiniowe, matching the Line default.
            MozliweWykresy = ZwrocWykresyLiniowe();

        }

        public override string TytulAnalizy()
        {
            return "Wydatki w tygodniu";
        }
    }
}
