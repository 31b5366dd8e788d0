/*
 * Orders one existing pivot field by a named summary. It finds the first field named nazwaPola in
 * the chosen area of the wrapped object and sets both Sortowanie and
 * NazwaPodsumowaniaDoPosortowania on that object. The field is shared with the level that defines
 * it, so the setting lives there rather than in this decorator. Only a direction word is added to
 * the title; no filter and no field are added.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class SortowaniePoPodsumowaniachDekorator : Dekorator
    {
        public SortowaniePoPodsumowaniachDekorator(ParametryDoAnalizy parametry, RodzajPolaPivotGrida rodzajPola, string nazwaPola, string nazwaPolaPodsumowania, bool rosnaco) : base(parametry)
        {
            d_tytulAnalizy = rosnaco ? "rosnąco" : "malejąco";
            // Each area branch does the same two assignments; an area value not listed here, or a
            // field name not found, changes nothing except the title.
            switch (rodzajPola)
            {
                case RodzajPolaPivotGrida.Wiersze:
                    var pwiersz = bazoweParametry.Wiersze.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pwiersz != null)
                    {
                        pwiersz.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                        // Set together with the direction, so the field always carries a matching
                        // pair of sort order and summary name.
                        pwiersz.NazwaPodsumowaniaDoPosortowania = nazwaPolaPodsumowania;
                    }
                    break;
                case RodzajPolaPivotGrida.Kolumny:
                    var pkolumna = bazoweParametry.Kolumny.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pkolumna != null)
                    {
                        pkolumna.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                        pkolumna.NazwaPodsumowaniaDoPosortowania = nazwaPolaPodsumowania;
                    }
                    break;
                case RodzajPolaPivotGrida.Filtry:
                    var pfiltr = bazoweParametry.Filtry.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pfiltr != null)
                    {
                        pfiltr.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                        pfiltr.NazwaPodsumowaniaDoPosortowania = nazwaPolaPodsumowania;
                    }
                    break;
                case RodzajPolaPivotGrida.Wartosci:
                    var pwartosc = bazoweParametry.Wartosci.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pwartosc != null)
                    {
                        pwartosc.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                        pwartosc.NazwaPodsumowaniaDoPosortowania = nazwaPolaPodsumowania;
                    }
                    break;
            }
        }
    }
}
