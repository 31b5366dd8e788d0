using System.IO;
using System.IO.Compression;
using System.Text;

namespace DralaVel.Wspolne.ObslugaZIP
{
    /// <summary>
    /// Kompresja długich tekstów zapisywanych w bazie w kolumnach BLOB: tekst UTF-8 w GZip.
    /// </summary>
    public static class ZIP
    {
        /// <summary>
        /// null zostaje null.
        /// </summary>
        public static byte[] KompresujString(this string tekst)
        {
            if (tekst == null)
                return null;

            using (var wynik = new MemoryStream())
            {
                using (var gzip = new GZipStream(wynik, CompressionMode.Compress))
                {
                    byte[] bajty = Encoding.UTF8.GetBytes(tekst);
                    gzip.Write(bajty, 0, bajty.Length);
                }
                return wynik.ToArray();
            }
        }

        /// <summary>
        /// null zostaje null.
        /// </summary>
        public static string DekompresujString(this byte[] bajty)
        {
            if (bajty == null)
                return null;

            using (var wejscie = new MemoryStream(bajty))
            using (var gzip = new GZipStream(wejscie, CompressionMode.Decompress))
            using (var czytnik = new StreamReader(gzip, Encoding.UTF8))
                return czytnik.ReadToEnd();
        }
    }
}
