// Stand-in for DevExpress XtraScheduler.iCalendar.Internal: turns a recurrence rule into its RRULE.
using System.Linq;
using DevExpress.XtraScheduler.iCalendar.Components;

namespace DevExpress.XtraScheduler.iCalendar.Internal
{
    public class VRecurrenceConverter
    {
        readonly RecurrenceType type;
        protected VRecurrenceConverter(RecurrenceType type) { this.type = type; }

        public static VRecurrenceConverter CreateInstance(RecurrenceType type) => new VRecurrenceConverter(type);

        public VRecurrenceRule FromRecurrenceInfo(IRecurrenceInfo info)
        {
            var r = new VRecurrenceRule { Interval = info.Periodicity };
            switch (type)
            {
                case RecurrenceType.Daily:
                    r.Frequency = "DAILY";
                    if (info.WeekDays != WeekDays.EveryDay) { r.Frequency = "WEEKLY"; r.Interval = 1; r.ByDay.AddRange(iCalendarHelper.CodesFromDays(info.WeekDays)); }
                    break;
                case RecurrenceType.Weekly:
                    r.Frequency = "WEEKLY";
                    r.ByDay.AddRange(iCalendarHelper.CodesFromDays(info.WeekDays));
                    break;
                case RecurrenceType.Monthly:
                case RecurrenceType.Yearly:
                    r.Frequency = type == RecurrenceType.Monthly ? "MONTHLY" : "YEARLY";
                    if (type == RecurrenceType.Yearly) r.ByMonth = info.Month;
                    if (info.WeekOfMonth == WeekOfMonth.None) r.ByMonthDay = info.DayNumber;
                    else
                    {
                        var codes = iCalendarHelper.CodesFromDays(info.WeekDays).ToList();
                        int n = info.WeekOfMonth == WeekOfMonth.Last ? -1 : (int)info.WeekOfMonth;
                        if (codes.Count == 1) r.ByDay.Add(n + codes[0]);
                        else { r.ByDay.AddRange(codes); r.BySetPos = n; }
                    }
                    break;
                case RecurrenceType.Hourly: r.Frequency = "HOURLY"; break;
                case RecurrenceType.Minutely: r.Frequency = "MINUTELY"; break;
            }
            if (info.Range == RecurrenceRange.OccurrenceCount) r.Count = info.OccurrenceCount;
            else if (info.Range == RecurrenceRange.EndByDate) r.Until = info.End;
            return r;
        }
    }
}
