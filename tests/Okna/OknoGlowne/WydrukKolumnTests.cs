using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Program → Drukuj na zakładce Wydatki, bez drukarki do pliku: każda wartość stoi pod nagłówkiem swojej kolumny.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WydrukWydatkowMaKazdaWartoscPodNaglowkiemSwojejKolumny()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var kategoria = dodajKategorie("Jedzenie");
            foreach (var kwota in new[] { 30m, 1234.56m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // strona w pliku to obraz JPEG (150 dpi, margines 150 punktów); trzy wiersze tekstu dzielą pas z tuszem na równe części, a kolumna zaczyna się po przerwie od 10 punktów
            using (var strona = wydrukujWydatki())
            {
                Func<int, int, bool> tusz = (x, y) => strona.GetPixel(x, y).GetBrightness() < 0.5f;
                var wiersze = Enumerable.Range(140, 120).Where(y => Enumerable.Range(140, strona.Width - 280).Any(x => tusz(x, y))).ToList();
                int wysokosc = (wiersze.Last() - wiersze[0] + 1) / 3; // nagłówek i dwa wydatki, wiersze równej wysokości
                var pasy = Enumerable.Range(0, 3).Select(i => Enumerable.Range(wiersze[0] + i * wysokosc, wysokosc)).ToList();
                Func<int[], int[]> kolumny = pas =>
                {
                    var z = Enumerable.Range(140, strona.Width - 280).Where(x => pas.Any(y => tusz(x, y))).ToList();
                    return z.Where((x, i) => i == 0 || x - z[i - 1] > 10).ToArray();
                };
                var naglowki = kolumny(pasy[0].ToArray());
                foreach (var pas in pasy.Skip(1))
                    Assert.All(kolumny(pas.ToArray()), x => Assert.Contains(naglowki, n => Math.Abs(n - x) <= 3));
            }
        }

        /// <summary>Program → Drukuj na zakładce Wydatki; zwraca stronę z pliku PDF.</summary>
        private Bitmap wydrukujWydatki()
        {
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                return wydrukuj(okno);
            }
        }

        /// <summary>
        /// Program → Drukuj: okno wydruku (bez drukarki) OK, potem okno nazwy pliku: ścieżka i Save; zwraca stronę z pliku PDF (obraz JPEG).
        /// </summary>
        private Bitmap wydrukuj(FormGlowny okno)
        {
            var wydruk = Path.Combine(folder, "wydruk.pdf");
            EventHandler dialogi = (s, e) =>
            {
                foreach (var kontrolki in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != okno).Select(f => wszystkie(f).ToList()).ToList())
                {
                    var nazwa = kontrolki.OfType<ComboBox>().FirstOrDefault(c => c.Text == "wydruk.pdf");
                    if (nazwa != null) nazwa.Text = wydruk;
                    kontrolki.OfType<Button>().FirstOrDefault(b => new[] { "OK", "Save" }.Contains(b.Text.Replace("&", "")))?.PerformClick();
                }
            };
            Application.Idle += dialogi;
            try { polecenie(okno, "Program", "Drukuj").PerformClick(); }
            finally { Application.Idle -= dialogi; }

            var pdf = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(wydruk));
            int poczatek = pdf.IndexOf("\xFF\xD8\xFF");
            return new Bitmap(new MemoryStream(File.ReadAllBytes(wydruk), poczatek, pdf.LastIndexOf("\xFF\xD9") + 2 - poczatek));
        }
    }
}
