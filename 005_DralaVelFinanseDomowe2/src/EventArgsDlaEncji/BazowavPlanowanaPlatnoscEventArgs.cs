/*
 * Wraps one BazowavPlanowanaPlatnosc in the generic _TEncjaEventArgas base; the parameter also
 * accepts instances of any derived type.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class BazowavPlanowanaPlatnoscEventArgs : _TEncjaEventArgas<BazowavPlanowanaPlatnosc>
    {
        public BazowavPlanowanaPlatnoscEventArgs(BazowavPlanowanaPlatnosc planowanaPlatnosc) : base(planowanaPlatnosc)
        {
        }
    }
}
