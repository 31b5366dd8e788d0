namespace DralaVel.Wspolne
{
    /// <summary>
    /// Wycinanie fragmentów tekstu.
    /// </summary>
    public static class OperacjeNaTekscie
    {
        /// <summary>
        /// Tekst między pierwszym wystąpieniem znacznika początku a najbliższym po nim znacznikiem
        /// końca, np. "a {0} 7 {1}" między "{0}" i "{1}" daje " 7 "; brak któregoś znacznika daje
        /// pusty tekst.
        /// </summary>
        public static string GetSubstringBetweenTwoString(this string tekst, string poczatek, string koniec)
        {
            if (string.IsNullOrEmpty(tekst) || string.IsNullOrEmpty(poczatek) || string.IsNullOrEmpty(koniec))
                return string.Empty;

            int start = tekst.IndexOf(poczatek, System.StringComparison.Ordinal);
            if (start < 0)
                return string.Empty;
            start += poczatek.Length;

            int stop = tekst.IndexOf(koniec, start, System.StringComparison.Ordinal);
            return stop < 0 ? string.Empty : tekst.Substring(start, stop - start);
        }
    }
}
