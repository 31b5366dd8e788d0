/*
 * Wraps one vNieruchomoscOdczytLicznika in the generic _TEncjaEventArgas base, giving handlers a
 * distinct argument type for that entity; no members are added.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class NieruchomoscOdczytLicznikaEventArgs : _TEncjaEventArgas<vNieruchomoscOdczytLicznika>
    {
        public NieruchomoscOdczytLicznikaEventArgs(vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznika) : base(nieruchomoscOdczytLicznika)
        {
        }
    }
}
