using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.Helpery
{
    /// <summary>
    /// Odczyt daty z komórki importowanego pliku według formatu wybranego w oknie importu
    /// (FormatDatyCzasu.Format).
    /// </summary>
    public static class FormatDatyCzasuRozszerzenia
    {
        /// <summary>
        /// Data zapisana w tekście w podanym formacie (w kulturze bieżącej, jak przykład formatu w
        /// oknie); tekst pusty lub niezgodny z formatem daje null. Pusty format: dowolny zapis daty
        /// rozpoznawany przez kulturę bieżącą.
        /// </summary>
        public static DateTime? ToNullableDateTime(this string tekst, string format)
        {
            if (string.IsNullOrWhiteSpace(tekst))
                return null;

            DateTime wynik;
            if (string.IsNullOrEmpty(format))
                return DateTime.TryParse(tekst.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out wynik) ? wynik : (DateTime?)null;

            return DateTime.TryParseExact(tekst.Trim(), format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out wynik) ? wynik : (DateTime?)null;
        }
    }
}
