/*
 * Returns planned incomes still awaiting a reminder via jestPlanowanaPlatnosciaDoWykonania: the
 * reminder is enabled, the payment is not yet carried out, and the planned date is under a day
 * away or already passed.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorPlanowanePrzychody : KomunikatorBaza<vPlanowanyPrzychod>
   {
      public KomunikatorPlanowanePrzychody(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vPlanowanyPrzychod> ZwrocDaneDoZakomunikowania()
      {
         return _daneKomunikowane.vPlanowanePrzychody.Where(w => jestPlanowanaPlatnosciaDoWykonania(w));
      }
   }
}
