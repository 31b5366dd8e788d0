/*
 * Sets up the daily income analysis as pivot-grid settings. The constructor fills the inherited
 * value and row field lists, then chooses the default chart, the horizontal window layout and the
 * chart types on offer. The analysis identity and title are constants, so every instance is
 * configured the same way.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaDzien : ParametryDoAnalizy
    {
        /// <summary>
        /// Fixed identifier: this analysis does not vary with constructor arguments.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyNaDzien;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaDzien()
        {
            // All four value fields read "Kwota" and differ only in summary type (Sum, Average,
            // Min, Max). Only the Sum field keeps PokazWartosci at its default; the other three
            // set it to false and carry the extended-analysis optional flag.
            Wartosci.AddRange(new List<PolePivotGrida>()
                { 
                    new PolePivotGrida("Kwota", "Łączne przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true, SzerokoscPola = 120 },
                    new PolePivotGrida("Kwota", "Średnie przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PokazWartosci = false, JestToKwota = true, SzerokoscPola = 120, PoleOpcjonalne_ModulRozszerzoneAnalizy = true},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PokazWartosci = false, JestToKwota = true,  SzerokoscPola = 110, PoleOpcjonalne_ModulRozszerzoneAnalizy = true },
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PokazWartosci = false, JestToKwota = true,  SzerokoscPola = 120, PoleOpcjonalne_ModulRozszerzoneAnalizy = true },
                });
            
            // DXPivotGroupInterval.Date buckets "DataDodania" by calendar date, and the Descending
            // order lists the latest day first.
            Wiersze.AddRange(new List<PolePivotGrida>()
                { 
                    new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                });

            DomyslnyWykres = DXViewType.Line;
            Widok = WidokOknaAnalizy.Poziomo;
            // The offered chart list comes from the base helper and is assigned after
            // DomyslnyWykres, so the Line default must appear in it.
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody na dzień";
        }
    }
}
