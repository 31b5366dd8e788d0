/*
 * Class-level attribute that tags a synchronizer class with one RodzajSynchronizatoraTerminarza
 * value, which is set in the constructor and exposed read-only, as the Google Calendar
 * synchronizer shows.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza
{
    [AttributeUsage(System.AttributeTargets.Class)]
    public class AtrybutyRodzajSynchronizatoraTerminarza : Attribute
    {
        private RodzajSynchronizatoraTerminarza _rodzajSynchronizatoraTerminarza;

        public RodzajSynchronizatoraTerminarza RodzajSynchronizatoraTerminarza { get { return _rodzajSynchronizatoraTerminarza; } }

        public AtrybutyRodzajSynchronizatoraTerminarza(RodzajSynchronizatoraTerminarza rodzajSynchronizatoraTerminarza)
        {
            this._rodzajSynchronizatoraTerminarza = rodzajSynchronizatoraTerminarza;
        }
    }
}
