/*
 * Picks the earlier or later of two DateTimes by comparing their UTC equivalents but returns the
 * original value unchanged; on a tie y is returned.
 */
using System;

namespace DralaVel.Wspolne.Helpers
{
    public static class DateTimeHelpers
    {
        public static DateTime Min(DateTime x, DateTime y)
        {
            return (x.ToUniversalTime() < y.ToUniversalTime()) ? x : y;
        }

        public static DateTime Max(DateTime x, DateTime y)
        {
            return (x.ToUniversalTime() > y.ToUniversalTime()) ? x : y;
        }


    }
}
