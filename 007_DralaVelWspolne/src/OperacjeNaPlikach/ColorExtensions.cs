using System.Drawing;

namespace DralaVel.Wspolne.OperacjeNaPlikach
{
    /// <summary>
    /// Operacje na kolorach rysowanych obrazków.
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// Kolor odwrotny (negatyw) z tą samą przezroczystością, np. do tekstu czytelnego na tle w
        /// danym kolorze: biały daje czarny, (200, 30, 100) daje (55, 225, 155).
        /// </summary>
        public static Color Invert(this Color kolor)
        {
            return Color.FromArgb(kolor.A, 255 - kolor.R, 255 - kolor.G, 255 - kolor.B);
        }
    }
}
