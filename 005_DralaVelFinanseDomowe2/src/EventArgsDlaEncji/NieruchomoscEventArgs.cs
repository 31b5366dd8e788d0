/*
 * Wraps one vNieruchomosc in the generic _TEncjaEventArgas base; the subclass adds no members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class NieruchomoscEventArgs : _TEncjaEventArgas<vNieruchomosc>
    {
        public NieruchomoscEventArgs(vNieruchomosc nieruchomosc) : base(nieruchomosc)
        {
        }
    }
}
