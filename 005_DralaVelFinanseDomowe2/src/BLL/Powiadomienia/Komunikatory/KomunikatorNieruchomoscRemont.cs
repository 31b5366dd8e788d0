/*
 * Collects property renovations that are flagged for a reminder, have a reminder date, and whose
 * reminder is at most 30 days away, skipping properties marked sold.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorNieruchomoscRemont : KomunikatorBaza<vNieruchomoscRemont>
   {
      public KomunikatorNieruchomoscRemont(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vNieruchomoscRemont> ZwrocDaneDoZakomunikowania()
      {
         var komunikaty = new List<vNieruchomoscRemont>();
         foreach (var remont in _daneKomunikowane.NieruchomosciRemonty.Where(w => w.PrzypomnijORemoncie && w.DataPrzypomnienia.HasValue))
         {
            // A property missing from Nieruchomosci yields null, and null != true, so its
            // renovations are still reported; only an explicit Sprzedana of true excludes them.
            if (_daneKomunikowane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == remont.IdNieruchomosc)?.Sprzedana != true && remont.IloscDniDoPrzypomnienia <= 30)
               komunikaty.Add(remont);
         }

         return komunikaty;
      }
   }
}
