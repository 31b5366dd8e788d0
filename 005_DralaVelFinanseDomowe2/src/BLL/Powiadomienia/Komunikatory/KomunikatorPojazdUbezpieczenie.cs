/*
 * For each vehicle, reports the insurance chosen by PojazdyHelper.OstatnieUbezpieczenie when it
 * ends within 30 days or has already ended, and the vehicle is not marked sold. Only that chosen
 * policy is checked and added.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorPojazdUbezpieczenie : KomunikatorBaza<vPojazdUbezpieczenie>
   {
      public KomunikatorPojazdUbezpieczenie(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vPojazdUbezpieczenie> ZwrocDaneDoZakomunikowania()
      {
         var komunikaty = new List<vPojazdUbezpieczenie>();
         // Filtering before grouping means the helper picks only among policies with end
         // notification on; a vehicle with none gets no group.
         var grupowaneUbezpieczenia =
            _daneKomunikowane.PojazdyUbezpieczenia.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdPojazd).ToList();
         foreach (var grupaUbezpieczen in grupowaneUbezpieczenia)
         {
            var pojazd = _daneKomunikowane.Pojazdy.FirstOrDefault(f => f.IdPojazd == grupaUbezpieczen.Key);
            var ostatnieUbezpieczenie = PojazdyHelper.OstatnieUbezpieczenie(grupaUbezpieczen);
            // A vehicle absent from Pojazdy gives null here and counts as unsold.
            if (pojazd?.Sprzedany != true && ostatnieUbezpieczenie != null && ostatnieUbezpieczenie.IloscDniDoKonca <= 30)
               komunikaty.Add(ostatnieUbezpieczenie);
         }

         return komunikaty;
      }
   }
}
