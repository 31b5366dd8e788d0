/*
 * Orders BazoweMiejsce instances with nulls first, then by case-insensitive ordinal Nazwa, falling
 * back in turn to Gmina1, Powiat1, Wojewodztwo1, Miejscowosc1 and Ulica1 while the result is 0.
 */
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public class MiejsceComparer : IComparer<BazoweMiejsce>
    {
        public int Compare(BazoweMiejsce x, BazoweMiejsce y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            // string.Compare puts a null field before any non-null one; OrdinalIgnoreCase compares
            // code points, not culture-sensitive letter order.
            int result = string.Compare(x.Nazwa, y.Nazwa, StringComparison.OrdinalIgnoreCase);
            if (result == 0)
                result = string.Compare(x.Gmina1, y.Gmina1, StringComparison.OrdinalIgnoreCase);
            if (result == 0)
                result = string.Compare(x.Powiat1, y.Powiat1, StringComparison.OrdinalIgnoreCase);
            if (result == 0)
                result = string.Compare(x.Wojewodztwo1, y.Wojewodztwo1, StringComparison.OrdinalIgnoreCase);
            if (result == 0)
                result = string.Compare(x.Miejscowosc1, y.Miejscowosc1, StringComparison.OrdinalIgnoreCase);
            if (result == 0)
                result = string.Compare(x.Ulica1, y.Ulica1, StringComparison.OrdinalIgnoreCase);
            return result;
        }
    }
}
