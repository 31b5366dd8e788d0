/*
 * Pairs a single-entity and a many-entity event-argument type for vPrzychod, built on
 * _TEncjaEventArgas and _TEncjeEventArgas respectively; neither adds members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
  
    public class PrzychodEventArgs : _TEncjaEventArgas<vPrzychod>
    {
        public PrzychodEventArgs(vPrzychod przychod) : base(przychod)
        {
        }
    }

    public class PrzychodyEventArgs : _TEncjeEventArgas<vPrzychod>
    {
        public PrzychodyEventArgs(IEnumerable<vPrzychod> przychody) : base(przychody)
        {
        }
    }
}
