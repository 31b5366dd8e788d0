using System;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Daty: czas uniksowy (sekundy od 1970-01-01 UTC, tak zapisywana jest DataModyfikacji),
    /// rocznice i liczbowy zapis chwili.
    /// </summary>
    public static class DateTimeExtensions
    {
        private static readonly DateTime poczatekEpoki = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime FromUnixTime(this long sekundy)
        {
            return poczatekEpoki.AddSeconds(sekundy);
        }

        /// <summary>
        /// Data bez rodzaju (Unspecified) liczona jest jak UTC, data lokalna jest przeliczana na UTC.
        /// </summary>
        public static long ToUnixTime(this DateTime data)
        {
            if (data.Kind == DateTimeKind.Local)
                data = data.ToUniversalTime();
            return (long)(data - new DateTime(poczatekEpoki.Ticks, data.Kind)).TotalSeconds;
        }

        public static long? ToUnixTime(this DateTime? data)
        {
            return data?.ToUnixTime();
        }

        /// <summary>
        /// Ten sam dzień z bieżącą godziną.
        /// </summary>
        public static DateTime AktualizujCzasNaAktualny(this DateTime data)
        {
            return data.Date + DateTime.Now.TimeOfDay;
        }

        /// <summary>
        /// Najbliższa rocznica daty (np. urodzin) przypadająca dziś lub później; 29 lutego
        /// w roku nieprzestępnym przypada 28 lutego.
        /// </summary>
        public static DateTime ObliczNajblizszaRocznice(this DateTime data)
        {
            DateTime dzis = DateTime.Today;
            DateTime rocznica = rocznicaWRoku(data, dzis.Year);
            return rocznica < dzis ? rocznicaWRoku(data, dzis.Year + 1) : rocznica;
        }

        /// <summary>
        /// Chwila jako liczba MMddHHmmss, np. 12 marca 14:05:09 daje 312140509.
        /// </summary>
        public static int ToInt(this DateTime data)
        {
            return int.Parse(data.ToString("MMddHHmmss"));
        }

        /// <summary>
        /// Czy data leży w przedziale od..do (oba końce włącznie)?
        /// </summary>
        public static bool MiesciSieWPrzedzialeDat(this DateTime data, DateTime od, DateTime @do)
        {
            return data >= od && data <= @do;
        }

        /// <summary>
        /// Kwartał daty, np. 12 maja daje "Q2".
        /// </summary>
        public static string KwartalNr(this DateTime data)
        {
            return "Q" + data.Kwartal();
        }

        /// <summary>
        /// Kwartał z rokiem, np. "Q2 2023"; klucz grupowania po kwartałach.
        /// </summary>
        public static string KwartalNrRok(this DateTime data)
        {
            return string.Format("{0} {1}", data.KwartalNr(), data.Year);
        }

        /// <summary>
        /// Numer kwartału daty (1-4), np. 12 maja daje 2.
        /// </summary>
        public static int Kwartal(this DateTime data)
        {
            return (data.Month - 1) / 3 + 1;
        }

        /// <summary>
        /// Pierwszy dzień kwartału daty, np. 12 maja 2023 daje 1 kwietnia 2023.
        /// </summary>
        public static DateTime PierwszyDzienKwartalu(this DateTime data)
        {
            return new DateTime(data.Year, (data.Kwartal() - 1) * 3 + 1, 1);
        }

        /// <summary>
        /// Numer tygodnia w miesiącu, liczonego po 7 dni od pierwszego dnia miesiąca (1-5): 1-7 to
        /// tydzień 1, 29-31 tydzień 5; który raz w miesiącu wypada dzień tygodnia tej daty.
        /// </summary>
        public static int TydzienWMiesiacu(this DateTime data)
        {
            return (data.Day - 1) / 7 + 1;
        }

        /// <summary>
        /// Numer tygodnia w roku, liczonego po 7 dni od 1 stycznia (tak jak okres tygodniowy):
        /// 1-7 stycznia to tydzień 1, 8 stycznia zaczyna tydzień 2.
        /// </summary>
        public static int TydzienWRoku(this DateTime data)
        {
            return (data.DayOfYear - 1) / 7 + 1;
        }

        /// <summary>
        /// Tydzień z rokiem, np. "T05 2023"; klucz grupowania po tygodniach.
        /// </summary>
        public static string TydzienWRokuRok(this DateTime data)
        {
            return string.Format("T{0:00} {1}", data.TydzienWRoku(), data.Year);
        }

        /// <summary>
        /// Nazwa miesiąca z rokiem w bieżącej kulturze, np. "maj 2023"; klucz grupowania po miesiącach.
        /// </summary>
        public static string MiesiacRok(this DateTime data)
        {
            return string.Format("{0} {1}", data.ToString("MMMM"), data.Year);
        }

        private static DateTime rocznicaWRoku(DateTime data, int rok)
        {
            int dzien = Math.Min(data.Day, DateTime.DaysInMonth(rok, data.Month));
            return new DateTime(rok, data.Month, dzien);
        }
    }

    /// <summary>
    /// Rzutowanie tablic obiektów.
    /// </summary>
    public static class ConvertExtensions
    {
        public static T[] ConvertObjects<T>(object[] obiekty)
        {
            if (obiekty == null)
                return null;

            var wynik = new T[obiekty.Length];
            for (int i = 0; i < obiekty.Length; i++)
                wynik[i] = (T)obiekty[i];
            return wynik;
        }
    }
}
