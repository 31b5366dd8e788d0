/*
 * Narrows an analysis to one savings item: it adds an IdOszczednosc filter field and a condition
 * on its id, appends the item's name to the title, and exposes the id to callers.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class OszczednoscDekorator : Dekorator
    {
        public OszczednoscDekorator(ParametryDoAnalizy parametry, DAL.Encje.vOszczednosc oszczednosc) : base(parametry)
        {
            IdOszczednosc = oszczednosc.IdOszczednosc;

            d_tytulAnalizy = oszczednosc.Nazwa;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("IdOszczednosc", "Oszczędność", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };
            // The id is quoted; for example, id 7 gives "[IdOszczednosc] == '7'".
            d_kryteriaFiltrowania = $"[IdOszczednosc] == '{oszczednosc.IdOszczednosc}'";
        }

        public int IdOszczednosc { get; private set; }
    }
}
