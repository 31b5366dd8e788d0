/*
 * Tests for BazaDanychSQLite against fresh data files in the temp folder. The tests check that the
 * schema commands create every table and view, that a file reopens with its starting currencies
 * unchanged, and that expenses and incomes come back through the views and can be filtered by a
 * condition string. They also check that the two note flags are stored independently, and how
 * KategoriaWydatkow.UtworzDrzewoInt builds its id tree. Each test gets its own directory from
 * nowyPlik, so no test reuses another's file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.DAL
{
    public class BazaDanychSQLiteTests
    {
        /// <summary>
        /// Joins the table commands and the view commands into one sequence for the schema test.
        /// </summary>
        private class BazaZeSchematem : BazaDanychSQLite
        {
            public BazaZeSchematem(string plik) : base(plik) { }

            public IEnumerable<string> PoleceniaSchematu() => utworzPoleceniaTworzaceTabele().Concat(utworzPoleceniaTworzaceWidoki());
        }

        /// <summary>
        /// Every call creates a new random directory and returns the path of a data file inside it.
        /// The file itself is not created here.
        /// </summary>
        private static string nowyPlik() =>
            Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");

        /// <summary>
        /// Reads the names of all tables and views over a separate connection. Matching ignores
        /// case, as SQLite does for identifiers.
        /// </summary>
        private static HashSet<string> obiektyWPliku(string plik)
        {
            var nazwy = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var polaczenie = new SQLiteConnection("Data Source=" + plik))
            {
                polaczenie.Open();
                using (var polecenie = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type IN ('table', 'view')", polaczenie))
                using (var czytnik = polecenie.ExecuteReader())
                    while (czytnik.Read())
                        nazwy.Add(czytnik.GetString(0));
            }
            return nazwy;
        }

        [Fact]
        public void NowyPlikDanychMaKazdaTabeleIWidokSchematuIOtwieraSiePonownie()
        {
            var plik = nowyPlik();
            List<string> nazwySchematu;
            int iloscWalut;
            using (var baza = new BazaZeSchematem(plik))
            {
                // Keeps the quoted name from every CREATE TABLE or CREATE VIEW IF NOT EXISTS
                // command. Other commands fail the match and are dropped, and Distinct removes
                // repeats. For example, CREATE TABLE IF NOT EXISTS "Wydatek" (...) gives Wydatek.
                nazwySchematu = baza.PoleceniaSchematu()
                    .Select(p => Regex.Match(p, @"CREATE\s+(?:TABLE|VIEW)\s+IF\s+NOT\s+EXISTS\s+""(\w+)""", RegexOptions.IgnoreCase))
                    .Where(m => m.Success).Select(m => m.Groups[1].Value).Distinct().ToList();
                // Counts the currencies written when the file was created; the reopening check
                // compares against this count.
                iloscWalut = baza.PobierzWaluty().Count;
            }

            // These two names prove the pattern matched both tables and views. Without them, an
            // empty list would pass the subset check below.
            Assert.Contains("Wydatek", nazwySchematu);
            Assert.Contains("vPrzychod", nazwySchematu);
            var wPliku = obiektyWPliku(plik);
            // Every object named in the schema must exist in the file; extra objects in the file
            // are allowed.
            Assert.Empty(nazwySchematu.Where(n => !wPliku.Contains(n)));
            // A new file must already hold its starting currencies.
            Assert.True(iloscWalut > 0);

            // the data file exists now: opening it again keeps the schema and writes the starting currencies once
            using (var baza = new BazaDanychSQLite(plik))
                Assert.Equal(iloscWalut, baza.PobierzWaluty().Count);
        }

        [Fact]
        public void WydatekIPrzychodWracajaPrzezWidokiAWarunekOdfiltrowuje()
        {
            var plik = nowyPlik();
            // UTC time is used only for the modification stamps; the record dates are fixed so
            // that the assertions can compare them.
            var teraz = DateTime.UtcNow;
            using (var baza = new BazaDanychSQLite(plik))
            {
                var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                // The group is inserted first because the person and categories are attached to
                // its id.
                baza.InsertGrupaOsob(grupa);
                var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
                var pln = baza.PobierzWaluty().First(w => w.Skrot == "PLN");
                var portfel = new Oszczednosc { IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = pln.IdWaluta, Nazwa = "Portfel", DataDodania = teraz, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertOszczednosc(portfel);
                var pieczywo = new KategoriaWydatkow { IdGrupaOsob = grupa.IdGrupaOsob, NazwaKategorii = "Pieczywo", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                var paliwo = new KategoriaWydatkow { IdGrupaOsob = grupa.IdGrupaOsob, NazwaKategorii = "Paliwo", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertKategoriaWydatkow(pieczywo);
                baza.InsertKategoriaWydatkow(paliwo);
                var pensja = new KategoriaPrzychodow { IdGrupaOsob = grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertKategoriaPrzychodow(pensja);

                // Two expenses in different categories (12.34 and 250) and one income (5432.10),
                // all in PLN from the same wallet.
                baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = pieczywo.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = osoba.IdOsoba, IdWaluta = pln.IdWaluta, Kwota = 12.34m, DataDodania = new DateTime(2024, 3, 5), GUID = Encja.GetNewGuid(), DataModyfikacji = teraz });
                baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = paliwo.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = osoba.IdOsoba, IdWaluta = pln.IdWaluta, Kwota = 250m, DataDodania = new DateTime(2024, 3, 7), GUID = Encja.GetNewGuid(), DataModyfikacji = teraz });
                baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = osoba.IdOsoba, IdWaluta = pln.IdWaluta, Kwota = 5432.10m, DataDodania = new DateTime(2024, 2, 28), GUID = Encja.GetNewGuid(), DataModyfikacji = teraz });

                // The condition is passed as text. The result is sorted by date because the view's
                // row order is not part of the check.
                var wydatki = baza.PobierzvWydatki("IdGrupaOsob=" + grupa.IdGrupaOsob).OrderBy(w => w.DataDodania).ToList();
                Assert.Equal(new[] { 12.34m, 250m }, wydatki.Select(w => w.Kwota));
                Assert.Equal(new[] { new DateTime(2024, 3, 5), new DateTime(2024, 3, 7) }, wydatki.Select(w => w.DataDodania));
                // The category names come back through the view alongside the expense rows.
                Assert.Equal(new[] { "Pieczywo", "Paliwo" }, wydatki.Select(w => w.NazwaKategorii));
                Assert.Equal(new[] { pieczywo.IdKategoriaWydatkow, paliwo.IdKategoriaWydatkow }, wydatki.Select(w => w.IdKategoriaWydatkow));

                var przychod = Assert.Single(baza.PobierzvPrzychody("IdGrupaOsob=" + grupa.IdGrupaOsob));
                Assert.Equal(5432.10m, przychod.Kwota);
                Assert.Equal(new DateTime(2024, 2, 28), przychod.DataDodania);
                Assert.Equal("Pensja", przychod.NazwaKategorii);
                Assert.Equal(pensja.IdKategoriaPrzychodow, przychod.IdKategoriaPrzychodow);

                var tylkoPieczywo = baza.PobierzvWydatki("IdKategoriaWydatkow=" + pieczywo.IdKategoriaWydatkow);
                // Filtering by category leaves only the bread expense.
                Assert.Equal(12.34m, Assert.Single(tylkoPieczywo).Kwota);
                // A group id with no data must give an empty result, not the whole table.
                Assert.Empty(baza.PobierzvPrzychody("IdGrupaOsob=" + (grupa.IdGrupaOsob + 1)));
            }
        }

        [Fact]
        public void NotatkaWracaZPlikuZeZnacznikiemTerminarzaNiezaleznymOdPrzypomnienia()
        {
            var plik = nowyPlik();
            var teraz = DateTime.UtcNow;
            // Notes are written in one connection and read in a second one, so the flags come from
            // the file, not from objects in memory.
            using (var baza = new BazaDanychSQLite(plik))
            {
                var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertGrupaOsob(grupa);
                var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
                baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
                // jedna notatka w terminarzu bez przypomnienia, druga z przypomnieniem, ale poza terminarzem
                baza.InsertNotatka(new Notatka { IdOsoba = osoba.IdOsoba, Tytul = "Przegląd", Tresc = "w maju", DataDodania = teraz, PokazWTerminarzu = true, InformujGdyData = false,
                    DataDoTerminarza = new DateTime(2025, 5, 12), GUID = Encja.GetNewGuid(), DataModyfikacji = teraz });
                baza.InsertNotatka(new Notatka { IdOsoba = osoba.IdOsoba, Tytul = "Ubezpieczenie", Tresc = "polisa", DataDodania = teraz, PokazWTerminarzu = false, InformujGdyData = true,
                    DataDoTerminarza = new DateTime(2025, 6, 30), GUID = Encja.GetNewGuid(), DataModyfikacji = teraz });
            }

            using (var baza = new BazaDanychSQLite(plik))
            {
                // ToDictionary would throw on duplicate titles; the two titles differ.
                var notatki = baza.PobierzNotatki().ToDictionary(n => n.Tytul);
                Assert.True(notatki["Przegląd"].PokazWTerminarzu);
                Assert.False(notatki["Przegląd"].InformujGdyData);
                Assert.False(notatki["Ubezpieczenie"].PokazWTerminarzu);
                Assert.True(notatki["Ubezpieczenie"].InformujGdyData);
            }
        }

        [Fact]
        public void DrzewoIdKategoriiTrzymaGrupeIKategorieBezGrupyOTymSamymNumerze()
        {
            // grupa Dom ma id 1 jak kategoria Prezenty bez grupy
            var dom = new GrupaKategoriaWydatkow { IdGrupaKategoriaWydatkow = 1, NazwaGrupy = "Dom", Widocznosc = true };
            var kategorie = new[]
            {
                new KategoriaWydatkow { IdKategoriaWydatkow = 5, IdGrupaKategoriaWydatkow = 1, IdTakiejSamejGrupy = 1, NazwaKategorii = "Dom", Widocznosc = true },
                new KategoriaWydatkow { IdKategoriaWydatkow = 6, IdGrupaKategoriaWydatkow = 1, NazwaKategorii = "Czynsz", Widocznosc = true },
                new KategoriaWydatkow { IdKategoriaWydatkow = 1, NazwaKategorii = "Prezenty", Widocznosc = true },
            };

            // Takes the groups and the categories and returns a map from a key id to a list of
            // category ids.
            var drzewo = KategoriaWydatkow.UtworzDrzewoInt(new[] { dom }, kategorie);

            // Exactly two keys: category 5, which carries the group through IdTakiejSamejGrupy,
            // and category 1; category 6 is not a key.
            Assert.Equal(2, drzewo.Count);
            // Key 5 lists itself and Czynsz, the members of group 1.
            Assert.Equal(new[] { 5, 6 }, drzewo[5]);
            // Prezenty, with id 1 but no group, keeps its own entry holding only itself.
            Assert.Equal(new[] { 1 }, drzewo[1]);
        }
    }
}
