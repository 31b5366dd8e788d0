using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    /// <summary>
    /// Służy do sortowania. Comparer może być stworzony tylko na bazie BazoweZlecenieStale
    /// </summary>
    public abstract class BazoweZlecenieStaleComparer : IComparer<BazoweZlecenieStale>
    {
        /// <summary>
        /// Porównuje dwa zlecenia. 
        /// Sortowanie wg kolejnosci: Aktywne (najpierw aktywne), Ilość dni do wykonania (najpierw zlecenia bez daty), Kwota.
        /// Puste wartości na początku.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(BazoweZlecenieStale x, BazoweZlecenieStale y)
        {
            // Two null orders compare equal; a null order sorts before any non-null one, so nulls
            // lead the list.
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            if (y == null)
                return 1;

            //Najpierw aktywne, później te, które są nieaktywne.
            int porownianieAktywne = y.Aktywne.CompareTo(x.Aktywne);

            // Aktywne compares y against x, so true sorts before false; the due-days rule only
            // applies when both share the same flag.
            if (porownianieAktywne == 0)
            {
                //tak dziwnie bo tylko wtedy C# nie stwierdza, ze wrzucam wartości do int? zamiast odpowiedniej wartości
                if (x.IloscDniDoWykonania == null && y.IloscDniDoWykonania != null)
                {
                    // An order with no due days goes before one that has them.
                    porownianieAktywne = -1;
                }
                else if (x.IloscDniDoWykonania != null && y.IloscDniDoWykonania == null)
                {
                    porownianieAktywne = 1;
                }
                else if (x.IloscDniDoWykonania != null && y.IloscDniDoWykonania != null)
                {
                    // Fewer days until due sorts first; if both are null the result stays 0 and
                    // falls through to the amount.
                    porownianieAktywne = x.IloscDniDoWykonania.Value.CompareTo(y.IloscDniDoWykonania.Value);
                }
            }

            //jeżeli dalej równe to sortuj wg kwoty
            if (porownianieAktywne == 0)
            {
                // Last tie-breaker is the amount, ascending; equal amounts return 0, so the sort
                // gives no stable order for full ties.
                porownianieAktywne = x.Kwota.CompareTo(y.Kwota);
            }

            return porownianieAktywne;
        }
    }
}
