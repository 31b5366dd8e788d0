using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Raport wydatków przewinięty paskiem arkusza pokazuje koło „Kto” w jego komórkach, a Program → Drukuj (do pliku) drukuje oba koła.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void RaportWydatkowPrzewijaWykresyZKomorkamiIDrukujeOba()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var kategoria = dodajKategorie("Jedzenie");
            var ewa = new Osoba { Imie = "Ewa", Nazwisko = "Nowak", NazwaWyswietlana = "Ewa Nowak", Haslo = "-", DataDodania = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertOsobaDoGrupyOsob(ewa, Grupa.IdGrupaOsob);
            foreach (var (osoba, kwota) in new[] { (Uzytkownik.IdOsoba, 30m), (ewa.IdOsoba, 70m) })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = osoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // jedno konto: koło „Czym zapłacono” ma tylko pierwszy kolor palety, drugi ma tylko koło „Kto” (dwie osoby)
            var kolory = new ChartControl().GetPaletteEntries(2).Select(k => k.Color).ToArray();
            using (var okno = PokazFormGlowny(rozmiar: new Size(1200, 900)))
            {
                pokazStrone(okno, "Raport wydatków");
                var siatka = wszystkie(okno).OfType<SpreadsheetControl>().Single(a => a.Visible).Controls.OfType<DataGridView>().Single();
                for (int i = 0; i < 3; i++) nacisnij(siatka, Keys.PageDown); // do końca arkusza: koło „Kto” jest w ostatnich wierszach
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.True(punktyWKolorze(siatka, kolory[1]) > 1000);

                // strona w pliku to obraz JPEG: wiersze z kolorem koła (z dokładnością JPEG) tworzą dwa pasy, po jednym na koło
                using (var strona = wydrukuj(okno))
                {
                    Func<Color, bool> kolo = c => Math.Abs(c.R - kolory[0].R) + Math.Abs(c.G - kolory[0].G) + Math.Abs(c.B - kolory[0].B) < 40;
                    var wiersze = Enumerable.Range(0, strona.Height).Where(y => Enumerable.Range(0, strona.Width / 2).Any(x => kolo(strona.GetPixel(2 * x, y)))).ToList();
                    Assert.Equal(2, wiersze.Where((y, i) => i == 0 || y - wiersze[i - 1] > 10).Count());
                }
            }
        }
    }
}
