using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Porównania tekstów według kultury niezmiennej, z pominięciem wielkości liter lub bez.
    /// Null równa się tylko null i jest mniejszy od każdego tekstu.
    /// </summary>
    public static class PorownywanieTekstu
    {
        public static bool EqualsUseInvariantCulture(this string tekst, string innyTekst, bool ignorujWielkoscLiter = false)
        {
            return CompareToUseInvariantCulture(tekst, innyTekst, ignorujWielkoscLiter) == 0;
        }

        public static int CompareToUseInvariantCulture(this string tekst, string innyTekst, bool ignorujWielkoscLiter)
        {
            return string.Compare(tekst, innyTekst, ignorujWielkoscLiter, CultureInfo.InvariantCulture);
        }
    }
}
