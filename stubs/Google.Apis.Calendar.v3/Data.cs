// Stand-in for Google.Apis.Calendar.v3.Data: the calendar list, event and event-time records the code reads and writes.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3.Data
{
    /// <summary>Jeden kalendarz na liście kalendarzy użytkownika.</summary>
    public class CalendarListEntry
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("summary")] public virtual string Summary { get; set; }
        [JsonProperty("primary")] public virtual bool? Primary { get; set; }
    }

    /// <summary>Lista kalendarzy użytkownika.</summary>
    public class CalendarList
    {
        /// <summary>
        /// Unlike the Google library's CalendarList, this stub has no NextPageToken, so a list is
        /// always a single page.
        /// </summary>
        [JsonProperty("items")] public virtual IList<CalendarListEntry> Items { get; set; }
    }

    /// <summary>Początek lub koniec wydarzenia: Date (yyyy-MM-dd) dla wydarzeń całodniowych, inaczej DateTime.</summary>
    public class EventDateTime
    {
        [JsonProperty("date")] public virtual string Date { get; set; }
        [JsonProperty("dateTime")] public virtual DateTime? DateTime { get; set; }
        [JsonProperty("timeZone")] public virtual string TimeZone { get; set; }
    }

    /// <summary>Wydarzenie kalendarza.</summary>
    public class Event
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("summary")] public virtual string Summary { get; set; }
        [JsonProperty("description")] public virtual string Description { get; set; }
        [JsonProperty("location")] public virtual string Location { get; set; }
        [JsonProperty("start")] public virtual EventDateTime Start { get; set; }
        [JsonProperty("end")] public virtual EventDateTime End { get; set; }
        [JsonProperty("recurrence")] public virtual IList<string> Recurrence { get; set; }
        [JsonProperty("recurringEventId")] public virtual string RecurringEventId { get; set; }
        [JsonProperty("htmlLink")] public virtual string HtmlLink { get; set; }
        [JsonProperty("sequence")] public virtual int? Sequence { get; set; }
        [JsonProperty("originalStartTime")] public virtual EventDateTime OriginalStartTime { get; set; }
    }

    /// <summary>Strona wydarzeń jednego kalendarza.</summary>
    public class Events
    {
        /// <summary>
        /// Unlike the Google library's Events, this stub carries no NextPageToken or NextSyncToken.
        /// </summary>
        [JsonProperty("summary")] public virtual string Summary { get; set; }
        [JsonProperty("items")] public virtual IList<Event> Items { get; set; }
    }
}
