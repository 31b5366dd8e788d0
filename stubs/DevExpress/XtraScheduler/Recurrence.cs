// Stand-in for DevExpress XtraScheduler: recurrence rules, their XML form and the occurrence calculator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace DevExpress.XtraScheduler
{
    public interface IRecurrenceInfo
    {
        bool AllDay { get; set; }
        int DayNumber { get; set; }
        DateTime End { get; set; }
        int Month { get; set; }
        int OccurrenceCount { get; set; }
        int Periodicity { get; set; }
        RecurrenceRange Range { get; set; }
        DateTime Start { get; set; }
        RecurrenceType Type { get; set; }
        WeekDays WeekDays { get; set; }
        WeekOfMonth WeekOfMonth { get; set; }
        TimeSpan Duration { get; set; }
    }

    /// <summary>A recurrence rule: how often a pattern appointment repeats and until when.</summary>
    public class RecurrenceInfo : IRecurrenceInfo
    {
        internal const string DataFormat = "MM/dd/yyyy HH:mm:ss";

        public RecurrenceInfo()
        {
            Start = DateTime.Today;
            End = DateTime.Today;
            Periodicity = 1;
            OccurrenceCount = 1;
            DayNumber = 1;
            Month = 1;
            WeekDays = WeekDays.Monday;
            WeekOfMonth = WeekOfMonth.None;
            Range = RecurrenceRange.NoEndDate;
            Type = RecurrenceType.Daily;
            Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }
        public bool AllDay { get; set; }
        public int DayNumber { get; set; }
        public DateTime End { get; set; }
        public int Month { get; set; }
        public int OccurrenceCount { get; set; }
        public int Periodicity { get; set; }
        public RecurrenceRange Range { get; set; }
        public DateTime Start { get; set; }
        public RecurrenceType Type { get; set; }
        public WeekDays WeekDays { get; set; }
        public WeekOfMonth WeekOfMonth { get; set; }
        public TimeSpan Duration { get; set; }

        public void Assign(IRecurrenceInfo src)
        {
            if (src == null) return;
            AllDay = src.AllDay; DayNumber = src.DayNumber; End = src.End; Month = src.Month;
            OccurrenceCount = src.OccurrenceCount; Periodicity = src.Periodicity; Range = src.Range;
            Start = src.Start; Type = src.Type; WeekDays = src.WeekDays; WeekOfMonth = src.WeekOfMonth; Duration = src.Duration;
        }

        /// <summary>The rule as one XML element, attributes named after the properties.</summary>
        public string ToXml()
        {
            var e = new XElement("RecurrenceInfo",
                new XAttribute("AllDay", AllDay),
                new XAttribute("DayNumber", DayNumber),
                new XAttribute("End", End.ToString(DataFormat, CultureInfo.InvariantCulture)),
                new XAttribute("Id", Id),
                new XAttribute("Month", Month),
                new XAttribute("OccurrenceCount", OccurrenceCount),
                new XAttribute("Periodicity", Periodicity),
                new XAttribute("Range", (int)Range),
                new XAttribute("Start", Start.ToString(DataFormat, CultureInfo.InvariantCulture)),
                new XAttribute("WeekDays", (int)WeekDays),
                new XAttribute("WeekOfMonth", (int)WeekOfMonth),
                new XAttribute("Type", (int)Type),
                new XAttribute("Version", 1));
            return e.ToString(SaveOptions.DisableFormatting);
        }

        public void FromXml(string xml)
        {
            var e = XElement.Parse(xml);
            string a(string n) => (string)e.Attribute(n);
            int i(string n, int d) => int.TryParse(a(n), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : d;
            DateTime dt(string n, DateTime d)
            {
                var s = a(n);
                if (s == null) return d;
                if (DateTime.TryParseExact(s, DataFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var v)) return v;
                return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out v) ? v : d;
            }
            if (bool.TryParse(a("AllDay"), out var ad)) AllDay = ad;
            DayNumber = i("DayNumber", DayNumber);
            End = dt("End", End);
            if (Guid.TryParse(a("Id"), out var g)) Id = g;
            Month = i("Month", Month);
            OccurrenceCount = i("OccurrenceCount", OccurrenceCount);
            Periodicity = i("Periodicity", Periodicity);
            Range = (RecurrenceRange)i("Range", (int)Range);
            Start = dt("Start", Start);
            WeekDays = (WeekDays)i("WeekDays", (int)WeekDays);
            WeekOfMonth = (WeekOfMonth)i("WeekOfMonth", (int)WeekOfMonth);
            Type = (RecurrenceType)i("Type", (int)Type);
        }

        public static RecurrenceInfo Parse(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return null;
            try
            {
                var r = new RecurrenceInfo();
                r.FromXml(xml);
                return r;
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }
    }

    /// <summary>Works out the start times of a recurrence's occurrences.</summary>
    public class OccurrenceCalculator
    {
        const int Limit = 100000;
        readonly IRecurrenceInfo info;

        protected OccurrenceCalculator(IRecurrenceInfo info) { this.info = info; }

        public static OccurrenceCalculator CreateInstance(IRecurrenceInfo info)
        {
            if (info == null) throw new ArgumentNullException(nameof(info));
            return new OccurrenceCalculator(info);
        }

        /// <summary>Occurrence starts in order, index 0 first, until the range ends.</summary>
        public IEnumerable<DateTime> Occurrences(DateTime patternStart)
        {
            int count = 0;
            foreach (var d in rawOccurrences(patternStart))
            {
                if (info.Range == RecurrenceRange.OccurrenceCount && count >= info.OccurrenceCount) yield break;
                if (info.Range == RecurrenceRange.EndByDate && d.Date > info.End.Date) yield break;
                if (++count > Limit) yield break;
                yield return d;
            }
        }

        public DateTime CalcOccurrenceStartTime(Appointment pattern, int index)
        {
            int i = 0;
            foreach (var d in Occurrences(pattern.Start))
                if (i++ == index) return d;
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        /// <summary>Index of the occurrence starting at the given time (or on its day), or -1.</summary>
        public int FindOccurrenceIndex(DateTime date, Appointment pattern)
        {
            int i = 0, sameDay = -1;
            foreach (var d in Occurrences(pattern.Start))
            {
                if (d == date) return i;
                if (d.Date == date.Date && sameDay < 0) sameDay = i;
                if (d.Date > date.Date) break;
                i++;
            }
            return sameDay;
        }

        /// <summary>
        /// The public class takes a TimeInterval and returns the occurrences as appointments in an
        /// AppointmentBaseCollection. This stub instead takes the two bounds as DateTimes and
        /// returns only start times. It keeps those with from &lt;= start &lt; to, so an occurrence
        /// that starts before from is left out even if it runs into the range.
        /// </summary>
        public List<DateTime> CalcOccurrences(DateTime from, DateTime to, Appointment pattern)
        {
            var res = new List<DateTime>();
            foreach (var d in Occurrences(pattern.Start))
            {
                if (d >= to) break;
                if (d >= from) res.Add(d);
            }
            return res;
        }

        static bool hasDay(WeekDays days, DayOfWeek d) => (days & (WeekDays)(1 << (int)d)) != 0;

        static IEnumerable<DateTime> nthWeekDays(int year, int month, WeekOfMonth week, WeekDays days)
        {
            var all = new List<DateTime>();
            int len = DateTime.DaysInMonth(year, month);
            for (int d = 1; d <= len; d++)
            {
                var dt = new DateTime(year, month, d);
                if (hasDay(days, dt.DayOfWeek)) all.Add(dt);
            }
            if (all.Count == 0) yield break;
            if (week == WeekOfMonth.Last) { yield return all[all.Count - 1]; yield break; }
            int n = (int)week - 1;
            if (n < all.Count) yield return all[n];
        }

        IEnumerable<DateTime> rawOccurrences(DateTime patternStart)
        {
            var start = info.Start == default(DateTime) ? patternStart : info.Start;
            var time = patternStart.TimeOfDay;
            int per = Math.Max(1, info.Periodicity);
            var days = info.WeekDays == 0 ? (WeekDays)(1 << (int)start.DayOfWeek) : info.WeekDays;
            switch (info.Type)
            {
                case RecurrenceType.Daily:
                    if (days == WeekDays.EveryDay)
                        for (var d = start.Date; d.Year < 9999; d = d.AddDays(per)) yield return d + time;
                    else
                        for (var d = start.Date; d.Year < 9999; d = d.AddDays(1))
                            if (hasDay(days, d.DayOfWeek)) yield return d + time;
                    break;
                case RecurrenceType.Weekly:
                    {
                        var weekStart = start.Date.AddDays(-(((int)start.DayOfWeek + 6) % 7));
                        for (var w = weekStart; w.Year < 9999; w = w.AddDays(7 * per))
                            for (int k = 0; k < 7; k++)
                            {
                                var d = w.AddDays(k);
                                if (d >= start.Date && hasDay(days, d.DayOfWeek)) yield return d + time;
                            }
                        break;
                    }
                case RecurrenceType.Monthly:
                    for (var m = new DateTime(start.Year, start.Month, 1); m.Year < 9999; m = m.AddMonths(per))
                    {
                        if (info.WeekOfMonth == WeekOfMonth.None)
                        {
                            var d = new DateTime(m.Year, m.Month, Math.Min(Math.Max(1, info.DayNumber), DateTime.DaysInMonth(m.Year, m.Month)));
                            if (d >= start.Date) yield return d + time;
                        }
                        else
                            foreach (var d in nthWeekDays(m.Year, m.Month, info.WeekOfMonth, days))
                                if (d >= start.Date) yield return d + time;
                    }
                    break;
                case RecurrenceType.Yearly:
                    {
                        int month = info.Month >= 1 && info.Month <= 12 ? info.Month : start.Month;
                        for (int y = start.Year; y < 9999; y += per)
                        {
                            if (info.WeekOfMonth == WeekOfMonth.None)
                            {
                                var d = new DateTime(y, month, Math.Min(Math.Max(1, info.DayNumber), DateTime.DaysInMonth(y, month)));
                                if (d >= start.Date) yield return d + time;
                            }
                            else
                                foreach (var d in nthWeekDays(y, month, info.WeekOfMonth, days))
                                    if (d >= start.Date) yield return d + time;
                        }
                        break;
                    }
                case RecurrenceType.Hourly:
                    for (var d = patternStart; d.Year < 9999; d = d.AddHours(per)) yield return d;
                    break;
                case RecurrenceType.Minutely:
                    for (var d = patternStart; d.Year < 9999; d = d.AddMinutes(per)) yield return d;
                    break;
            }
        }
    }
}
