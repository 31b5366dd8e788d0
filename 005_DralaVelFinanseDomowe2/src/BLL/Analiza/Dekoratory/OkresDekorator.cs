/*
 * Restricts an analysis to periods by NazwaOkresu, in one of two forms. The first is a single
 * period whose name also becomes the title suffix. The second is a list turned into an IN
 * condition that leaves the title unchanged, and that condition is what UstawNoweOkresy later
 * rewrites in place.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class OkresDekorator : Dekorator
    {
        public OkresDekorator(ParametryDoAnalizy parametry, string nazwaOkresu) : base(parametry)
        {
            d_tytulAnalizy = nazwaOkresu;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };
            d_kryteriaFiltrowania = $"[NazwaOkresu] == '{nazwaOkresu}'";
        }

        public OkresDekorator(ParametryDoAnalizy parametry, IEnumerable<string> okresy) : base(parametry)
        {
            d_tytulAnalizy = null;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };

            // An empty list gives null criteria, so this level filters nothing while still adding
            // the NazwaOkresu field; for example, "A" and "B" give "[NazwaOkresu] IN ('A','B')".
            d_kryteriaFiltrowania = okresy.Any() ? $"[NazwaOkresu] IN ({ string.Join(",", okresy.Select(l => $"'{l}'")) })" : null;
        }
    }
}
