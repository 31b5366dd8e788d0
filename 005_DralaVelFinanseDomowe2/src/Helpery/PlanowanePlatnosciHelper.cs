/*
 * Filters any planned payment type by its planned execution date within an optional range and
 * returns a new list. Each bound is inclusive, and a missing bound leaves that side of the range
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PlanowanePlatnosciHelper
    {
        public static List<TBazowaPlanowanaPlatnosc> WybierzZPrzedzialuDat<TBazowaPlanowanaPlatnosc>(IEnumerable<TBazowaPlanowanaPlatnosc> platnosci,
                                                                                                      DateTime? dataPoczatek,
                                                                                                      DateTime? dataKoniec) where TBazowaPlanowanaPlatnosc : BazowaPlanowanaPlatnosc
        {
            if(platnosci != null)
            {
                // Bounds are compared as full DateTime values, so an end bound at midnight
                // excludes items planned later that same day.
                if(dataPoczatek != null && dataKoniec != null)
                    return platnosci.Where(w => w.PlanowanaDataWykonania >= dataPoczatek.Value && w.PlanowanaDataWykonania <= dataKoniec.Value).ToList();
                else if(dataPoczatek != null)
                    return platnosci.Where(w => w.PlanowanaDataWykonania >= dataPoczatek.Value).ToList();
                else if(dataKoniec != null)
                    return platnosci.Where(w => w.PlanowanaDataWykonania <= dataKoniec.Value).ToList();
                else
                    return platnosci.ToList();
            }

            // A null collection gives an empty list rather than null.
            return new List<TBazowaPlanowanaPlatnosc>();
        }
    }
}
