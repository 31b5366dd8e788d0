// Stand-in for DevExpress XtraScheduler.iCalendar: reads iCalendar (RFC 5545) lines and turns RRULE text into recurrence rules.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraScheduler.iCalendar.Components;

namespace DevExpress.XtraScheduler.iCalendar
{
    /// <summary>The properties read from iCalendar text, by name (RRULE, EXDATE, ...).</summary>
    public class iCalendarEntryContainer
    {
        readonly List<iCalendarPropertyBase> properties = new List<iCalendarPropertyBase>();
        public IList<iCalendarPropertyBase> Properties => properties;

        public iCalendarPropertyBase GetProperty(string name) => properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

        public T GetPropertyValue<T>(string name) where T : class
        {
            var p = GetProperty(name);
            return p as T ?? p?.Value as T;
        }
    }

    public class iCalendarEntryParser
    {
        /// <summary>Reads content lines "NAME;PARAM=x:VALUE" (folded lines joined) into properties.</summary>
        public iCalendarEntryContainer ParseString(string text)
        {
            var c = new iCalendarEntryContainer();
            if (string.IsNullOrEmpty(text)) return c;
            var lines = new List<string>();
            foreach (var raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                if ((raw.StartsWith(" ") || raw.StartsWith("\t")) && lines.Count > 0) lines[lines.Count - 1] += raw.Substring(1);
                else if (raw.Length > 0) lines.Add(raw);
            }
            foreach (var line in lines)
            {
                int colon = line.IndexOf(':');
                if (colon <= 0) continue;
                var head = line.Substring(0, colon).Split(';');
                var value = line.Substring(colon + 1);
                var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var p in head.Skip(1))
                {
                    int eq = p.IndexOf('=');
                    if (eq > 0) parameters[p.Substring(0, eq)] = p.Substring(eq + 1);
                }
                var name = head[0].ToUpperInvariant();
                iCalendarPropertyBase prop;
                switch (name)
                {
                    case "RRULE": prop = new RecurrenceRuleProperty(VRecurrenceRule.Parse(value)); break;
                    case "EXDATE": prop = new ExceptionDateTimesProperty(value, parameters); break;
                    default: prop = new iCalendarPropertyBase(name, value); break;
                }
                prop.Parameters = parameters;
                c.Properties.Add(prop);
            }
            return c;
        }
    }

    public static class iCalendarHelper
    {
        static readonly string[] dayCodes = { "SU", "MO", "TU", "WE", "TH", "FR", "SA" };

        internal static WeekDays DayFromCode(string code)
        {
            int i = Array.IndexOf(dayCodes, code.ToUpperInvariant());
            return i < 0 ? 0 : (WeekDays)(1 << i);
        }

        internal static IEnumerable<string> CodesFromDays(WeekDays days)
        {
            for (int i = 0; i < 7; i++)
                if ((days & (WeekDays)(1 << i)) != 0) yield return dayCodes[i];
        }

        /// <summary>Fills <paramref name="info"/> from an RRULE, the series starting at <paramref name="start"/>.</summary>
        public static void ApplyRecurrenceInfo(IRecurrenceInfo info, DateTime start, VRecurrenceRule rule)
        {
            if (info == null || rule == null) return;
            info.Start = start;
            info.Periodicity = Math.Max(1, rule.Interval);
            switch (rule.Frequency)
            {
                case "DAILY": info.Type = RecurrenceType.Daily; break;
                case "WEEKLY": info.Type = RecurrenceType.Weekly; break;
                case "MONTHLY": info.Type = RecurrenceType.Monthly; break;
                case "YEARLY": info.Type = RecurrenceType.Yearly; break;
                case "HOURLY": info.Type = RecurrenceType.Hourly; break;
                case "MINUTELY": info.Type = RecurrenceType.Minutely; break;
                default: throw new NotSupportedException("RRULE FREQ=" + rule.Frequency);
            }
            WeekDays days = 0;
            int week = 0;
            foreach (var bd in rule.ByDay)
            {
                var code = bd.Substring(bd.Length - 2);
                days |= DayFromCode(code);
                int n;
                if (bd.Length > 2 && int.TryParse(bd.Substring(0, bd.Length - 2), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    week = n;
            }
            if (rule.BySetPos != 0) week = rule.BySetPos;
            info.WeekDays = days != 0 ? days : (info.Type == RecurrenceType.Daily ? WeekDays.EveryDay : (WeekDays)(1 << (int)start.DayOfWeek));
            info.WeekOfMonth = week < 0 ? WeekOfMonth.Last : week >= 1 && week <= 4 ? (WeekOfMonth)week : WeekOfMonth.None;
            if (info.Type == RecurrenceType.Monthly || info.Type == RecurrenceType.Yearly)
            {
                if (days == 0) info.WeekOfMonth = WeekOfMonth.None;
                info.DayNumber = rule.ByMonthDay > 0 ? rule.ByMonthDay : start.Day;
                info.Month = rule.ByMonth > 0 ? rule.ByMonth : start.Month;
            }
            if (rule.Count > 0) { info.Range = RecurrenceRange.OccurrenceCount; info.OccurrenceCount = rule.Count; }
            else if (rule.Until.HasValue) { info.Range = RecurrenceRange.EndByDate; info.End = rule.Until.Value; }
            else info.Range = RecurrenceRange.NoEndDate;
        }

        internal static DateTime ParseDateTime(string s, out bool utc)
        {
            s = s.Trim();
            utc = s.EndsWith("Z", StringComparison.OrdinalIgnoreCase);
            if (utc) s = s.Substring(0, s.Length - 1);
            var fmt = s.Length > 8 ? "yyyyMMdd'T'HHmmss" : "yyyyMMdd";
            return DateTime.ParseExact(s, fmt, CultureInfo.InvariantCulture);
        }
    }
}
