using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Kultury (języki i waluty) oraz zapis kwot i tekstów według nich.
    /// </summary>
    public static class CultureInfoHelper
    {
        /// <summary>
        /// Kultura o podanej nazwie, np. "pl-PL"; pusta lub nieznana nazwa daje kulturę bieżącą.
        /// </summary>
        public static CultureInfo GetCultureInfo(string nazwaKultury)
        {
            if (string.IsNullOrEmpty(nazwaKultury))
                return CultureInfo.CurrentCulture;

            try
            {
                return CultureInfo.GetCultureInfo(nazwaKultury);
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.CurrentCulture;
            }
        }

        /// <summary>
        /// Format waluty z tyloma miejscami po przecinku, ile ma kwota, lecz nie mniej niż dwoma: 0.0125 daje "C4".
        /// </summary>
        public static string GetCurrencyStringFormatForValue(decimal wartosc)
        {
            var miejsca = (decimal.GetBits(wartosc / 1.000000000000000000000000000000000m)[3] >> 16) & 0xFF;
            return "C" + Math.Max(2, miejsca);
        }

        /// <summary>
        /// Czy kwota wyświetlona w walucie kultury (zaokrąglona do jej miejsc po przecinku) jest tą samą kwotą?
        /// </summary>
        public static bool KwotyTakieSame(decimal kwota, CultureInfo kultura)
        {
            var miejsca = (kultura ?? CultureInfo.CurrentCulture).NumberFormat.CurrencyDecimalDigits;
            return Math.Round(kwota, miejsca) == kwota;
        }

        /// <summary>
        /// Tekst bez znaków diakrytycznych, np. "źdźbło" daje "zdzblo".
        /// </summary>
        public static string Transliterate(string tekst)
        {
            if (string.IsNullOrEmpty(tekst))
                return tekst;

            var rozlozony = tekst.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD);
            return new string(rozlozony.Where(z => CharUnicodeInfo.GetUnicodeCategory(z) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }
    }
}
