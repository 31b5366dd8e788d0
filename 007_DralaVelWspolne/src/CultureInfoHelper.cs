using System;
using System.Collections.Generic;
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
        /// Kryptowaluty i jednostki, które nie są kulturami systemu: nazwa daje kulturę polską
        /// z symbolem jednostki (po kwocie) i jej liczbą miejsc po przecinku.
        /// </summary>
        public static readonly Dictionary<string, CultureInfo> Cultures = new Dictionary<string, CultureInfo>()
        {
            { "Bitcoin", kulturaJednostki("BTC", 8) },
            { "Litecoin", kulturaJednostki("LTC", 8) },
            { "Ven", kulturaJednostki("VEN", 2) },
            { "Sztuki", kulturaJednostki("szt.", 0) },
            { "Punkty", kulturaJednostki("pkt", 0) },
            { "Litr", kulturaJednostki("l", 2) },
            { "Kilogram", kulturaJednostki("kg", 3) },
            { "Tona", kulturaJednostki("t", 3) },
            { "Kwintal", kulturaJednostki("q", 3) },
            { "Uncja", kulturaJednostki("oz", 3) },
            { "Kubik", kulturaJednostki("m³", 3) },
            { "Bitcoin Cash", kulturaJednostki("BCH", 8) },
            { "XRP", kulturaJednostki("XRP", 6) },
            { "Ether", kulturaJednostki("ETH", 8) },
        };

        private static CultureInfo kulturaJednostki(string symbol, int miejscPoPrzecinku)
        {
            var kultura = (CultureInfo)new CultureInfo("pl-PL").Clone();
            kultura.NumberFormat.CurrencySymbol = symbol;
            kultura.NumberFormat.CurrencyDecimalDigits = miejscPoPrzecinku;
            kultura.NumberFormat.CurrencyPositivePattern = 3;
            kultura.NumberFormat.CurrencyNegativePattern = 8;
            return kultura;
        }

        /// <summary>
        /// Kultura o podanej nazwie, np. "pl-PL"; pusta lub nieznana nazwa daje kulturę bieżącą.
        /// </summary>
        public static CultureInfo GetCultureInfo(string nazwaKultury)
        {
            if (string.IsNullOrEmpty(nazwaKultury))
                return CultureInfo.CurrentCulture;

            if (Cultures.TryGetValue(nazwaKultury, out CultureInfo kulturaUzytkownika))
                return kulturaUzytkownika;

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
        public static bool KwotyTakieSame(this decimal kwota, CultureInfo kultura)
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
