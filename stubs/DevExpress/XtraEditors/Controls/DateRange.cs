// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): DateRange, a span of dates with both ends included.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class DateRange
    {
        public DateRange(DateTime startDate, DateTime endDate)
        {
            StartDate = startDate;
            EndDate = endDate;
        }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }

        public bool Contains(DateTime date)
        {
            return date >= StartDate && date <= EndDate;
        }
    }
}
