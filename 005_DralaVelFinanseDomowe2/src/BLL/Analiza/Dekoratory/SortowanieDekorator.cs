/*
 * Changes the sort order of one existing pivot field instead of filtering. It finds the first
 * field with the given name in the chosen area of the wrapped object and changes that field in
 * place. Because the merged lists hold the same field objects, the change is kept by whichever
 * level owns the field. This decorator adds no fields and no criteria, only a direction word as
 * its title suffix.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class SortowanieDekorator : Dekorator
    {
        public SortowanieDekorator(ParametryDoAnalizy parametry, RodzajPolaPivotGrida rodzajPola, string nazwaPola, bool rosnaco) : base(parametry)
        {
            d_tytulAnalizy = rosnaco ? "rosnąco" : "malejąco";
            // An area value not listed here, or a name that is not found, leaves every field as it
            // was; only the title suffix is still added.
            switch (rodzajPola)
            {
                case RodzajPolaPivotGrida.Wiersze:
                    var pwiersz = bazoweParametry.Wiersze.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pwiersz != null)
                        pwiersz.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                    break;
                case RodzajPolaPivotGrida.Kolumny:
                    var pkolumna = bazoweParametry.Kolumny.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pkolumna != null)
                        pkolumna.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                    break;
                case RodzajPolaPivotGrida.Filtry:
                    var pfiltr = bazoweParametry.Filtry.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pfiltr != null)
                        pfiltr.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                    break;
                case RodzajPolaPivotGrida.Wartosci:
                    var pwartosc = bazoweParametry.Wartosci.FirstOrDefault(p => p.FieldName == nazwaPola);
                    if (pwartosc != null)
                        pwartosc.Sortowanie = rosnaco ? DXPivotSortOrder.Ascending : DXPivotSortOrder.Descending;
                    break;
            }
        }
    }
}
