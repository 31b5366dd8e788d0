/*
 * Turns calendar events into Google Calendar sync records, pairing each event with the recurrence
 * description and recurrence info text produced by the calendar tab helpers.
 */
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Eksportery
{
    [AtrybutyRodzajSynchronizatoraTerminarza(RodzajSynchronizatoraTerminarza.GoogleCalendar)]
    public class GoogleCalendarExporter : EksporterZTerminarza<vWydarzenieDoSynchronizacjiZGoogleCalendar>
    {
        protected override IEnumerable<vWydarzenieDoSynchronizacjiZGoogleCalendar> PobierzWydarzeniaDoEksportu(IEnumerable<vWydarzenie> wydarzenia, IEnumerable<Cyklicznosc> cyklicznosc)
        {
            var result = new List<vWydarzenieDoSynchronizacjiZGoogleCalendar>();
            // A null event sequence yields an empty list rather than an error, so callers can
            // always enumerate the result.
            if (wydarzenia != null)
            {
                foreach (vWydarzenie item in wydarzenia)
                {   //dodawanie do listy
                    // Makes one record per event, in input order; no event is filtered out here.
                    result.Add(new vWydarzenieDoSynchronizacjiZGoogleCalendar(
                        item,
                        ZakladkaTerminarz.PokazCyklicznosc(item),
                        ZakladkaTerminarz.RecurrenceInfoToString(item)
                        ));
                }
            }
            return result;
        }
    }
}
