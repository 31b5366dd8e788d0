/*
 * Describes a pivot analysis comparing actual and estimated income per named period, with their
 * ratio shown as a percentage. Kwota and Kwota2 are summarised with Max and StosunekKwot with Sum.
 * The analysis restricts charts to bars and uses its own colour palette.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodySzacowane : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                return KonkretnaAnaliza.PrzychodySzacowane;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodySzacowane()
        {
            // Max is used rather than Sum, so if one period holds several rows, the largest actual
            // and the largest estimate are shown, not their totals. The percentage column starts
            // with its values hidden.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", "Kwota rzeczywista", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota2", "Kwota szacowana", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("StosunekKwot", "%", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 190, JestToWartoscProcentowa = true, PokazWartosci = false }
            });

            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { SzerokoscPola = 150 }
            });
            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Bar;
            // Only bar charts are offered, so the chart type cannot differ from the default.
            MozliweWykresy = new List<DXViewType> { DXViewType.Bar };
            PaletaKolorow = PaletaKolorowDoAnaliz.SzacowanePrzychody;
        }

        public override string TytulAnalizy()
        {
            return "Szacowanie przychodów";
        }
    }
}
