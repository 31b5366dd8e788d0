/*
 * Maps a synchronizer kind to a new importer bound to the given scheduler storage. Only
 * GoogleCalendar is handled, and any other kind throws NotSupportedException.
 */
using DevExpress.XtraScheduler;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery
{
    public static class ImporterDoTerminarzaFactory
    {
        public static ImporterDoTerminarza ZwrocObiektImportera(RodzajSynchronizatoraTerminarza rodzajSynchronizatoraTerminarza, SchedulerStorage storage)
        {
            switch (rodzajSynchronizatoraTerminarza)
            {
                case RodzajSynchronizatoraTerminarza.GoogleCalendar:
                    // The storage is passed through unchanged, and the importer writes its
                    // appointments into it.
                    return new GoogleCalendarImporter(storage);

                default:
                    throw new NotSupportedException(string.Format("Nieobsługiwany typ synchronizatora", new object[0]));
            }
        }
    }
}
