/*
 * Filters debts for analysis, keeping those not flagged WykluczZAnaliz, and returns an empty list
 * for null input.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class DlugiHelper
    {
        public static List<vDlug> WybierzDoAnaliz(this IEnumerable<vDlug> dlugi)
        {
            return dlugi?.Where(w => !w.WykluczZAnaliz).ToList() ?? new List<vDlug>();
        }
    }
}
