/*
 * Wraps one vPojazdTankowanie in the generic _TEncjaEventArgas base; the subclass adds no members
 * of its own.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class PojazdTankowanieEventArgs : _TEncjaEventArgas<vPojazdTankowanie>
    {
        public PojazdTankowanieEventArgs(vPojazdTankowanie pojazdTankowanie) : base(pojazdTankowanie)
        {
        }
    }
}
