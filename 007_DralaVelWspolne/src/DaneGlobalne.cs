using System;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Wartości wspólne dla całego programu.
    /// </summary>
    public static class DaneGlobalne
    {
        /// <summary>
        /// Porównywanie tekstów wpisywanych przez użytkownika (nazwy, znaczniki): bez rozróżniania
        /// wielkości liter, według kultury bieżącej.
        /// </summary>
        public static StringComparer String_Comparer => StringComparer.CurrentCultureIgnoreCase;
    }
}
