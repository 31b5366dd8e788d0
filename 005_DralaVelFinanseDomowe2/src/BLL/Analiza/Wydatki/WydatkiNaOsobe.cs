/*
 * Configures a per-person expense analysis. Rows are grouped by OsobaNazwaWyswietlana, and for
 * each person the analysis shows the sum, average, minimum and maximum of Kwota. The
 * ListSortDirection passed in is kept in Sortowanie. Within this class, Sortowanie is read only by
 * NazwaAnalizy, which uses it to choose between the ascending and descending identifiers. Widok
 * and the summary flags are not assigned here, so they keep whatever ParametryDoAnalizy gives
 * them.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaOsobe : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // Only Ascending yields WydatkiNaOsobeRosnaco. Descending, or any other enum
                // value, falls through to WydatkiNaOsobeMalejaco.
                if (Sortowanie == ListSortDirection.Ascending)
                {
                    return KonkretnaAnaliza.WydatkiNaOsobeRosnaco;
                }
                return KonkretnaAnaliza.WydatkiNaOsobeMalejaco;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public ListSortDirection Sortowanie { get; private set; }


        public WydatkiNaOsobe(ListSortDirection sortowanie)
        {
            Sortowanie = sortowanie;

            // Example: a person with expenses of 15, 25 and 50 gets 90, 30, 15 and 50. Unlike the
            // three optional fields, the sum field sets no SzerokoscPola.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki na osobę", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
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

            // The row field is created with no initializer, so its width and caption-lock settings
            // stay at their defaults.
            Wiersze.AddRange(new List<PolePivotGrida>{
                new PolePivotGrida("OsobaNazwaWyswietlana", "Kto", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
            });
            
            // Bar is the default chart, and the allowed set is whatever ZwrocWykresyKolowe
            // returns.
            DomyslnyWykres = DXViewType.Bar;

            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return "Wydatki na osobę";
        }

    }
}
