/*
 * Orders standing income orders by the base comparison, then by category name, then by group name,
 * ignoring case.
 */
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vZlecenieStalePrzychodComparer : KlasyBazowe.BazoweZlecenieStaleComparer, IComparer<vZlecenieStalePrzychod>
    {
        /// <summary>
        /// The new keyword hides the base Compare; this one runs only through this type or
        /// IComparer&lt;vZlecenieStalePrzychod&gt;.
        /// </summary>
        public new int Compare(vZlecenieStalePrzychod x, vZlecenieStalePrzychod y)
        {
            int compareResult = base.Compare(x, y);
            if (compareResult == 0) { compareResult = string.Compare(x.NazwaKategorii, y.NazwaKategorii, StringComparison.OrdinalIgnoreCase); }
            if (compareResult == 0) { compareResult = string.Compare(x.KategoriaPrzychodowNazwaGrupy, y.KategoriaPrzychodowNazwaGrupy, StringComparison.OrdinalIgnoreCase); }
            return compareResult;
        }
    }
}
