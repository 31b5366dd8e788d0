/*
 * Maps a synchronizer kind to a new exporter instance. GoogleCalendar is the only kind handled,
 * and any other value throws NotSupportedException, so each new exporter needs its own case here.
 */
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Eksportery;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Eksportery
{
    public static class EksporterZTerminarzaFactory
    {
        public static EksporterZTerminarza ZwrocObiektEksportera(RodzajSynchronizatoraTerminarza rodzajSynchronizatoraTerminarza)
        {
            switch (rodzajSynchronizatoraTerminarza)
            {
                case RodzajSynchronizatoraTerminarza.GoogleCalendar:
                    return new GoogleCalendarExporter();

                default:
                    throw new NotSupportedException(string.Format("Nieobsługiwany typ synchronizatora", new object[0]));
            }
        }
    }
}
