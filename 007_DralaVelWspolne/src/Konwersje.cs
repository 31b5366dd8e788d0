using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Konwersje wartości: tekst do i z Base64 (UTF-8), obraz do i z tablicy bajtów (PNG), numer
    /// kolumny arkusza na jej nazwę.
    /// </summary>
    public static class Konwersje
    {
        /// <summary>
        /// null zostaje null.
        /// </summary>
        public static string KodujDoBase64String(string tekst)
        {
            return tekst == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(tekst));
        }

        /// <summary>
        /// null zostaje null.
        /// </summary>
        public static string DekodujZBase64String(string tekst)
        {
            return tekst == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(tekst));
        }

        public static byte[] ImageToByteArray(Image obraz)
        {
            if (obraz == null)
                return null;

            using (var strumien = new MemoryStream())
            {
                // A copy is saved, so an image whose own format has no encoder still saves as PNG.
                using (var kopia = new Bitmap(obraz))
                    kopia.Save(strumien, ImageFormat.Png);
                return strumien.ToArray();
            }
        }

        /// <summary>
        /// Pusta lub null tablica daje null.
        /// </summary>
        public static Image ByteArrayToImage(byte[] bajty)
        {
            if (bajty == null || bajty.Length == 0)
                return null;

            using (var strumien = new MemoryStream(bajty))
            using (var obraz = Image.FromStream(strumien))
                return new Bitmap(obraz);
        }

        /// <summary>
        /// Nazwa kolumny arkusza dla jej numeru liczonego od 1: 1 daje "A", 26 "Z", 27 "AA".
        /// </summary>
        public static string NumerNaNazweKolumny(int numer)
        {
            var nazwa = new StringBuilder();
            while (numer > 0)
            {
                int reszta = (numer - 1) % 26;
                nazwa.Insert(0, (char)('A' + reszta));
                numer = (numer - 1) / 26;
            }
            return nazwa.ToString();
        }
    }
}
