/*
 * Wraps one schedule event for Google Calendar synchronization, carrying the Google-side ids,
 * calendar, recurrence rules and EventDateTime values next to the inherited local fields. One
 * constructor builds it from a Google Event and its calendar entry for import, the other from a
 * local vWydarzenie for export, and both set ImportujEksportuj to true. WydarzenieTakieJakTo
 * decides what counts as the same event on both sides, and moznaEksportowac requires a target
 * calendar id.
 */
using Google.Apis.Calendar.v3.Data;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle
{
    public class vWydarzenieDoSynchronizacjiZGoogleCalendar : vWydarzenieDoSynchronizacji
    {
        private string _KalendarzId;
        /// <summary>
        /// Raises the property change only when the value actually differs.
        /// </summary>
        public string KalendarzId
        {
            get { return _KalendarzId; }
            set
            {
                if (_KalendarzId != value)
                {
                    _KalendarzId = value;
                    onPropertyChanged(nameof(KalendarzId));
                }
            }
        }

        public string KalendarzNazwa { get; set; }
        public string EventId { get; set; }
        public string EventURL { get; set; }
        public string RecurringEventId { get; set; }
        public IList<string> Recurrence { get; set; }
        public int? Sequence { get; set; }
        public EventDateTime Start { get; set; }
        public EventDateTime End { get; set; }
        public EventDateTime OriginalStartTime { get; set; }

        /// <summary>
        /// Import path: StartTime and EndTime come from GoogleCalendarUtils conversions of Start
        /// and End, which the caller filters to be non-null.
        /// </summary>
        public vWydarzenieDoSynchronizacjiZGoogleCalendar(Event @event, CalendarListEntry calendarEntry)
        {
            KalendarzId = calendarEntry.Id;
            KalendarzNazwa = calendarEntry.Summary;

            StartTime = GoogleCalendarUtils.ConvertDateTime(@event.Start);
            Start = @event.Start;
            EndTime = GoogleCalendarUtils.ConvertDateTime(@event.End);
            End = @event.End;
            Subject = @event.Summary;
            Description = @event.Description;
            Location = @event.Location;

            AllDay = GoogleCalendarUtils.IsAllDayEvent(@event);

            // Multiple rules are joined one per line, so two RRULE entries become two lines. An
            // event without recurrence leaves RecurrenceInfo null.
            RecurrenceInfo = @event.Recurrence != null ? string.Join(Environment.NewLine, @event.Recurrence) : null;

            EventId = @event.Id;
            EventURL = @event.HtmlLink;

            ImportujEksportuj = true;
            RecurringEventId = @event.RecurringEventId;
            Recurrence = @event.Recurrence;
            Sequence = @event.Sequence;
            OriginalStartTime = @event.OriginalStartTime;
        }

        /// <summary>
        /// Export path: KalendarzId stays unset, so the result cannot be exported until a calendar
        /// is chosen.
        /// </summary>
        public vWydarzenieDoSynchronizacjiZGoogleCalendar(vWydarzenie wydarzenie, Cyklicznosc cyklDlaWydarzenia, string powtorzenia) : base()
        {
            Subject = wydarzenie.Subject;
            Description = wydarzenie.Description;
            Location = wydarzenie.Location;

            StartTime = wydarzenie.StartTime;
            EndTime = wydarzenie.EndTime;

            Start = GoogleCalendarUtils.ConvertEventDateTime(StartTime);
            End = GoogleCalendarUtils.ConvertEventDateTime(EndTime);

            AllDay = wydarzenie.AllDay;

            Typ = wydarzenie.Typ;

            IdGrupaOsob = wydarzenie.IdGrupaOsob;
            IdOsoba = wydarzenie.IdOsoba;
            IdWydarzenie = wydarzenie.IdWydarzenie;

            ImportujEksportuj = true;
            Label = wydarzenie.Label;

            OwnerId = wydarzenie.OwnerId;
            OwnerIds = wydarzenie.OwnerIds;

            RecurrenceInfo = wydarzenie.RecurrenceInfo;
            ReminderInfo = wydarzenie.ReminderInfo;

            Status = wydarzenie.Status;

            // Only pattern events get a recurrence, with powtorzenia wrapped as an iCalendar RRULE
            // line; for example, FREQ=WEEKLY becomes RRULE:FREQ=WEEKLY.
            if (wydarzenie.TypWydarzenia == TypWydarzenia.Pattern)
            {
                Recurrence = new[] { $"RRULE:{powtorzenia}" };
            }
        }

        /// <summary>
        /// Returns the first event with the same subject, ignoring case, and the same start. The
        /// end times must also be equal unless either side has no end. For example, Rent at 10:00
        /// ending 11:00 matches rent at 10:00 with no end, but not one ending at 12:00.
        /// </summary>
        public override vWydarzenie WydarzenieTakieJakTo(IEnumerable<vWydarzenie> wydarzenia)
        {
            /*
             * Porównanie zawierać będzie tylko wszystkie istotne dane dotyczące wydarzenia
             * aby porównac czy wydarzenie o tej samej nazwie, z tą samą datą rozpoczęcia i zakończenia jest tym samym
             * istotniejszym czynnikiem jest data rozpoczęcia niż data zakończenia (to ułatwi import wszystkich innych wydarzeń)
             */
            if (wydarzenia == null) return null;
            //
            return wydarzenia.FirstOrDefault(f =>
                                            string.Compare(f.Subject, this.Subject, StringComparison.OrdinalIgnoreCase) == 0
                                            && f.StartTime == this.StartTime
                                            && (this.EndTime == DateTime.MinValue || f.EndTime == this.EndTime || f.EndTime == DateTime.MinValue)
                                            );
        }

        protected override bool moznaEksportowac()
        {
            return !string.IsNullOrEmpty(KalendarzId);
        }
    }
}
