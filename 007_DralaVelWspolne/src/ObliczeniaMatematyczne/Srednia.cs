/*
 * Arithmetic mean of numbers, or of dates taken as OLE Automation day values, returning NaN for a
 * null or empty sequence instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.Wspolne.ObliczeniaMatematyczne
{
    public static class Srednia
    {
        public static double Oblicz(IEnumerable<double> listaWartosci)
        {
            // The sequence may be enumerated up to three times (Count, Sum, Count), so a lazily
            // built query repeats its work each time.
            if (listaWartosci != null && listaWartosci.Count() > 0)
                return listaWartosci.Sum(w => w) / listaWartosci.Count();
            else
                return double.NaN;
        }

        public static double Oblicz(IEnumerable<DateTime> listaWartosci)
        {
            if (listaWartosci != null && listaWartosci.Count() > 0)
                return listaWartosci.Sum(w => w.ToOADate()) / listaWartosci.Count();
            else
                return double.NaN;
        }
    }
}
