using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Porównywanie i barwienie obrazów.
    /// </summary>
    public static class ImageExtensions
    {
        /// <summary>
        /// Czy oba obrazy mają ten sam rozmiar i te same piksele? Dwa null są równe, null i obraz nie.
        /// </summary>
        public static bool CompareToImage(this Image obraz, Image innyObraz)
        {
            if (obraz == null || innyObraz == null)
                return obraz == innyObraz;
            if (ReferenceEquals(obraz, innyObraz))
                return true;
            if (obraz.Size != innyObraz.Size)
                return false;

            using (var a = new Bitmap(obraz))
            using (var b = new Bitmap(innyObraz))
            {
                for (int x = 0; x < a.Width; x++)
                    for (int y = 0; y < a.Height; y++)
                        if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb())
                            return false;
            }
            return true;
        }

        /// <summary>
        /// Kopia obrazu w formacie 32 bity ARGB (z kanałem przezroczystości), niezależna od oryginału.
        /// </summary>
        public static Bitmap Format32bppArgbCopy(this Bitmap obraz)
        {
            var kopia = new Bitmap(obraz.Width, obraz.Height, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(kopia))
            {
                g.DrawImage(obraz, new Rectangle(0, 0, obraz.Width, obraz.Height));
            }
            return kopia;
        }

        /// <summary>
        /// Kolory najczęściej występujące w obrazie, od najczęstszego, najwyżej podana liczba;
        /// piksele całkiem przezroczyste (tło ikony) są pomijane.
        /// </summary>
        public static IEnumerable<Color> PobierzNajczesciejUzyteKolory(this Bitmap obraz, int ilosc)
        {
            var licznik = new Dictionary<int, int>();
            for (int x = 0; x < obraz.Width; x++)
                for (int y = 0; y < obraz.Height; y++)
                {
                    var piksel = obraz.GetPixel(x, y);
                    if (piksel.A == 0)
                        continue;
                    var argb = piksel.ToArgb();
                    licznik.TryGetValue(argb, out int ile);
                    licznik[argb] = ile + 1;
                }

            return licznik.OrderByDescending(k => k.Value).ThenBy(k => k.Key).Take(ilosc).Select(k => Color.FromArgb(k.Key)).ToList();
        }

        /// <summary>
        /// Nowy obraz, w którym piksele w kolorze filtru StaryKolor (z jego tolerancją) mają kolor
        /// NowyKolor; przezroczystość każdego piksela zostaje, pozostałe piksele są bez zmian.
        /// </summary>
        public static Bitmap ColorSubstitution(this Bitmap obraz, ColorSubstitutionFilter filtr)
        {
            var wynik = obraz.Format32bppArgbCopy();
            // tolerancja w procentach pełnego zakresu składowej (0-255)
            var roznica = filtr.Tolerancja * 255 / 100;
            for (int x = 0; x < wynik.Width; x++)
                for (int y = 0; y < wynik.Height; y++)
                {
                    var piksel = wynik.GetPixel(x, y);
                    if (piksel.A == 0)
                        continue;
                    if (Math.Abs(piksel.R - filtr.StaryKolor.R) <= roznica
                        && Math.Abs(piksel.G - filtr.StaryKolor.G) <= roznica
                        && Math.Abs(piksel.B - filtr.StaryKolor.B) <= roznica)
                    {
                        wynik.SetPixel(x, y, Color.FromArgb(piksel.A, filtr.NowyKolor.R, filtr.NowyKolor.G, filtr.NowyKolor.B));
                    }
                }
            return wynik;
        }
    }

    /// <summary>
    /// Parametry barwienia obrazu (ColorSubstitution): kolor zamieniany, kolor nowy i tolerancja
    /// w procentach (0-100) różnicy każdej składowej RGB.
    /// </summary>
    public class ColorSubstitutionFilter
    {
        public Color StaryKolor { get; set; }
        public Color NowyKolor { get; set; }
        public int Tolerancja { get; set; }
    }
}
