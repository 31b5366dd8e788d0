using System;
using System.Globalization;
using Google.Apis.Calendar.v3.Data;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle
{
    /// <summary>
    /// Zamiana czasu wydarzenia kalendarza Google (EventDateTime: Date "yyyy-MM-dd" dla wydarzeń
    /// całodniowych, inaczej DateTime) na DateTime terminarza i z powrotem.
    /// </summary>
    public static class GoogleCalendarUtils
    {
        private const string FORMAT_DATY = "yyyy-MM-dd";

        /// <summary>
        /// Czas lokalny wydarzenia; DateTime.MinValue, gdy go nie ma.
        /// </summary>
        public static DateTime ConvertDateTime(EventDateTime eventDateTime)
        {
            if (eventDateTime == null)
                return DateTime.MinValue;

            if (!string.IsNullOrEmpty(eventDateTime.Date)
                && DateTime.TryParseExact(eventDateTime.Date, FORMAT_DATY, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
                return data;

            if (eventDateTime.DateTime.HasValue)
                return eventDateTime.DateTime.Value.Kind == DateTimeKind.Utc ? eventDateTime.DateTime.Value.ToLocalTime() : eventDateTime.DateTime.Value;

            return DateTime.MinValue;
        }

        /// <summary>
        /// Północ daje wydarzenie całodniowe (Date), każda inna godzina - wydarzenie z czasem.
        /// </summary>
        public static EventDateTime ConvertEventDateTime(DateTime dateTime)
        {
            if (dateTime.TimeOfDay == TimeSpan.Zero)
                return new EventDateTime { Date = dateTime.ToString(FORMAT_DATY, CultureInfo.InvariantCulture) };

            return new EventDateTime { DateTime = dateTime, TimeZone = TimeZoneInfo.Local.Id };
        }

        public static bool IsAllDayEvent(Event @event)
        {
            return !string.IsNullOrEmpty(@event?.Start?.Date);
        }
    }
}
