/*
 * Filters any payment type by the date it was added within an optional, inclusive range, returning
 * a new list and an empty list for null input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PlatnosciHelper
    {
        public static List<TBazowaPlatnosc> WybierzZPrzedzialuDat<TBazowaPlatnosc>(IEnumerable<TBazowaPlatnosc> platnosci,
                                                                                   DateTime? dataPoczatek,
                                                                                   DateTime? dataKoniec) where TBazowaPlatnosc : BazowaPlatnosc
        {
            if(platnosci != null)
            {
                // Both bounds are inclusive full DateTime comparisons; with only one bound set the
                // other side stays open, and with neither set all payments are copied.
                if(dataPoczatek != null  && dataKoniec != null)
                    return platnosci.Where(w => w.DataDodania >= dataPoczatek.Value && w.DataDodania <= dataKoniec.Value).ToList();
                else if(dataPoczatek != null)
                    return platnosci.Where(w => w.DataDodania >= dataPoczatek.Value).ToList();
                else if(dataKoniec != null)
                    return platnosci.Where(w => w.DataDodania <= dataKoniec.Value).ToList();
                else
                    return platnosci.ToList();
            }

            return new List<TBazowaPlatnosc>();
        }
    }
}
