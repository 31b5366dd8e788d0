/*
 * Filters planned expenses by planned execution date through the shared planned-payment filter,
 * with inclusive bounds that may each be null.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PlanowaneWydatkiHelper
    {
        public static List<vPlanowanyWydatek> WybierzZPrzedzialuDat(IEnumerable<vPlanowanyWydatek> wydatki,
                                                                    DateTime? dataPoczatek,
                                                                    DateTime? dataKoniec)
        {
            return PlanowanePlatnosciHelper.WybierzZPrzedzialuDat(wydatki, dataPoczatek, dataKoniec);
        }
    }
}
