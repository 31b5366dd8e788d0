/*
 * Event arguments that identify one scheduler entry by its RodzajWydarzenia and integer id,
 * optionally with a date; the setters are private, so the values are fixed at construction.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using System;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class EdytujWydarzenieWTerminarzuEventArgs : EventArgs
    {
        public RodzajWydarzenia RodzajWydarzenia { get; private set; }
        public int IdWydarzenie { get; private set; }
        public DateTime Data { get; private set; }

        /// <summary>
        /// With this overload Data keeps default(DateTime), which is DateTime.MinValue, so handlers
        /// cannot tell "no date" from that value.
        /// </summary>
        public EdytujWydarzenieWTerminarzuEventArgs(RodzajWydarzenia rodzaj, int idWydarzenie)
        {
            RodzajWydarzenia = rodzaj;
            IdWydarzenie = idWydarzenie;
        }

        public EdytujWydarzenieWTerminarzuEventArgs(RodzajWydarzenia rodzaj, int idWydarzenie, DateTime data) : this(rodzaj, idWydarzenie)
        {
            Data = data;
        }
    }
}
