/*
 * Declares five single-entity event-argument types, one per v-prefixed Pojazd entity, each passing
 * its constructor argument unchanged to the generic _TEncjaEventArgas base and adding no members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    /// <summary>
    /// The class names drop the v prefix of the wrapped types, so PojazdEventArgs carries a vPojazd
    /// and the others follow the same pattern.
    /// </summary>
    public class PojazdEventArgs : _TEncjaEventArgas<vPojazd>
    {
        public PojazdEventArgs(vPojazd pojazd) : base(pojazd)
        {
        }
    }

    public class PojazdPlatnoscEventArgs : _TEncjaEventArgas<vPojazdPlatnosc>
    {
        public PojazdPlatnoscEventArgs(vPojazdPlatnosc pojazdPlatnosc) : base(pojazdPlatnosc)
        {
        }
    }

    /// <summary>
    /// Each subclass is a distinct type, so a handler typed to PojazdPrzegladEventArgs cannot
    /// receive a PojazdSerwisEventArgs even though both share the generic base.
    /// </summary>
    public class PojazdPrzegladEventArgs : _TEncjaEventArgas<vPojazdPrzeglad>
    {
        public PojazdPrzegladEventArgs(vPojazdPrzeglad pojazdPrzeglad) : base(pojazdPrzeglad)
        {
        }
    }

    public class PojazdSerwisEventArgs : _TEncjaEventArgas<vPojazdSerwis>
    {
        public PojazdSerwisEventArgs(vPojazdSerwis pojazdSerwis) : base(pojazdSerwis)
        {
        }
    }

    public class PojazdUbezpieczenieEventArgs : _TEncjaEventArgas<vPojazdUbezpieczenie>
    {
        public PojazdUbezpieczenieEventArgs(vPojazdUbezpieczenie pojazdUbezpieczenie) : base(pojazdUbezpieczenie)
        {
        }
    }
}
