/*
 * For each vWierzytelnosc, derives the repaid amount and the return account from its repayment
 * history. It copies that vOszczednosc's currency and name onto it between BeginUpdate and
 * EndUpdate. If either the receivables or the history is null, nothing is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Wierzytelnosci
{
    public class ManagerWierzytelnosci
    {
        public static void ObliczKwotySplacone(IEnumerable<vWierzytelnosc> wierzytelnosci,
            IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplat, IEnumerable<vOszczednosc> oszczednosci)
        {
            if (wierzytelnosci != null && historiaSplat != null)
            {
                foreach (var w in wierzytelnosci)
                {
                    var hist = historiaSplat.Where(s => s.IdWierzytelnosc == w.IdWierzytelnosc).ToList();

                    // No history gives null rather than 0, so rows without repayments stay
                    // distinguishable from rows with zero repaid.
                    decimal? kwota = hist.Any() ? hist.Sum(s => s.KwotaZwrocona) : (decimal?)null;

                    // Exactly one distinct account among the repayments wins: 4, 4, null gives 4.
                    // None, or several such as 4 and 7, fall back to w.IdOszczednosc.
                    int? idOszczednoscZwrot = hist.Where(s => s.IdOszczednosc != null).Select(s => s.IdOszczednosc.Value).Distinct().Count() == 1 ?
                        hist.Where(s => s.IdOszczednosc != null).First().IdOszczednosc : w.IdOszczednosc;

                    try
                    {
                        w.BeginUpdate();
                        w.KwotaZwrocona = kwota;

                        var oszczZwrot = oszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednoscZwrot);
                        w.ZwrotIdWaluta = oszczZwrot?.IdWaluta;
                        w.ZwrotNazwaOszczednosci = oszczZwrot?.Nazwa;
                        w.ZwrotWalutaNazwaKultury = oszczZwrot?.NazwaKultury;
                        w.ZwrotWalutaSkrot = oszczZwrot?.WalutaSkrot;
                    }
                    finally
                    {
                        // Placed in finally so update mode ends even if an assignment throws.
                        w.EndUpdate(false); 
                    }
                }
            }
        }

    }
}
