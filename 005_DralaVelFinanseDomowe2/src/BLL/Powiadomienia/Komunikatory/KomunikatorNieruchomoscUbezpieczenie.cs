/*
 * For each property, reports the one insurance picked by NieruchomosciHelper.OstatnieUbezpieczenie
 * when it ends within 30 days or has already ended, and the property is not marked sold. Policies
 * are grouped by property first, and only the picked policy is checked, so no other policy of that
 * property is added.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorNieruchomoscUbezpieczenie : KomunikatorBaza<vNieruchomoscUbezpieczenie>
   {
      public KomunikatorNieruchomoscUbezpieczenie(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vNieruchomoscUbezpieczenie> ZwrocDaneDoZakomunikowania()
      {
         var komunikaty = new List<vNieruchomoscUbezpieczenie>();
         // Filtering before grouping means the helper only sees flagged policies, and a property
         // with no flagged policy has no group at all.
         var grupowaneUbezpieczenia =
            _daneKomunikowane.NieruchomosciUbezpieczenia.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdNieruchomosc).ToList();
         foreach (var grupaUbezpieczen in grupowaneUbezpieczenia)
         {
            var nieruchomosc = _daneKomunikowane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == grupaUbezpieczen.Key);
            var ostatnieUbezpieczenie = NieruchomosciHelper.OstatnieUbezpieczenie(grupaUbezpieczen);
            // A property absent from Nieruchomosci gives null here and is treated as unsold.
            if (nieruchomosc?.Sprzedana != true && ostatnieUbezpieczenie != null && ostatnieUbezpieczenie.IloscDniDoKonca <= 30)
               komunikaty.Add(ostatnieUbezpieczenie);
         }

         return komunikaty;
      }
   }
}
