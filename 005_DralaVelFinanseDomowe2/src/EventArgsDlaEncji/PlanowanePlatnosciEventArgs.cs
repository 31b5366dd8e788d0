/*
 * Carries a collection of BazowavPlanowanaPlatnosc through the many-entity base _TEncjeEventArgas,
 * unlike BazowavPlanowanaPlatnoscEventArgs, which uses the single-entity _TEncjaEventArgas.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class PlanowanePlatnosciEventArgs : _TEncjeEventArgas<BazowavPlanowanaPlatnosc>
    {
        public PlanowanePlatnosciEventArgs(IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosci) : base(planowanePlatnosci)
        {
        }
    }
}
