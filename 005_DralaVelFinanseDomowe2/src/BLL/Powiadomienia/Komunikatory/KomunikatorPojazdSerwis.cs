/*
 * Lists vehicle services that are flagged for a reminder, have a reminder date, and whose reminder
 * falls within 30 days, omitting services of vehicles marked sold.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorPojazdSerwis : KomunikatorBaza<vPojazdSerwis>
   {
      public KomunikatorPojazdSerwis(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vPojazdSerwis> ZwrocDaneDoZakomunikowania()
      {
         var komunikaty = new List<vPojazdSerwis>();
         foreach (var serwis in _daneKomunikowane.PojazdySerwisy.Where(w => w.PrzypomnijOSerwisie && w.DataPrzypomnienia.HasValue))
         {
            // A service whose vehicle is not in Pojazdy is still listed, since null is not equal
            // to true.
            if (_daneKomunikowane.Pojazdy.FirstOrDefault(f => f.IdPojazd == serwis.IdPojazd)?.Sprzedany != true && serwis.IloscDniDoPrzypomnienia <= 30)
               komunikaty.Add(serwis);
         }

         return komunikaty;
      }
   }
}
