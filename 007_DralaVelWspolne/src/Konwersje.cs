using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Zamiany danych: obraz na bajty i z powrotem, tekst na Base64 i z powrotem, numer kolumny
    /// arkusza na jej nazwę literową.
    /// </summary>
    public static class Konwersje
    {
        /// <summary>
        /// Obraz zapisany jako PNG; null daje null.
        /// </summary>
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
        /// Obraz z bajtów; brak bajtów daje null.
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
        /// Tekst (UTF-8) zapisany w Base64; null daje null.
        /// </summary>
        public static string KodujDoBase64String(this string tekst)
        {
            return tekst == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(tekst));
        }

        /// <summary>
        /// Tekst odczytany z Base64; null lub pusty daje ten sam tekst.
        /// </summary>
        public static string DekodujZBase64String(this string tekstBase64)
        {
            return string.IsNullOrEmpty(tekstBase64) ? tekstBase64 : Encoding.UTF8.GetString(Convert.FromBase64String(tekstBase64));
        }

        /// <summary>
        /// Nazwa kolumny arkusza dla jej numeru liczonego od 1: 1 daje "A", 26 "Z", 27 "AA".
        /// </summary>
        public static string NumerNaNazweKolumny(this int numer)
        {
            var nazwa = string.Empty;

            for (; numer > 0; numer = (numer - 1) / 26)
                nazwa = (char)('A' + (numer - 1) % 26) + nazwa;

            return nazwa;
        }

        /// <summary>
        /// Strumień z bajtami tekstu (UTF-8).
        /// </summary>
        public static Stream ToStream(this string tekst)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(tekst ?? string.Empty));
        }
    }
}
