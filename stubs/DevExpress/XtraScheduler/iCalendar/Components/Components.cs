// Stand-in for DevExpress XtraScheduler.iCalendar.Components: iCalendar properties (RRULE, EXDATE) as objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraScheduler.iCalendar.Native;

namespace DevExpress.XtraScheduler.iCalendar.Components
{
    public class iCalendarPropertyBase
    {
        public iCalendarPropertyBase(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; protected set; }
        public IDictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();
    }

    public class RecurrenceRuleProperty : iCalendarPropertyBase
    {
        public RecurrenceRuleProperty(VRecurrenceRule rule) : base("RRULE", rule) { }
    }

    /// <summary>An RRULE: FREQ, INTERVAL, COUNT, UNTIL, BYDAY, BYMONTHDAY, BYMONTH, BYSETPOS.</summary>
    public class VRecurrenceRule : IWritable
    {
        public string Frequency { get; set; } = "DAILY";
        public int Interval { get; set; } = 1;
        public int Count { get; set; }
        public DateTime? Until { get; set; }
        public List<string> ByDay { get; } = new List<string>();
        public int ByMonthDay { get; set; }
        public int ByMonth { get; set; }
        public int BySetPos { get; set; }

        public static VRecurrenceRule Parse(string value)
        {
            var r = new VRecurrenceRule();
            foreach (var part in value.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                var k = part.Substring(0, eq).Trim().ToUpperInvariant();
                var v = part.Substring(eq + 1).Trim();
                int n;
                int.TryParse(v.Split(',')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
                switch (k)
                {
                    case "FREQ": r.Frequency = v.ToUpperInvariant(); break;
                    case "INTERVAL": r.Interval = n; break;
                    case "COUNT": r.Count = n; break;
                    case "UNTIL":
                        bool utc;
                        var d = iCalendarHelper.ParseDateTime(v, out utc);
                        r.Until = utc ? DateTime.SpecifyKind(d, DateTimeKind.Utc).ToLocalTime() : d;
                        break;
                    case "BYDAY": r.ByDay.AddRange(v.Split(',').Select(x => x.Trim().ToUpperInvariant()).Where(x => x.Length >= 2)); break;
                    case "BYMONTHDAY": r.ByMonthDay = n; break;
                    case "BYMONTH": r.ByMonth = n; break;
                    case "BYSETPOS": r.BySetPos = n; break;
                }
            }
            return r;
        }

        public override string ToString()
        {
            var parts = new List<string> { "FREQ=" + Frequency };
            if (Interval > 1) parts.Add("INTERVAL=" + Interval.ToString(CultureInfo.InvariantCulture));
            if (Count > 0) parts.Add("COUNT=" + Count.ToString(CultureInfo.InvariantCulture));
            else if (Until.HasValue) parts.Add("UNTIL=" + Until.Value.ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture));
            if (ByDay.Count > 0) parts.Add("BYDAY=" + string.Join(",", ByDay));
            if (ByMonthDay > 0) parts.Add("BYMONTHDAY=" + ByMonthDay.ToString(CultureInfo.InvariantCulture));
            if (ByMonth > 0) parts.Add("BYMONTH=" + ByMonth.ToString(CultureInfo.InvariantCulture));
            if (BySetPos != 0) parts.Add("BYSETPOS=" + BySetPos.ToString(CultureInfo.InvariantCulture));
            return string.Join(";", parts);
        }

        public void WriteToStream(iCalendarWriter writer) => writer.Write(ToString());
    }

    /// <summary>EXDATE: dates of occurrences left out of a series.</summary>
    public class ExceptionDateTimesProperty : iCalendarPropertyBase
    {
        readonly List<DateTime> values = new List<DateTime>();
        readonly List<bool> utc = new List<bool>();
        readonly string tzid;

        public ExceptionDateTimesProperty(string value, IDictionary<string, string> parameters) : base("EXDATE", value)
        {
            string t;
            tzid = parameters != null && parameters.TryGetValue("TZID", out t) ? t : null;
            foreach (var s in value.Split(',').Where(x => x.Trim().Length > 0))
            {
                bool u;
                values.Add(iCalendarHelper.ParseDateTime(s, out u));
                utc.Add(u);
            }
        }

        public IList<DateTime> Values => values;

        /// <summary>Turns UTC times, and times of a named zone known here, into local time.</summary>
        public void ApplyTimeZone()
        {
            TimeZoneInfo zone = null;
            if (tzid != null)
                try { zone = TimeZoneInfo.FindSystemTimeZoneById(tzid); } catch (Exception) { zone = null; }
            for (int i = 0; i < values.Count; i++)
            {
                if (utc[i]) values[i] = DateTime.SpecifyKind(values[i], DateTimeKind.Utc).ToLocalTime();
                else if (zone != null) values[i] = TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(values[i], DateTimeKind.Unspecified), zone, TimeZoneInfo.Local);
                utc[i] = false;
            }
        }
    }
}
