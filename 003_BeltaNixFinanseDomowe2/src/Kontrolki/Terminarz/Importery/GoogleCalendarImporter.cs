/*
 * Imports Google Calendar sync records into a DevExpress scheduler storage in two passes. The
 * first pass sorts each record: plain events become normal appointments, records with recurrence
 * lines become pattern appointments through RecurrencePatternParser, and records that point to a
 * parent series are held back. The second pass attaches the held-back records to their parsed
 * patterns as changed or deleted occurrences. Both dictionaries are keyed by Google event id and
 * live only for one import call, and the whole import runs inside one storage update batch.
 */
using DevExpress.XtraScheduler;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Text;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery
{
    [AtrybutyRodzajSynchronizatoraTerminarza(RodzajSynchronizatoraTerminarza.GoogleCalendar)]
    public class GoogleCalendarImporter : ImporterDoTerminarza<vWydarzenieDoSynchronizacjiZGoogleCalendar>
    {
        public GoogleCalendarImporter(SchedulerStorage storage)
            : base(storage)
        { }

        protected override void ImportujWydarzenia(IEnumerable<vWydarzenieDoSynchronizacjiZGoogleCalendar> wydarzeniaDoImportu)
        {
            // Holds parsed patterns keyed by their own event id; they are looked up later by an
            // occurrence's RecurringEventId.
            var patternHash = new Dictionary<string, Appointment>();
            // Holds occurrence records keyed by event id. A duplicate id throws from Add, which is
            // logged and ends the import.
            var occurrenceHash = new Dictionary<string, vWydarzenieDoSynchronizacjiZGoogleCalendar>();

            // Batches all appointment changes; the finally block ends the batch even when a record
            // fails.
            storage.BeginUpdate();
            try
            {
                var parser = new RecurrencePatternParser(this.storage);
                foreach (var wydarzenie in wydarzeniaDoImportu)
                {
                    try
                    {
                        Appointment result = null;
                        // A parent series id marks a single instance of a recurring event, so it
                        // is checked before the recurrence lines. Such records create nothing yet.
                        if (wydarzenie.RecurringEventId != null)
                        {
                            occurrenceHash.Add(wydarzenie.EventId, wydarzenie);
                        }
                        else if (wydarzenie.Recurrence != null)
                        {
                            result = parser.Parse(wydarzenie.Recurrence, wydarzenie.StartTime, wydarzenie.EndTime);
                            // Parse returns null when the lines hold no RRULE. The id is still
                            // recorded, but nothing is added to storage for that record.
                            patternHash.Add(wydarzenie.EventId, result);
                        }
                        else
                        {
                            //creating appointment
                            result = this.storage.CreateAppointment(AppointmentType.Normal);
                            // Normal appointments take AllDay, Start and End from the record,
                            // while patterns get their times from the parser instead.
                            AssingTimeIntervalPropertiesTo(result, wydarzenie);
                        }

                        if (result != null)
                        {
                            AssignCommonPropertiesTo(result, wydarzenie);
                            // Keeps the Google event id on the appointment, in the custom field
                            // named eventId.
                            result.CustomFields["eventId"] = wydarzenie.EventId;
                            storage.Appointments.Add(result);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the record's times, flags and the full exception message, then
                        // rethrows. One bad record therefore stops the whole import, and the
                        // finally block still closes the update batch.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Event:");
                        sb.AppendLine("StartTime: " + wydarzenie.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        sb.AppendLine("EndTime: " + wydarzenie.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        sb.AppendLine("AllDay: " + wydarzenie.AllDay.ToString());
                        sb.AppendLine("RecurringEventId: " + wydarzenie.RecurringEventId);
                        sb.AppendLine("RecurrenceInfo: " + wydarzenie.RecurrenceInfo);
                        sb.AppendLine("Sequence: " + wydarzenie.Sequence.ToString());
                        sb.AppendLine("Ex:");
                        sb.AppendLine(ex.GetFullMessage());
                        Program.Ustawienia.DziennikZdarzen.DodajBlad(sb.ToString(), ex);
                        throw ex;
                    }
                }
                // Runs after the loop because an occurrence may come before its parent pattern in
                // the input, and linking needs every pattern parsed first.
                LinkOccurrencesWithPatterns(occurrenceHash, patternHash);
            }
            finally
            {
                storage.EndUpdate();
            }
        }

        /// <summary>
        /// Occurrences whose parent id is not among the parsed patterns are skipped without a log
        /// entry.
        /// </summary>
        void LinkOccurrencesWithPatterns(Dictionary<string, vWydarzenieDoSynchronizacjiZGoogleCalendar> occurrenceHash, Dictionary<string, Appointment> patternHash)
        {
            foreach (var item in occurrenceHash)
            {
                var evt = item.Value;
                var rrule = item.Value.RecurringEventId;
                if (evt != null && patternHash.ContainsKey(rrule))
                {
                    var pattern = patternHash[rrule];
                    // A record with no Sequence value is treated as a removed instance and becomes
                    // a deleted occurrence. Any Sequence value makes it a changed occurrence that
                    // carries its own times and text.
                    if (evt.Sequence == null)
                        CreateDeletedOccurrence(pattern, evt);
                    else
                        CreateChangedOccurrence(pattern, evt);
                }
            }
        }

        /// <summary>
        /// Unlike the main loop, failures here are logged and swallowed, so one bad occurrence does
        /// not stop the linking of the rest.
        /// </summary>
        private void CreateChangedOccurrence(Appointment pattern, vWydarzenieDoSynchronizacjiZGoogleCalendar occurrenceEvent)
        {
            StringBuilder msg = new StringBuilder("Event: CreateChangedOccurrence");
            msg.AppendLine();
            try
            {
                // Finds the occurrence by its original start time within the pattern's series, using
                // the same lookup the parser uses for EXDATE values.
                int correctedIndex = CalculateOccurrenceIndex(pattern, GoogleCalendarUtils.ConvertDateTime(occurrenceEvent.OriginalStartTime));
                // The message collects the index and the new times, so a failure log shows how far
                // the step got.
                msg.AppendLine("indx: " + correctedIndex.ToString());
                Appointment newOccurrence = pattern.CreateException(AppointmentType.ChangedOccurrence, correctedIndex);
                // Only start, end, subject, description and location are set from the record;
                // AllDay is not assigned here.
                newOccurrence.Start = occurrenceEvent.StartTime;
                newOccurrence.End = occurrenceEvent.EndTime;
                AssignCommonPropertiesTo(newOccurrence, occurrenceEvent);
                msg.AppendLine("newOccurrence.Start: " + newOccurrence.Start.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("newOccurrence.End: " + newOccurrence.End.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                msg.AppendLine("StartTime: " + occurrenceEvent.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("EndTime: " + occurrenceEvent.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("AllDay: " + occurrenceEvent.AllDay.ToString());
                msg.AppendLine("RecurringEventId: " + occurrenceEvent.RecurringEventId);
                msg.AppendLine("RecurrenceInfo: " + occurrenceEvent.RecurrenceInfo);
                msg.AppendLine("Sequence: " + occurrenceEvent.Sequence.ToString());
                msg.AppendLine("Ex:");
                msg.AppendLine(ex.GetFullMessage());
                Program.Ustawienia.DziennikZdarzen.DodajBlad(msg.ToString(), ex);
            }
        }

        private void CreateDeletedOccurrence(Appointment pattern, vWydarzenieDoSynchronizacjiZGoogleCalendar occurrenceEvent)
        {
            StringBuilder msg = new StringBuilder("Event: CreateDeletedOccurrence");
            msg.AppendLine();
            try
            {
                int correctedIndex = CalculateOccurrenceIndex(pattern, GoogleCalendarUtils.ConvertDateTime(occurrenceEvent.OriginalStartTime));
                msg.AppendLine("indx: " + correctedIndex.ToString());
                // A deleted occurrence needs only its index; no times or text are copied from the
                // record.
                Appointment exception = pattern.CreateException(AppointmentType.DeletedOccurrence, correctedIndex);
                msg.AppendLine("exception.Start: " + exception.Start.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("exception.End: " + exception.End.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                msg.AppendLine("StartTime: " + occurrenceEvent.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("EndTime: " + occurrenceEvent.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                msg.AppendLine("AllDay: " + occurrenceEvent.AllDay.ToString());
                msg.AppendLine("RecurringEventId: " + occurrenceEvent.RecurringEventId);
                msg.AppendLine("RecurrenceInfo: " + occurrenceEvent.RecurrenceInfo);
                msg.AppendLine("Sequence: " + occurrenceEvent.Sequence.ToString());
                msg.AppendLine("Ex:");
                msg.AppendLine(ex.GetFullMessage());
                Program.Ustawienia.DziennikZdarzen.DodajBlad(msg.ToString(), ex);
            }
        }

        int CalculateOccurrenceIndex(Appointment pattern, DateTime originalStartTime)
        {
            // Builds a calculator over the pattern's recurrence info and returns the position,
            // within the series, of the occurrence that originally started at the given time.
            var calculator = OccurrenceCalculator.CreateInstance(pattern.RecurrenceInfo);
            return calculator.FindOccurrenceIndex(originalStartTime, pattern);
        }

        /// <summary>
        /// Copies only the text fields. Times are set separately, so occurrences and patterns can
        /// take them from other sources.
        /// </summary>
        void AssignCommonPropertiesTo(Appointment target, vWydarzenieDoSynchronizacjiZGoogleCalendar source)
        {
            target.Subject = source.Subject;
            target.Description = source.Description;
            target.Location = source.Location;
        }

        void AssingTimeIntervalPropertiesTo(Appointment target, vWydarzenieDoSynchronizacjiZGoogleCalendar source)
        {
            target.AllDay = source.AllDay;
            target.Start = source.StartTime;
            target.End = source.EndTime;
        }
    }
}
