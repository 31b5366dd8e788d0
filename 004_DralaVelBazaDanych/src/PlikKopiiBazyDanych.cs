/*
 * Describes a database backup file: its path, its size and the time the backup was made. It also
 * builds new backup names that carry a timestamp. The name pattern and the date format are shared,
 * so a name made by GenerujNazwePlikuKopiiBazyDanych parses back into DataUtworzeniaKopii.
 */
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace DralaVel.BazaDanych
{
    public class PlikKopiiBazyDanych
    {
        /// <summary>
        /// N takes everything before the final underscore and timestamp, and D takes the timestamp,
        /// anchored at the end of the name without its extension.
        /// </summary>
        private const string MASKA = @"(?<N>.{1,})_(?<D>\d{4}[.]\d{2}[.]\d{2}_\d{2}[.]\d{2})$";
        private const string FORMAT_DATY = "yyyy.MM.dd_HH.mm";

        public string SciezkaDoPliku { get; private set; }
        public long Rozmiar { get; set; }
        public string RozmiarWyswietlany { get => Rozmiar.BytesToString(); }
        public DateTime DataUtworzeniaKopii { get; set; }

        public PlikKopiiBazyDanych(string sciezkaDoPliku)
        {
            SciezkaDoPliku = sciezkaDoPliku;

            // For a missing file, Rozmiar and DataUtworzeniaKopii keep their default values.
            if (Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
            {
                FileInfo plik = new FileInfo(sciezkaDoPliku);

                Rozmiar = plik.Length;

                if (Regex.IsMatch(Path.GetFileNameWithoutExtension(sciezkaDoPliku), MASKA))
                {
                    DataUtworzeniaKopii = DateTime.ParseExact(Regex.Replace(Path.GetFileNameWithoutExtension(sciezkaDoPliku), MASKA, @"${D}"), FORMAT_DATY, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Names without the timestamp fall back to the file system's creation time.
                    DataUtworzeniaKopii = plik.CreationTime;
                }
            }
        }

        public static string GenerujNazwePlikuKopiiBazyDanych(string sciezkaDoPlikuZDanymi)
        {
            // For dane.db this gives dane_, then the current local time as yyyy.MM.dd_HH.mm, then
            // .db, with the directory dropped.
            return string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(sciezkaDoPlikuZDanymi), DateTime.Now.ToString(FORMAT_DATY), Path.GetExtension(sciezkaDoPlikuZDanymi));
        }
    }
}
