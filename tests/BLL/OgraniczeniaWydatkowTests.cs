/*
 * Builds a database file holding a monthly settlement period, one person, one account, two expense
 * categories, a 500 limit on food for March, and four expenses. It then reopens the file and
 * checks what PoliczOgraniczenia computes. Nowa marks each record as newly added before it is
 * saved. Reopening the file makes the test read the limit and expenses back from storage rather
 * than from the objects built here. Period names are assigned from the period manager before the
 * limits are counted.
 */
using System;
using System.IO;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    public class OgraniczeniaWydatkowTests
    {
        /// <summary>Nowy rekord, jak tworzą go okna programu: z GUID i datą modyfikacji.</summary>
        private static T Nowa<T>(T encja) where T : Encja
        {
            // A fresh GUID, a UTC timestamp and the Dodano state mark the entity as a new record.
            // The same instance is returned, so the call can wrap an object initializer inline.
            encja.GUID = Encja.GetNewGuid();
            encja.DataModyfikacji = DateTime.UtcNow;
            encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            return encja;
        }

        [Fact]
        public void OgraniczenieKategorii_PodajeKwotePozostalaPoWydatkachZapisanychWPliku()
        {
            // The .fd2 file in the temp folder is the database under test. The finally block
            // deletes it.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fd2");
            try
            {
                var marzec = new DateTime(2024, 3, 10);
                int idKategorii, idInnejKategorii;
                Uzytkownik uzytkownik;

                using (var baza = new BazaDanychSQLite(plik))
                {
                    // Monthly periods starting at the start of the year make March a single, whole
                    // period.
                    var grupa = Nowa(new GrupaOsob { NazwaGrupy = "Dom", OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, new DateTime(2024, 1, 1), 0, null) });
                    baza.ZapiszGrupyOsob(new[] { grupa });
                    var osoba = Nowa(new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = Szyfrowanie.GenerujHaslo(string.Empty), DataDodania = marzec });
                    baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
                    // The currency comes from those the new database already holds, matched by
                    // symbol or by Polish culture. First throws if none match.
                    var waluta = baza.PobierzWaluty().First(w => w.Skrot == "zł" || w.NazwaKultury == "pl-PL");
                    var oszczednosc = Nowa(new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = waluta.IdWaluta, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, DataDodania = marzec });
                    baza.InsertOszczednosc(oszczednosc);
                    var jedzenie = Nowa(new KategoriaWydatkow { NazwaKategorii = "Jedzenie", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true });
                    var paliwo = Nowa(new KategoriaWydatkow { NazwaKategorii = "Paliwo", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true });
                    baza.ZapiszKategorieWydatkow(new[] { jedzenie, paliwo });
                    // The ids are read only after ZapiszKategorieWydatkow has stored both
                    // categories.
                    idKategorii = jedzenie.IdKategoriaWydatkow;
                    idInnejKategorii = paliwo.IdKategoriaWydatkow;

                    // Single expects the database to hold exactly one settings row at this point.
                    uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia().Single(), GrupaOsob = grupa };

                    // ograniczenie 500 zł na jedzenie w marcu, zapisane przez ograniczenia wydatków
                    using (var ograniczenia = new OgraniczeniaWydatkow(baza, grupa))
                    {
                        // The year's limits come back one per period. Single picks the one whose
                        // start and end dates enclose the 10th of March.
                        var naMarzec = ograniczenia.PobierzOgraniczeniaDlaKategoriiWRoku(idKategorii, 2024, grupa, new[] { waluta })
                            .Single(o => o.OkresRozliczeniowyDataPoczatkowa <= marzec && marzec <= o.OkresRozliczeniowyDataKoncowa);
                        naMarzec.KwotaOgraniczenia = 500m;
                        ograniczenia.ZapiszOgraniczenie(naMarzec);
                    }

                    // Builds a normal expense for the same person, currency and account; only the
                    // amount, date and category vary.
                    Func<decimal, DateTime, int, Wydatek> wydatek = (kwota, data, idKat) => Nowa(new Wydatek
                    {
                        Kwota = kwota, DataDodania = data, IdKategoriaWydatkow = idKat, IdOsoba = osoba.IdOsoba, IdWaluta = waluta.IdWaluta,
                        IdOszczednosc = oszczednosc.IdOszczednosc, TypWydatku = TypWydatku.Normalny
                    });
                    baza.ZapiszWydatki(new[]
                    {
                        wydatek(120.50m, marzec, idKategorii),
                        wydatek(79.50m, new DateTime(2024, 3, 25), idKategorii),
                        wydatek(300m, new DateTime(2024, 3, 12), idInnejKategorii), // inna kategoria
                        wydatek(40m, new DateTime(2024, 4, 2), idKategorii),        // inny okres
                    });
                }

                // odczyt z pliku tak, jak robi to program po uruchomieniu
                using (var baza = new BazaDanychSQLite(plik))
                using (var ograniczenia = new OgraniczeniaWydatkow(baza, uzytkownik.GrupaOsob))
                {
                    var menadzerOkresow = new MenadzerOkresow(uzytkownik);
                    var wydatki = baza.PobierzvWydatki();
                    // Each expense gets its period name from the same manager the program uses, so
                    // both March food expenses share one period name.
                    foreach (var w in wydatki)
                        w.NazwaOkresu = menadzerOkresow.ZwrocNazweOkresu(w.DataDodania);

                    // The same list is passed as both of the first two arguments. The results are
                    // then read back from the expense objects themselves.
                    ograniczenia.PoliczOgraniczenia(wydatki, wydatki, null);

                    var marcoweJedzenie = wydatki.Where(w => w.IdKategoriaWydatkow == idKategorii && w.DataDodania.Month == 3).ToList();
                    Assert.Equal(2, marcoweJedzenie.Count);
                    // Only March food expenses count toward this limit: 120.50 + 79.50 = 200 spent
                    // and 500 − 200 = 300 left. Both rows carry the same period totals, and the
                    // 300 fuel expense is excluded.
                    Assert.All(marcoweJedzenie, w => Assert.Equal(300m, w.PozostaloDoWykorzystaniaNaOkres));
                    Assert.All(marcoweJedzenie, w => Assert.Equal(200m, w.KwotaWydatkowNaOkres));
                    // bez ograniczenia na kwiecień i dla innej kategorii nie ma nic do wykorzystania
                    Assert.Null(wydatki.Single(w => w.DataDodania.Month == 4).PozostaloDoWykorzystaniaNaOkres);
                    Assert.Null(wydatki.Single(w => w.IdKategoriaWydatkow == idInnejKategorii).PozostaloDoWykorzystaniaNaOkres);
                }
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
