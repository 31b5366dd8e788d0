/*
 * Calendar sync targets; Google Calendar is the only member, at 0.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum RodzajSynchronizatoraTerminarza
    {
        [Description("Kalendarz Google")]
        GoogleCalendar = 0
    }
}
