/*
 * Describes a pivot analysis of income per named period, showing the sum, average, minimum and
 * maximum of Kwota against a single period row field sorted newest first. It sets a line chart as
 * the default, offers the line chart set, and turns off both column grand totals and row totals.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaOkres : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                return KonkretnaAnaliza.PrzychodyNaOkres;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaOkres()
        {
            // Only the first field shows values by default; the other three are optional for the
            // extended analysis module and start hidden.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", "Przychody w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
                new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
                new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
            });
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null){ SzerokoscPola = 150 }
            });
            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;
            // With one row per period and a single row field, both kinds of totals are switched
            // off, leaving only the per-period figures.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w okresie";
        }
    }
}
