/*
 * Synchronizes local schedule events with Google Calendar. polacz authorizes the user on a
 * background thread with a two-minute limit and creates calendarService, which odczytajWydarzenia
 * then uses to list the user's calendars and read up to 1000 events from each. The base class's
 * import and export workflows call polacz before any read, so calendarService is the state that
 * links the steps. The ustawWlasciwosci overrides flag events by matching them against the other
 * side, and eksportuj inserts one event into its chosen calendar.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne.Extensions;
using System.Threading;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle
{
    [AtrybutyRodzajSynchronizatoraTerminarza(RodzajSynchronizatoraTerminarza.GoogleCalendar)]
    public class SynchronizatorTerminarzaZGoogleCalendar : SynchronizatorTerminarza<vWydarzenieDoSynchronizacjiZGoogleCalendar>
    {
        /// <summary>
        /// Holds the id and display name of each calendar seen by odczytajWydarzenia, which adds to
        /// this list without clearing it first.
        /// </summary>
        public List<IdValue> Kalendarze { get; private set; }

        private const int TIME_OUT = 2; // czas na timeout [min] przy odczytywaniu opcji użytkownika

        CalendarService calendarService { get; set; }

        /// <summary>
        /// Requests the read-write Calendar scope, so the same credential can list events and
        /// insert exported ones.
        /// </summary>
        private readonly string[] uprawnienia = new[] { CalendarService.Scope.Calendar };
        //
        private const int MAX_NO_OF_EVENTS_GETTING_FROM_CALENDAR = 1000;

        public SynchronizatorTerminarzaZGoogleCalendar(IEnumerable<vWydarzenie> wydarzeniaZTerminarza)
            : base(wydarzeniaZTerminarza)
        {
            Kalendarze = new List<IdValue>();
        }

        protected override bool polacz()
        {
            bool jestPolaczony = false;
            //
            string uzytkownik = $"USER_{DateTime.Now:yyyy_MM_dd_HH_mm_ss_ffff}";
            //
            UserCredential credential = null;
            Exception exception = null;
            CancellationTokenSource cts = new CancellationTokenSource();

            // Authorization runs on its own thread so the caller can bound the wait with Join. The
            // thread writes credential or exception, and these are read only after Join returns.
            Thread t = new Thread(() =>
            {
                try
                {
                    // The call blocks this worker thread on Result, so a failure arrives wrapped
                    // in an AggregateException. The embedded resource is decoded from Base64 and
                    // passed as the stream argument.
                    credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                        Properties.Resources.gcs.DekodujZBase64String().ToStream(),
                        scopes: uprawnienia,
                        user: uzytkownik,
                        taskCancellationToken: cts.Token).Result;
                }
                catch (Exception ex)
                {
                    credential = null;
                    jestPolaczony = false;
                    //
                    exception = ex;
                }
            })
            {
                // A background thread does not keep the process alive if the login never
                // completes.
                IsBackground = true,
            };
            //
            t.Start();
            //
            if (!t.Join(TimeSpan.FromMinutes(TIME_OUT)))
            {
                // If the thread has not finished after TIME_OUT minutes, the token is cancelled so
                // the pending authorization can stop. The caller then gets an exception instead of
                // false.
                cts.Cancel();
                throw new Exception("Przekroczono maksymalny czas na zalogowanie się.\nOperacja przerwana.");
            }
            //
            if (credential != null)
            {
                // The credential becomes the HTTP client initializer, so every request sent
                // through calendarService is authorized. The application name is the running
                // AppDomain's friendly name.
                calendarService = new CalendarService(new BaseClientService.Initializer
                {
                    HttpClientInitializer = credential,
                    ApplicationName = AppDomain.CurrentDomain.FriendlyName
                });
                //
                jestPolaczony = true;
            }
            else if (exception != null)
            {
                // A login failure is rethrown wrapped in a new exception. If neither credential
                // nor exception was set, the method returns false, which the base workflow turns
                // into UnauthorizedAccessException.
                throw new Exception("Błąd podczas próby logowania na konto Google", exception);
            }
            //
            return jestPolaczony;
        }

        /// <summary>
        /// Returns an empty list when calendarService was not created or the calendar list has no
        /// items. Otherwise the events of every calendar are concatenated in calendar-list order.
        /// </summary>
        protected override List<vWydarzenieDoSynchronizacjiZGoogleCalendar> odczytajWydarzenia()
        {
            List<vWydarzenieDoSynchronizacjiZGoogleCalendar> termin = new List<vWydarzenieDoSynchronizacjiZGoogleCalendar>();
            //
            var calendarList = this.calendarService?.CalendarList?.List().Execute();
            //
            if (calendarList?.Items != null)
            {
                // wczytaj nazwy kalendarzy
                this.Kalendarze.AddRange(calendarList.Items.Select(s => new IdValue(s.Id, s.Summary)));
                //
                foreach (var calendarEntry in calendarList.Items)
                {
                    termin.AddRange(this.pobierzWydarzeniaZKalendarza(calendarEntry));
                }
            }
            //
            return termin;
        }

        /// <summary>
        /// Sends one list request per calendar, capped at MAX_NO_OF_EVENTS_GETTING_FROM_CALENDAR,
        /// and follows no further pages, so a calendar with 1500 events yields at most 1000 here.
        /// </summary>
        private List<vWydarzenieDoSynchronizacjiZGoogleCalendar> pobierzWydarzeniaZKalendarza(CalendarListEntry calendarEntry)
        {
            var termin = new List<vWydarzenieDoSynchronizacjiZGoogleCalendar>();
            /*
             *  For more information on filters for events see: 
             *  https://developers.google.com/resources/api-libraries/documentation/calendar/v3/csharp/latest/classGoogle_1_1Apis_1_1Calendar_1_1v3_1_1EventsResource_1_1ListRequest.html
             */
            var request = this.calendarService?.Events?.List(calendarEntry.Id);
            if (request != null)
            {
                request.MaxResults = MAX_NO_OF_EVENTS_GETTING_FROM_CALENDAR;
                //
                var result = request.Execute();
                //
                if (result != null && result.Items != null)
                {
                    // Events lacking Start or End are skipped, because the wrapper constructor
                    // converts both into StartTime and EndTime.
                    foreach (var calendarEvent in result.Items.Where(w => w.Start != null && w.End != null))
                    {
                        termin.Add(new vWydarzenieDoSynchronizacjiZGoogleCalendar(calendarEvent, calendarEntry));
                    }
                }
            }
            //
            return termin;
        }

        /// <summary>
        /// A local event is flagged for export only when no calendar event matches it under
        /// WydarzenieTakieJakTo. EventId, KalendarzId and KalendarzNazwa are copied from the match,
        /// or set to null when there is none. A null KalendarzId keeps MoznaEksportowac false until
        /// a calendar is assigned.
        /// </summary>
        protected override void ustawWlasciwosciPrzedEksportem(vWydarzenieDoSynchronizacji wydarzenie, IEnumerable<vWydarzenieDoSynchronizacjiZGoogleCalendar> wydarzeniaOdczytaneZKalendarza)
        {
            var wydarzenieTakieSamo = wydarzenie.WydarzenieTakieJakTo(wydarzeniaOdczytaneZKalendarza) as vWydarzenieDoSynchronizacjiZGoogleCalendar;
            //
            wydarzenie.ImportujEksportuj = wydarzenieTakieSamo == null;
            //
            if (wydarzenie is vWydarzenieDoSynchronizacjiZGoogleCalendar)
            {
                (wydarzenie as vWydarzenieDoSynchronizacjiZGoogleCalendar).EventId = wydarzenieTakieSamo?.EventId;
                (wydarzenie as vWydarzenieDoSynchronizacjiZGoogleCalendar).KalendarzId = wydarzenieTakieSamo?.KalendarzId;
                (wydarzenie as vWydarzenieDoSynchronizacjiZGoogleCalendar).KalendarzNazwa = wydarzenieTakieSamo?.KalendarzNazwa;
            }
        }

        /// <summary>
        /// A calendar event is flagged for import only when the local schedule holds no matching
        /// event.
        /// </summary>
        protected override void ustawWlasciwosciPrzedImportem(vWydarzenieDoSynchronizacjiZGoogleCalendar wydarzenie, IEnumerable<vWydarzenie> wydarzeniaZTerminarza)
        {
            wydarzenie.ImportujEksportuj = wydarzenie.NieMaTakiegoWWydarzeniach(wydarzeniaZTerminarza);
        }

        /// <summary>
        /// The service is disposed and dropped before the base disposal, and the next polacz call
        /// builds a fresh one.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.calendarService != null)
                {
                    this.calendarService.Dispose();
                    //
                    this.calendarService = null;
                }
            }
            //
            base.Dispose(disposing);
        }

        /// <summary>
        /// Oznacza wszystkie wydarzenia z danego kalendarza do eksportu i odświeża bindingi
        /// </summary>
        public void WybierzWszystkieWydarzeniaZKalendarza(string kalendarzId)
        {
            pominWszystkieWydarzeniaZKalendarza(kalendarzId, wybierz: true);
        }

        /// <summary>
        /// Oznacza wszystkie wydarzenia z danego kalendarza do POMINIĘCIA eksportu i odświeża bindingi
        /// </summary>
        public void PominWszystkieWydarzeniaZKalendarza(string kalendarzId)
        {
            pominWszystkieWydarzeniaZKalendarza(kalendarzId, wybierz: false);
        }

        /// <summary>
        /// Serves both public methods. It sets ImportujEksportuj to wybierz on each event whose
        /// KalendarzId equals the given id, with list notifications paused. The finally block
        /// replaces the per-item notifications with one ResetBindings, and it runs even if the loop
        /// throws.
        /// </summary>
        private void pominWszystkieWydarzeniaZKalendarza(string kalendarzId, bool wybierz)
        {
            if (Wydarzenia != null)
            {
                try
                {
                    Wydarzenia.RaiseListChangedEvents = false;
                    //
                    foreach (var item in Wydarzenia)
                    {
                        if (item.KalendarzId == kalendarzId)
                        {
                            item.ImportujEksportuj = wybierz;
                        }
                    }
                    //
                    
                }
                finally
                {
                    Wydarzenia.RaiseListChangedEvents = true;
                    Wydarzenia.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Derives the end sent to Google from EndTime. A missing end (DateTime.MinValue) becomes
        /// one day after the start for all-day events and 30 minutes after it otherwise, and spans
        /// over 400 days are cut to 400. For example, a timed event starting at 14:00 with no end
        /// is sent ending at 14:30, and one spanning 900 days ends 400 days after its start.
        /// </summary>
        protected override bool eksportuj(vWydarzenieDoSynchronizacjiZGoogleCalendar wydarzenieDoEksportu)
        {
            DateTime endDate = wydarzenieDoEksportu.EndTime;
            if (endDate == DateTime.MinValue)
            {
                if (wydarzenieDoEksportu.AllDay)
                {
                    endDate = wydarzenieDoEksportu.StartTime.AddDays(1);
                }
                else
                {
                    endDate = wydarzenieDoEksportu.StartTime.AddMinutes(30);
                }
            }
            else if ((wydarzenieDoEksportu.EndTime - wydarzenieDoEksportu.StartTime).TotalDays > 400)
            {
                endDate = wydarzenieDoEksportu.StartTime.AddDays(400);
            }

            // Start reuses the stored EventDateTime as it is, while End is rebuilt from the
            // adjusted endDate. Recurrence carries the RRULE set for pattern events.
            Event ev = new Event
            {
                Summary = wydarzenieDoEksportu.Subject,
                Description = wydarzenieDoEksportu.Description,
                Location = wydarzenieDoEksportu.Location,
                Start = wydarzenieDoEksportu.Start,
                End = GoogleCalendarUtils.ConvertEventDateTime(endDate),
                Recurrence = wydarzenieDoEksportu.Recurrence
            };

            // Inserts into the event's KalendarzId. API errors surface as exceptions from Execute,
            // so true is returned only after the insert call completes.
            calendarService.Events.Insert(ev, wydarzenieDoEksportu.KalendarzId).Execute();
            //
            return true;
        }
    }
}
