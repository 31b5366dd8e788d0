using System.Drawing;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Porównywanie obrazów.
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
    }
}
