using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa sortująca zlecenia stałe dla aktualnej daty.
    /// Lista zwrócona jest posortowana - najpierw zlecenia na najwcześniejszy termin.
    /// Przy porówaniu daty najwcześniejsze ma mniejszy indeks i jest ustawiane przez algorytm sortowania na górze.
    /// </summary>
    public class vZlecenieStalePrzelewComparer : BazoweZlecenieStaleComparer, IComparer<vZlecenieStalePrzelewu>
    {
        /// <summary>
        /// Ties on the base ordering are broken by source savings name, then by target savings
        /// name, ignoring case. A null name sorts before any text.
        /// </summary>
        public new int Compare(vZlecenieStalePrzelewu x, vZlecenieStalePrzelewu y)
        {
            int compareResult = base.Compare(x, y);
            if (compareResult == 0) { compareResult = string.Compare(x.NazwaOszczednosci, y.NazwaOszczednosci, StringComparison.OrdinalIgnoreCase); }
            if (compareResult == 0) { compareResult = string.Compare(x.NazwaOszczednosciNa, y.NazwaOszczednosciNa, StringComparison.OrdinalIgnoreCase); }
            return compareResult;
        }
    }
}
