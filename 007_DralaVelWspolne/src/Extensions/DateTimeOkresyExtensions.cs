using System;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Okres daty zaczynający się od roku (kolumny analiz), więc napisy sortują się jak daty;
    /// kwartał i tydzień liczone jak w KwartalNr i TydzienWRoku.
    /// </summary>
    public static class DateTimeOkresyExtensions
    {
        /// <summary>
        /// Rok i kwartał, np. 12 maja 2023 daje "2023 Q2".
        /// </summary>
        public static string RokKwartal(this DateTime data)
        {
            return string.Format("{0} {1}", data.Year, data.KwartalNr());
        }

        /// <summary>
        /// Rok, numer miesiąca i jego nazwa w bieżącej kulturze, np. "2023-05 maj".
        /// </summary>
        public static string RokNrMcaMiesiac(this DateTime data)
        {
            return string.Format("{0}-{1:00} {2}", data.Year, data.Month, data.ToString("MMMM"));
        }

        /// <summary>
        /// Rok i tydzień w roku, np. "2023 T05".
        /// </summary>
        public static string RokTydzienWRoku(this DateTime data)
        {
            return string.Format("{0} T{1:00}", data.Year, data.TydzienWRoku());
        }
    }
}
