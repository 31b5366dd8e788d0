namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Formatowanie tekstu.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// string.Format wywołany na wzorcu, np. "{0} ({1})".FormatString("usuń", "niezalecane").
        /// </summary>
        public static string FormatString(this string wzorzec, params object[] argumenty)
        {
            return string.Format(wzorzec, argumenty);
        }
    }
}
