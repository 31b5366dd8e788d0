/*
 * Builds a recurring pattern appointment from iCalendar recurrence lines. The lines are parsed
 * with the DevExpress iCalendar parser, the RRULE sets up the series, and each EXDATE becomes a
 * deleted occurrence. The appointment is created from the storage but not added to it; the
 * importer adds it.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.iCalendar;
using DevExpress.XtraScheduler.iCalendar.Components;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery
{
    public class RecurrencePatternParser
    {
        private readonly SchedulerStorage storage;

        /// <summary>
        /// Holds the last parsed rule. Each Parse call overwrites it, so one parser instance can be
        /// reused across events.
        /// </summary>
        VRecurrenceRule rule;

        public RecurrencePatternParser(SchedulerStorage storage)
        {
            this.storage = storage;
            this.rule = null;
        }

        public SchedulerStorage Storage { get { return storage; } }

        /// <summary>
        /// A pattern does not have to have a start date, 
        /// but a pattern has start and end time 
        /// (appointment parameters Start and End do not have to be specified) 
        /// </summary>
        public Appointment Parse(IList<string> stringValue, DateTime start, DateTime end)
        {
            try
            {
                var parser = new iCalendarEntryParser();
                // The lines are joined with newlines so that several properties, such as an RRULE
                // line and an EXDATE line, are read as one entry.
                iCalendarEntryContainer container = parser.ParseString(string.Join("\n", stringValue.ToArray()));
                rule = container.GetPropertyValue<VRecurrenceRule>("RRULE");
                // Without an RRULE there is no series, and null tells the caller that no pattern
                // was made.
                if (rule == null) return null;

                Appointment appointment = Storage.CreateAppointment(AppointmentType.Pattern);
                appointment.Start = start;
                appointment.End = end;

                iCalendarHelper.ApplyRecurrenceInfo(appointment.RecurrenceInfo, start, rule);

                ExceptionDateTimesProperty np = container.GetProperty("EXDATE") as ExceptionDateTimesProperty;
                if (np != null)
                {
                    np.ApplyTimeZone();
                    var calculator = OccurrenceCalculator.CreateInstance(appointment.RecurrenceInfo);
                    foreach (DateTime td in np.Values)
                    {
                        int indx = calculator.FindOccurrenceIndex(td, appointment);
                        // An excluded date that matches no occurrence gives a negative index and
                        // is skipped.
                        if (indx >= 0)
                        {
                            appointment.CreateException(AppointmentType.DeletedOccurrence, indx);
                        }
                    }
                }
                return appointment;
            }
            catch (Exception e)
            {
                // Any failure is wrapped, with the original kept as the inner exception.
                throw new Exception("Parse appointment exception", e);
            }
        }
    }
}
