/*
 * For each vehicle, reports the inspection chosen by PojazdyHelper.OstatniPrzeglad when it expires
 * within 30 days or has already expired, and the vehicle is not marked sold. Only that chosen
 * inspection is checked and added.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorPojazdPrzeglad : KomunikatorBaza<vPojazdPrzeglad>
   {
      public KomunikatorPojazdPrzeglad(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vPojazdPrzeglad> ZwrocDaneDoZakomunikowania()
      {
         var komunikaty = new List<vPojazdPrzeglad>();
         // Filtering before grouping means the helper only sees flagged inspections, and a vehicle
         // with none flagged gets no group.
         var grupowanePrzeglady =
            _daneKomunikowane.PojazdyPrzeglady.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdPojazd).ToList();
         foreach (var grupaPrzegladow in grupowanePrzeglady)
         {
            var pojazd = _daneKomunikowane.Pojazdy.FirstOrDefault(f => f.IdPojazd == grupaPrzegladow.Key);
            var ostatniPrzeglad = PojazdyHelper.OstatniPrzeglad(grupaPrzegladow);
            // A vehicle missing from Pojazdy yields null and is treated as unsold.
            if (pojazd?.Sprzedany != true && ostatniPrzeglad != null && ostatniPrzeglad.IloscDniDoKonca <= 30)
               komunikaty.Add(ostatniPrzeglad);
         }

         return komunikaty;
      }
   }
}
