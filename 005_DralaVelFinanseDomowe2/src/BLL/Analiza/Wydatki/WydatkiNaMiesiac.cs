/*
 * Configures a monthly expense analysis with one row per RokNrMcaMiesiacZDatyDodania key, sorted
 * descending. Beside each month it shows the sum, average, minimum and maximum of Kwota. Line is
 * the default chart. All fields and flags are set in the constructor on members inherited from
 * ParametryDoAnalizy, and they are not changed afterwards in this class.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaMiesiac : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.WydatkiNaMiesiac; } }

        public override List<DXViewType> MozliweWykresy { get; set; }


        public WydatkiNaMiesiac()
        {            
            // Example: a month with expenses of 40, 100 and 10 shows 150, 50, 10 and 100. The
            // average, minimum and maximum fields are marked
            // PoleOpcjonalne_ModulRozszerzoneAnalizy and set PokazWartosci false. The sum field
            // sets neither.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki w miesiącu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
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

            // Only the month key forms the rows, so each row aggregates every expense carrying
            // that key.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RokNrMcaMiesiacZDatyDodania", "Miesiąc", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                {
                    SzerokoscPola = 150,
                }
            });
            
            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Line;

            // Column grand totals and row subtotals are disabled for this layout. Other total
            // flags stay as the base class leaves them.
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;

            // The chart choices come from ZwrocWykresyLiniowe, matching the Line default.
            MozliweWykresy = ZwrocWykresyLiniowe();
            
        }

        public override string TytulAnalizy()
        {
            return "Wydatki w miesiącu";
        }
    }
}
