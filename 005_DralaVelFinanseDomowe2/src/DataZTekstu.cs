using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Odczyt daty z tekstu wklejonego przez użytkownika (np. ze schowka).
    /// </summary>
    public static class DataZTekstu
    {
        /// <summary>
        /// Data zapisana w tekście w kulturze bieżącej, a gdy ta jej nie rozpozna, w kulturze
        /// niezmiennej (np. "2023-05-12"); tekst pusty lub niebędący datą daje null.
        /// </summary>
        public static DateTime? ToNullableDate(this string tekst)
        {
            if (string.IsNullOrWhiteSpace(tekst))
                return null;

            DateTime wynik;
            if (DateTime.TryParse(tekst.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out wynik)
                || DateTime.TryParse(tekst.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out wynik))
                return wynik;

            return null;
        }
    }
}
