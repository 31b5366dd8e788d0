/*
 * Returns planned expenses by the same base rule as planned incomes; as a deferred Where, the
 * check against the current time runs anew on each enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorPlanowaneWydatki : KomunikatorBaza<vPlanowanyWydatek>
   {
      public KomunikatorPlanowaneWydatki(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vPlanowanyWydatek> ZwrocDaneDoZakomunikowania()
      {
         return _daneKomunikowane.vPlanowaneWydatki.Where(w => jestPlanowanaPlatnosciaDoWykonania(w));
      }
   }
}
