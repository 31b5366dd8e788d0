/*
 * Configures a quarterly expense analysis whose rows are grouped by RokKwartalZDatyDodania in
 * descending order. Every value field reads the same Kwota column but summarises it differently:
 * sum, average, minimum and maximum. Line is the default chart. All settings are made once in the
 * constructor, on collections and flags inherited from ParametryDoAnalizy.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaKwartal : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.WydatkiNaKwartal; } }

        public override List<DXViewType> MozliweWykresy { get; set; }


        public WydatkiNaKwartal()
        {            
            // Example: for a quarter holding expenses of 10, 20 and 60, the four fields give 90,
            // 30, 10 and 60. Only the sum field omits PoleOpcjonalne_ModulRozszerzoneAnalizy and
            // leaves PokazWartosci unset. The other three set both.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki w kwartale", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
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

            // The row key is sorted Descending, while every value field uses Ascending.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RokKwartalZDatyDodania", "Kwartał", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                {
                    SzerokoscPola = 150,
                }
            });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;

            // Column grand totals and row subtotals are switched off. Any other total flags keep
            // their base-class values.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;

            // The permitted charts come from ZwrocWykresyLiniowe, in line with the Line default
            // set above.
            MozliweWykresy = ZwrocWykresyLiniowe();

        }

        public override string TytulAnalizy()
        {
            return "Wydatki w kwartale";
        }
    }
}
