/*
 * Wraps one vNieruchomoscInwentarz in the generic _TEncjaEventArgas base, giving that entity its
 * own event-argument type without adding members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class NieruchomoscInwentarzEventArgs : _TEncjaEventArgas<vNieruchomoscInwentarz>
    {
        public NieruchomoscInwentarzEventArgs(vNieruchomoscInwentarz nieruchomoscInwentarz) : base(nieruchomoscInwentarz)
        {
        }
    }
}
