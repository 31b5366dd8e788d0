/*
 * Restricts an analysis to years of RokZNazwyOkresu, in one of two forms. The first is a single
 * year that also becomes the title suffix. The second is a set of years turned into an IN
 * condition that UstawNoweLata can later rewrite in place.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class RokDekorator : Dekorator
    {
        public RokDekorator(ParametryDoAnalizy parametry, int rok) : base(parametry)
        {
            d_tytulAnalizy = rok.ToString();
            // The single-year field sorts descending, while the field added by the list
            // constructor sorts ascending.
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null),
            };
            d_kryteriaFiltrowania = $"[RokZNazwyOkresu] == '{rok}'";
        }

        public RokDekorator(ParametryDoAnalizy parametry, IEnumerable<int> lata) : base(parametry)
        {
            d_tytulAnalizy = null;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };

            // Each year is quoted; an empty set gives null criteria, so only the field is added
            // and no year is filtered out.
            d_kryteriaFiltrowania = lata.Any() ? $"[RokZNazwyOkresu] IN ({ string.Join(",", lata.Select(l => $"'{l}'")) })" : null;
        }
    }
}
