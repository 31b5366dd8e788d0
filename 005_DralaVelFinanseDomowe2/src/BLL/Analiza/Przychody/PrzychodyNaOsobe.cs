/*
 * Sets up income totals grouped by person. Unlike the period analyses, it takes a sort direction
 * in its constructor, and that direction decides which KonkretnaAnaliza identifier the instance
 * reports. It uses the same four "Kwota" summaries, with rows keyed on the person's display name.
 * The default chart is Bar, and the offered list comes from the round-chart helper.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaOsobe : ParametryDoAnalizy
    {
        /// <summary>
        /// Evaluated on every read, so it always follows the current Sortowanie. Ascending maps to
        /// PrzychodyNaOsobeRosnaco, and Descending maps to PrzychodyNaOsobeMalejaca.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Sortowanie == ListSortDirection.Ascending)
                    return KonkretnaAnaliza.PrzychodyNaOsobeRosnaco;
                else
                    return KonkretnaAnaliza.PrzychodyNaOsobeMalejaca;
            }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }
        /// <summary>
        /// The private setter means only this class assigns it, and in the code shown that happens
        /// only in the constructor.
        /// </summary>
        public ListSortDirection Sortowanie { get; private set; }

        public PrzychodyNaOsobe(ListSortDirection sortowanie)
        {
            // Stored before the field lists are built. NazwaAnalizy depends on it from this point
            // on.
            this.Sortowanie = sortowanie;
            // The Sum field sets no SzerokoscPola, unlike the other three, so its width comes from
            // whatever default PolePivotGrida supplies.
            Wartosci.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("Kwota", "Przychody na osobę", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true},
                    new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true},
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true},
                });

            // The single row dimension is "OsobaNazwaWyswietlana" with an Ascending order that is
            // fixed here. That order does not change with Sortowanie in this constructor.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("OsobaNazwaWyswietlana", "Kto", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
                });

            DomyslnyWykres = DXViewType.Bar;      
            // Bar is the default chart, but the offered list is ZwrocWykresyKolowe rather than the
            // line or bar helpers used elsewhere.
            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody na osobę";
        }
    }
}
