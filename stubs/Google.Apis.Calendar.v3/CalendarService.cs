// Stand-in for Google.Apis.Calendar.v3.CalendarService: its CalendarList and Events resources work on a local JSON store (LokalnyMagazynKalendarzy) instead of the Google calendar server.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;

namespace Google.Apis.Calendar.v3
{
    public class CalendarService : IDisposable
    {
        /// <summary>Zakresy uprawnień, o które prosi logowanie.</summary>
        public class Scope
        {
            public const string Calendar = "https://www.googleapis.com/auth/calendar";
            public const string CalendarReadonly = "https://www.googleapis.com/auth/calendar.readonly";
        }

        public CalendarService(BaseClientService.Initializer initializer)
        {
            ApplicationName = initializer?.ApplicationName;
            Magazyn = new LokalnyMagazynKalendarzy(LokalnyMagazynKalendarzy.SciezkaDomyslna);
            CalendarList = new CalendarListResource(this);
            Events = new EventsResource(this);
        }

        public string ApplicationName { get; private set; }

        public CalendarListResource CalendarList { get; private set; }

        public EventsResource Events { get; private set; }

        internal LokalnyMagazynKalendarzy Magazyn { get; private set; }

        public void Dispose()
        {
            CalendarList = null;
            Events = null;
        }
    }

    public class CalendarListResource
    {
        private readonly CalendarService _serwis;

        internal CalendarListResource(CalendarService serwis) => _serwis = serwis;

        public ListRequest List() => new ListRequest(_serwis);

        public class ListRequest
        {
            private readonly CalendarService _serwis;

            internal ListRequest(CalendarService serwis) => _serwis = serwis;

            public CalendarList Execute()
            {
                return new CalendarList { Items = _serwis.Magazyn.Odczytaj().Kalendarze.Select(k => k.Wpis).ToList() };
            }
        }
    }

    public class EventsResource
    {
        private readonly CalendarService _serwis;

        internal EventsResource(CalendarService serwis) => _serwis = serwis;

        public ListRequest List(string calendarId) => new ListRequest(_serwis, calendarId);

        public InsertRequest Insert(Event body, string calendarId) => new InsertRequest(_serwis, body, calendarId);

        public class ListRequest
        {
            private readonly CalendarService _serwis;

            internal ListRequest(CalendarService serwis, string calendarId)
            {
                _serwis = serwis;
                CalendarId = calendarId;
            }

            public string CalendarId { get; private set; }

            public int? MaxResults { get; set; }

            public Events Execute()
            {
                // An unknown calendarId throws ArgumentException from the store. MaxResults cuts
                // the list here with no page token, unlike the Google client, which raises
                // GoogleApiException for a server error.
                var kalendarz = _serwis.Magazyn.Odczytaj().ZnajdzKalendarz(CalendarId);
                IEnumerable<Event> wydarzenia = kalendarz.Wydarzenia;
                if (MaxResults.HasValue)
                    wydarzenia = wydarzenia.Take(MaxResults.Value);
                return new Events { Summary = kalendarz.Wpis.Summary, Items = wydarzenia.ToList() };
            }
        }

        public class InsertRequest
        {
            private readonly CalendarService _serwis;
            private readonly Event _body;

            internal InsertRequest(CalendarService serwis, Event body, string calendarId)
            {
                _serwis = serwis;
                _body = body ?? throw new ArgumentNullException(nameof(body));
                CalendarId = calendarId;
            }

            public string CalendarId { get; private set; }

            public Event Execute()
            {
                // A missing start or end throws InvalidOperationException here, unlike the Google
                // client, where the server refuses the event and the call raises
                // GoogleApiException.
                if (_body.Start == null || _body.End == null)
                    throw new InvalidOperationException("Wydarzenie musi mieć początek i koniec.");

                var stan = _serwis.Magazyn.Odczytaj();
                var kalendarz = stan.ZnajdzKalendarz(CalendarId);
                // The same Event object passed in is filled in, stored and returned, unlike the
                // Google client, which returns a new Event read from the server's reply. HtmlLink
                // here is a file URI pointing at the store, not a web link.
                _body.Id = Guid.NewGuid().ToString("N");
                _body.Sequence = 0;
                _body.HtmlLink = new Uri(_serwis.Magazyn.Sciezka).AbsoluteUri + "#" + kalendarz.Wpis.Id + "/" + _body.Id;
                kalendarz.Wydarzenia.Add(_body);
                _serwis.Magazyn.Zapisz(stan);
                return _body;
            }
        }
    }
}
