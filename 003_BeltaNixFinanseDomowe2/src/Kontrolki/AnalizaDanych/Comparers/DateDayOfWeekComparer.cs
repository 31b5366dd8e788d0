/*
 * Sorts pivot grid filter items that hold DayOfWeek values so the week starts on the current
 * culture's first day instead of on Sunday.
 */
using DevExpress.XtraPivotGrid.Data;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Comparers
{
    public class DateDayOfWeekComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Any argument that is not a filter item compares as equal.
            if ((x is PivotGridFilterItem) == false || (y is PivotGridFilterItem) == false)
            {
                return 0;
            }

            var xPivot = (PivotGridFilterItem)x;
            var yPivot = (PivotGridFilterItem)y;

            var daysOfWeek = System.Enum.GetValues(typeof(System.DayOfWeek)).Cast<System.DayOfWeek>();
            var firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // Shifts each day so the culture's first day gets key 0. With Monday first, Sunday (0)
            // gets (0-1+7)%7 = 6, so it sorts last.
            var sortedDays = daysOfWeek.OrderBy(o => ((int)o - (int)firstDay + 7) % 7).ToList();
            var xDay = (System.DayOfWeek)xPivot.Value;
            var yDay = (System.DayOfWeek)yPivot.Value;

            // A negative result means x comes earlier in the culture's week.
            return sortedDays.IndexOf(xDay) - sortedDays.IndexOf(yDay);
        }
    }
}
