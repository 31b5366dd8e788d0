using System;
using System.Globalization;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Opisy okresu, do którego należy data (do grupowania w analizach); zaczynają się od roku, więc
    /// sortują się jak daty.
    /// </summary>
    public static class DateTimeOkresyExtensions
    {
        /// <summary>
        /// Rok i kwartał, np. 12 maja 2024 daje "2024 - kwartał 2".
        /// </summary>
        public static string RokKwartal(this DateTime data)
        {
            return $"{data.Year} - kwartał {(data.Month - 1) / 3 + 1}";
        }

        /// <summary>
        /// Rok, numer miesiąca i nazwa miesiąca w bieżącej kulturze, np. "2024-05 maj".
        /// </summary>
        public static string RokNrMcaMiesiac(this DateTime data)
        {
            return $"{data.Year}-{data.Month:00} {CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(data.Month)}";
        }

        /// <summary>
        /// Rok i numer tygodnia w roku (tydzień od poniedziałku, pierwszy ma co najmniej cztery dni roku),
        /// np. "2024 - tydzień 07".
        /// </summary>
        public static string RokTydzienWRoku(this DateTime data)
        {
            int tydzien = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(data, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            return $"{data.Year} - tydzień {tydzien:00}";
        }
    }
}
