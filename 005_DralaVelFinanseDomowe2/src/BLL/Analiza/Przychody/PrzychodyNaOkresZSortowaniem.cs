/*
 * Describes a pivot analysis of summed income per named period with a single value field, whose
 * sort direction is fixed at construction. Sortowanie decides only which of two identifiers
 * NazwaAnalizy returns. Within this class, the period row field itself is always sorted ascending.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaOkresZSortowaniem : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // Any value other than Ascending, that is Descending, yields the descending
                // identifier.
                if (Sortowanie == ListSortDirection.Ascending)
                    return KonkretnaAnaliza.PrzychodyNaOkresRosnaco;
                else
                    return KonkretnaAnaliza.PrzychodyNaOkresMalejaco;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public ListSortDirection Sortowanie { get; private set; }

        public PrzychodyNaOkresZSortowaniem(ListSortDirection sortowanie)
        {
            Sortowanie = sortowanie;

            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", "Przychody w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true }
            });

            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 150 }
            });
            // Only row totals are turned off here; column totals are left as inherited.
            PokazPodsumowaniaWierszy = false;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Przychody w okresie";
        }
    }
}
