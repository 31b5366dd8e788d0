using System.Globalization;
using System.Linq;
using System.Text;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Zamiana tekstu z kwotą (np. "-1 234,56", "1,234.56 PLN", "0.1098") na liczbę, bez względu na
    /// separator dziesiętny; tekst bez liczby daje 0.
    /// </summary>
    public static class KonwersjeTekstu
    {
        public static decimal ToDecimal(this string tekst)
        {
            return decimal.TryParse(normalizujLiczbe(tekst), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out decimal wynik) ? wynik : 0m;
        }

        /// <summary>
        /// Jak ToDecimal, ale tekst bez liczby (np. pusta kolumna salda) daje null.
        /// </summary>
        public static decimal? ToNullableDecimal(this string tekst)
        {
            return decimal.TryParse(normalizujLiczbe(tekst), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out decimal wynik) ? wynik : (decimal?)null;
        }

        /// <summary>
        /// Czy tekst jest liczbą całkowitą (np. "12", " -3 ")?
        /// </summary>
        public static bool IsInteger(this string tekst)
        {
            return int.TryParse(tekst?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// Liczba całkowita z tekstu; tekst bez liczby całkowitej daje 0.
        /// </summary>
        public static int ToInt32(this string tekst)
        {
            return int.TryParse(tekst?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int wynik) ? wynik : 0;
        }

        public static double ToDouble(this string tekst)
        {
            return double.TryParse(normalizujLiczbe(tekst), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double wynik) ? wynik : 0d;
        }

        /// <summary>
        /// Zostawia cyfry, znak i wykładnik; ostatni z separatorów ',' i '.' jest dziesiętnym, pozostałe
        /// (separatory tysięcy) są usuwane.
        /// </summary>
        private static string normalizujLiczbe(string tekst)
        {
            if (string.IsNullOrWhiteSpace(tekst))
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            string t = tekst.Trim();
            for (int i = 0; i < t.Length; i++)
            {
                char c = t[i];
                if (char.IsDigit(c) || c == ',' || c == '.' || c == '-' || c == '+')
                    sb.Append(c);
                else if (c == '\u2212')
                    sb.Append('-');
                // wykładnik tylko między cyframi ("1E-05"), nie litera kodu waluty ("EUR")
                else if ((c == 'E' || c == 'e') && i > 0 && char.IsDigit(t[i - 1]) && i + 1 < t.Length && (char.IsDigit(t[i + 1]) || t[i + 1] == '-' || t[i + 1] == '+'))
                    sb.Append('E');
            }

            string liczba = sb.ToString();
            int ostatniSeparator = liczba.LastIndexOfAny(new[] { ',', '.' });
            if (ostatniSeparator < 0)
                return liczba;

            string czescCalkowita = new string(liczba.Substring(0, ostatniSeparator).Where(c => c != ',' && c != '.').ToArray());
            return czescCalkowita + "." + liczba.Substring(ostatniSeparator + 1);
        }
    }
}
