/*
 * Filters planned incomes by planned execution date by passing them to the shared planned-payment
 * filter, with the same inclusive, optional bounds.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PlanowanePrzychodyHelper
    {
        public static List<vPlanowanyPrzychod> WybierzZPrzedzialuDat(IEnumerable<vPlanowanyPrzychod> przychody,
                                                                     DateTime? dataPoczatek,
                                                                     DateTime? dataKoniec)
        {
            return PlanowanePlatnosciHelper.WybierzZPrzedzialuDat(przychody, dataPoczatek, dataKoniec);
        }
    }
}
