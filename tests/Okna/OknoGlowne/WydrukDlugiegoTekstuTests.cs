using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Program → Drukuj na zakładce Wydatki, bez drukarki do pliku: długi komentarz zwężony na stronę zostaje w swojej kolumnie.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WydrukWydatkowZDlugimKomentarzemTrzymaGoWJegoKolumnie()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var kategoria = dodajKategorie("Jedzenie");
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 39.1m, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz,
                Komentarz = string.Concat(Enumerable.Repeat("zakupy na cały tydzień dla domu ", 3)) + "i coś jeszcze na nowo" });
            // strona w pliku to obraz JPEG, jak w teście WydrukWydatkowMaKazdaWartoscPodNaglowkiemSwojejKolumny; w wierszu wydatku komentarz jest ostatnią komórką z tekstem (kolumny
            // wykorzystania budżetu po nim są puste): jego tusz kończy się przed nagłówkiem następnej kolumny (po przerwie od 10 punktów)
            using (var strona = wydrukujWydatki())
            {
                Func<int, int, bool> tusz = (x, y) => strona.GetPixel(x, y).GetBrightness() < 0.5f;
                var wiersze = Enumerable.Range(140, 120).Where(y => Enumerable.Range(140, strona.Width - 280).Any(x => tusz(x, y))).ToList();
                int wysokosc = (wiersze.Last() - wiersze[0] + 1) / 2; // nagłówek i wydatek
                Func<int, List<int>> zTuszem = od => Enumerable.Range(140, strona.Width - 280).Where(x => Enumerable.Range(od, wysokosc).Any(y => tusz(x, y))).ToList();
                var naglowek = zTuszem(wiersze[0]);
                Assert.True(zTuszem(wiersze[0] + wysokosc).Last() < naglowek.Where((x, i) => i > 0 && x - naglowek[i - 1] > 10).Last());
            }
        }
    }
}
