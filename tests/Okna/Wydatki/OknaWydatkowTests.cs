/*
 * Runs the expense windows against OknoGlownePrezenter and a SQLite data file in a new temporary
 * folder for each test instance. Results are read either from the presenter's view or from a
 * second BazaDanychSQLite on the same file. The constructor seeds a person group with a monthly
 * period, one person, the Żywność group with Pieczywo and Mleko, and a default cash account. It
 * then builds a test view that also implements IDaneDoDodawaniaEdycjiWydatku, which the windows
 * receive as their data. Each test fills a window's properties, checks PrzyciskOKAktywny where it
 * matters, and passes the window to the presenter method that applies it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Wydatki
{
    /// <summary>
    /// Okna wydatków z ich prezenterami i prezenterem okna głównego, nad plikiem danych w folderze tymczasowym.
    /// </summary>
    public class OknaWydatkowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and file.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly IOknoGlowneView widokGlowny;
        private readonly OknoGlownePrezenter prezenterGlowny;
        private readonly Uzytkownik uzytkownik;

        public OknaWydatkowTests()
        {
            baza = new BazaDanychSQLite(plik);
            // grupa osób z okresem, osoba, grupa kategorii wydatków z kategoriami Pieczywo i Mleko, portfel
            var teraz = DateTime.UtcNow;
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // The settings row is read back by IdOsoba, and Single requires exactly one row for
            // the new person. The currency is then the one those settings point to.
            uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            // Every module flag is switched on in KonfiguracjaModulow.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            var zywnosc = new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            baza.ZapiszGrupyKategoriiWydatkow(new[] { zywnosc });
            baza.ZapiszKategorieWydatkow(new[] { "Pieczywo", "Mleko" }.Select(n => new KategoriaWydatkow { NazwaKategorii = n, IdGrupaKategoriaWydatkow = zywnosc.IdGrupaKategoriaWydatkow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToArray());
            baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });

            // The view carries the user and an empty module list, and it also implements
            // IDaneDoDodawaniaEdycjiWydatku, which the dane property casts to.
            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku));
            // The presenter is built last, after the file holds all the seed data.
            prezenterGlowny = new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
        }

        public void Dispose()
        {
            // The presenter is disposed before the database it was given.
            prezenterGlowny.Dispose();
            baza.Dispose();
        }

        private IDaneDoDodawaniaEdycjiWydatku dane => (IDaneDoDodawaniaEdycjiWydatku)widokGlowny;

        /// <summary>
        /// A separate connection reads the file, so the result shows what was written, not what the
        /// presenter holds in memory.
        /// </summary>
        private List<vWydatek> wydatkiWPliku()
        {
            using (var odczyt = new BazaDanychSQLite(plik))
                return odczyt.PobierzvWydatki();
        }

        /// <summary>
        /// The category is picked by name from the window's tree, and Single fails if the name is
        /// missing or repeated. OK must be enabled before the presenter adds the expense and
        /// returns it as a vWydatek.
        /// </summary>
        private vWydatek dodajWydatek(string kategoria, decimal kwota)
        {
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                okno.Kwota = kwota;
                Assert.True(okno.PrzyciskOKAktywny);
                return prezenterGlowny.DodajWydatek(okno, TypWydatku.Normalny);
            }
        }

        [Fact]
        public void WydatekDodanyIZmienionyPrzezOknoJestWPliku()
        {
            // Two expenses are added, then the 12.50 Pieczywo one is changed to 15 under Mleko.
            // The file must list 4 and 15, both under Mleko.
            var dodany = dodajWydatek("Pieczywo", 12.50m);
            dodajWydatek("Mleko", 4m);

            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, baza, dane, dodany))
            {
                // okno edycji pokazuje wydatek
                Assert.Equal(12.50m, okno.Kwota);
                Assert.Equal("Pieczywo", okno.KategoriaWydatkow.NazwaKategorii);
                okno.Kwota = 15m;
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Mleko");
                prezenterGlowny.EdytujWydatek(dodany, okno);
            }
            // ZapiszDane is called before the file is read.
            prezenterGlowny.ZapiszDane();

            var wPliku = wydatkiWPliku().OrderBy(w => w.Kwota).ToList();
            Assert.Equal(new[] { 4m, 15m }, wPliku.Select(w => w.Kwota));
            Assert.All(wPliku, w => Assert.Equal("Mleko", w.NazwaKategorii));
        }

        [Fact]
        public void OknoWydatkuBezKategoriiAlboOsobyMaWylaczonyPrzyciskOK()
        {
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                // A new window starts with OK enabled, so category and person come filled in.
                // Clearing either one disables OK.
                Assert.True(okno.PrzyciskOKAktywny);
                okno.KategoriaWydatkow = null;
                Assert.False(okno.PrzyciskOKAktywny);
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.First();
                okno.Osoba = null;
                Assert.False(okno.PrzyciskOKAktywny);
            }
        }

        [Fact]
        public void UsuniecieWydatkuPrzezOknoZostawiaInny()
        {
            var pierwszy = dodajWydatek("Pieczywo", 12.50m);
            var drugi = dodajWydatek("Mleko", 3.20m);

            // The delete window is built from the presenter's related data for the first expense.
            using (var okno = new FormUsunWydatek(prezenterGlowny.ZwrocDanePowiazaneZWydatkiem(pierwszy), pierwszy))
            {
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.UsunWydatek(okno);
            }

            Assert.Equal(new[] { drugi.IdWydatek }, wydatkiWPliku().Select(w => w.IdWydatek));
        }

        [Fact]
        public void WydatekZWielomaKategoriamiToWydatkiJednejGrupy()
        {
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.Dodawanie, baza, dane))
            {
                // bez pozycji okno odmawia
                Assert.False(okno.PrzyciskOKAktywny);
                // The positions are 7 under Pieczywo and 5 under Mleko.
                foreach (var pozycja in new[] { ("Pieczywo", 7m), ("Mleko", 5m) })
                    okno.WydatkiDoDodania.Add(new vWydatek { IdKategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == pozycja.Item1).IdKategoriaWydatkow, Kwota = pozycja.Item2 });
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.DodajWydatekZWielomaKategoriami(okno);
            }

            var wPliku = wydatkiWPliku();
            Assert.Equal(new[] { 5m, 7m }, wPliku.Select(w => w.Kwota).OrderBy(k => k));
            // Both rows share one IdGrupaWydatkow, and it is not null, so they form a single
            // group.
            Assert.Single(wPliku.Select(w => w.IdGrupaWydatkow).Distinct());
            Assert.NotNull(wPliku[0].IdGrupaWydatkow);
        }

        [Fact]
        public void MiejsceWydatkuDodaneIZmienionePrzezOkno()
        {
            using (var okno = new FormDodajEdytujMiejsceWydatku(TrybPracyOkna.Dodawanie, baza, uzytkownik))
            {
                // A name and a town enable OK, and the place is added for the user's person group.
                Assert.False(okno.PrzyciskOKAktywny);
                okno.NazwaMiejsca = "Piekarnia";
                okno.Miejscowosc1 = "Kraków";
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.DodajMiejsceWydatku(okno, uzytkownik.IdGrupaOsob);
            }
            // Editing must rename the single place, not add another one.
            var miejsce = Assert.Single(widokGlowny.MiejscaWydatkow);
            using (var okno = new FormDodajEdytujMiejsceWydatku(TrybPracyOkna.Edycja, baza, uzytkownik, miejsce))
            {
                Assert.Equal("Kraków", okno.Miejscowosc1);
                okno.NazwaMiejsca = "Piekarnia Pod Zegarem";
                prezenterGlowny.EdytujMiejsceWydatku(miejsce, okno);
            }

            Assert.Equal("Piekarnia Pod Zegarem", Assert.Single(widokGlowny.MiejscaWydatkow).Nazwa);
        }

        [Fact]
        public void KategoriaOIstniejacejNazwieJestOdrzucana()
        {
            var grupy = widokGlowny.GrupyKategoriiWydatkow.Cast<BazowaGrupa>().ToList();
            var kategorie = widokGlowny.KategorieWydatkow.Cast<BazowaKategoria>().ToList();
            // The window enables OK for any name, even an existing one. The duplicate check is the
            // presenter's SprawdzNazweGrupy, which gives a non-empty result for Żywność and an
            // empty one for Chemia.
            using (var okno = new FormDodajKategorie(grupy, kategorie, TrybPracy.DodawanieGrupy))
            {
                Assert.False(okno.PrzyciskOKAktywny);
                okno.PodanaNazwa = "Żywność";
                Assert.True(okno.PrzyciskOKAktywny);
                var prezenter = new OknoDodajKategoriePrezenter(okno, grupy, kategorie);
                Assert.NotEmpty(prezenter.SprawdzNazweGrupy(okno.PodanaNazwa));
                okno.PodanaNazwa = "Chemia";
                Assert.Empty(prezenter.SprawdzNazweGrupy(okno.PodanaNazwa));
            }
        }

        [Fact]
        public void ZlecenieStaleIPlanowanyWydatekZOkienDodaneIUsuniete()
        {
            using (var okno = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Kwota = 1200m;
                Assert.False(okno.PrzyciskOKAktywny); // bez nazwy
                okno.Nazwa = "Czynsz";
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.DodajZlecenieStaleWydatkow(okno);
            }
            Assert.Equal("Czynsz", Assert.Single(widokGlowny.ZleceniaStaleWydatkow).Nazwa);

            // Two planned expenses are added, and only Prezent is deleted, so Wakacje must remain.
            foreach (var nazwa in new[] { "Prezent", "Wakacje" })
                using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, baza, dane))
                {
                    okno.Nazwa = nazwa;
                    okno.Kwota = 100m;
                    okno.PlanowanaDataWykonania = DateTime.Today.AddDays(10);
                    Assert.True(okno.PrzyciskOKAktywny);
                    prezenterGlowny.DodajPlanowanyWydatek(okno);
                }
            var prezent = widokGlowny.vPlanowaneWydatki.Single(p => p.Nazwa == "Prezent");
            using (var okno = new FormUsunPlanowanyWydatek(prezent, prezenterGlowny.ZwrocDanePowiazaneZPlanowanymWydatkiem(prezent)))
                prezenterGlowny.UsunPlanowanyWydatek(okno);

            Assert.Equal(new[] { "Wakacje" }, widokGlowny.vPlanowaneWydatki.Select(p => p.Nazwa));

            var czynsz = widokGlowny.ZleceniaStaleWydatkow.Single();
            // The standing order is deleted last, and the file read must hold none.
            using (var okno = new FormUsunZlecenieStaleWydatkow(prezenterGlowny.ZwrocDanePowiazaneZeZleceniemStalymWydatkow(czynsz), czynsz))
                prezenterGlowny.UsunZlecenieStaleWydatkow(okno);
            using (var odczyt = new BazaDanychSQLite(plik))
                Assert.Empty(odczyt.PobierzvZleceniaStaleWydatkow());
        }

        [Fact]
        public void KlonowaniePlanowanegoWydatkuCoTydzienDajeDatyDoKonca()
        {
            using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Nazwa = "Zakupy";
                okno.Kwota = 50m;
                okno.PlanowanaDataWykonania = DateTime.Today;
                prezenterGlowny.DodajPlanowanyWydatek(okno);
            }
            var plan = Assert.Single(widokGlowny.vPlanowaneWydatki);
            // A fixed start date keeps the weekly dates independent of today.
            var od = new DateTime(2030, 1, 1);
            using (var okno = new FormKlonujPlanowanaPlatnosc(plan))
            {
                var kontrolki = okno.Controls.Find("lookUpEditCzestotliwosc", true).Single() as DevExpress.XtraEditors.LookUpEdit;
                kontrolki.EditValue = Czestotliwosc.CoTydzien;
                ((DevExpress.XtraEditors.DateEdit)okno.Controls.Find("dateEditOd", true).Single()).EditValue = od;
                ((DevExpress.XtraEditors.DateEdit)okno.Controls.Find("dateEditDo", true).Single()).EditValue = od.AddDays(20);
                // Weekly from od to od+20 gives od, od+7 and od+14, because od+21 falls past the
                // end.
                Assert.Equal(new[] { od, od.AddDays(7), od.AddDays(14) }, okno.DatyWystapienia.OrderBy(d => d));
                prezenterGlowny.DodajPlanowanyWydatek(okno, okno.Wykonany);
            }

            // The original plan plus three clones gives four Zakupy rows.
            Assert.Equal(4, widokGlowny.vPlanowaneWydatki.Count(p => p.Nazwa == "Zakupy"));
        }

        [Fact]
        public void ParagonDodanyPrzezOknoBezNazwyOdrzucony()
        {
            using (var okno = new FormDodajEdytujParagon(TrybPracyOkna.Dodawanie, baza, uzytkownik))
            {
                // Without a name OK is disabled. Once a name and a warranty end are set, OK is
                // enabled and both values are stored as entered.
                Assert.False(okno.PrzyciskOKAktywny);
                okno.Nazwa = "Lodówka";
                okno.KoniecGwarancji = DateTime.Today.AddYears(2);
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.DodajParagon(okno);
            }

            var paragon = Assert.Single(widokGlowny.Paragony);
            Assert.Equal("Lodówka", paragon.Nazwa);
            Assert.Equal(DateTime.Today.AddYears(2), paragon.KoniecGwarancji);
        }
        [Fact]
        public void WydatekDodanyWWyswietlanymOkresieJestNaLiscieWyswietlanych()
        {
            // The displayed range runs from yesterday to tomorrow and is set before the expense
            // exists, so adding the expense must update WydatkiWyswietlane by itself.
            prezenterGlowny.AktualizujWyswietlaneWydatki(new KeyValuePair<DateTime, DateTime>(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
            var dodany = dodajWydatek("Pieczywo", 4m);

            Assert.Contains(widokGlowny.WydatkiWyswietlane, w => w.IdWydatek == dodany.IdWydatek);
        }

        [Fact]
        public void PodzialWydatkuZaczynaSiePozycjaZJegoKategoria()
        {
            var wydatek = dodajWydatek("Mleko", 9m);
            // In splitting mode the window starts with one position that carries the expense's
            // category.
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.DzielenieWydatku, baza, dane, wydatek))
                Assert.Equal("Mleko", Assert.Single(okno.WydatkiDoDodania).NazwaKategorii);
        }

        /// <summary>
        /// Wydatek wykonanego planu podzielony na dwie kategorie: plan zostaje wykonany, w pliku są obie części.
        /// </summary>
        [Fact]
        public void PodzielonyWydatekPlanuZostawiaPlanWykonany()
        {
            using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Nazwa = "Zakupy";
                okno.Kwota = 13m;
                okno.PlanowanaDataWykonania = DateTime.Today;
                prezenterGlowny.DodajPlanowanyWydatek(okno);
            }
            var plan = Assert.Single(widokGlowny.vPlanowaneWydatki);
            // Executing the 13 plan creates the single expense that is then split.
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, baza, dane, plan))
                prezenterGlowny.WykonajPlanowanyWydatek(okno, plan);
            var wydatek = Assert.Single(widokGlowny.vWydatki);

            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.DzielenieWydatku, baza, dane, wydatek))
            {
                var mleko = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Mleko");
                // The first position keeps its category at 8, and a Mleko position of 5 is added,
                // so 8 + 5 = 13 like the original.
                okno.WydatkiDoDodania.Single().Kwota = 8m;
                okno.WydatkiDoDodania.Add(new vWydatek { IdKategoriaWydatkow = mleko.IdKategoriaWydatkow, NazwaKategorii = mleko.NazwaKategorii, Kwota = 5m });
                prezenterGlowny.PodzielWydatek(okno, wydatek.IdWydatek);
            }
            // After the split and the save, the file must hold 5 and 8, and the plan must still be
            // Wykonany.
            prezenterGlowny.ZapiszDane();

            Assert.Equal(new[] { 5m, 8m }, wydatkiWPliku().Select(w => w.Kwota).OrderBy(k => k));
            using (var odczyt = new BazaDanychSQLite(plik))
                Assert.True(((vPlanowanyWydatek)Assert.Single(odczyt.PobierzvPlanowanePlatnosci())).Wykonany);
        }

        [Fact]
        public void UsunieteMiejsceWydatkuZnikaZPliku()
        {
            using (var okno = new FormDodajEdytujMiejsceWydatku(TrybPracyOkna.Dodawanie, baza, uzytkownik))
            {
                okno.NazwaMiejsca = "Piekarnia";
                prezenterGlowny.DodajMiejsceWydatku(okno, uzytkownik.IdGrupaOsob);
            }
            // The place is saved to the file before it is deleted, so the delete has to remove a
            // stored row.
            prezenterGlowny.ZapiszDane();
            var miejsce = Assert.Single(widokGlowny.MiejscaWydatkow);
            using (var okno = new FormUsunMiejsceWydatku(prezenterGlowny.ZwrocDanePowiazaneZMiejscemWydatku(miejsce), widokGlowny.MiejscaWydatkow, miejsce))
                prezenterGlowny.UsunMiejsceWydatkow(okno);

            using (var odczyt = new BazaDanychSQLite(plik))
                Assert.Empty(odczyt.PobierzMiejscaWydatkow());
        }

        [Fact]
        public void UsunietaKategoriaWydatkowZnikaZPliku()
        {
            var mleko = widokGlowny.KategorieWydatkow.Single(k => k.NazwaKategorii == "Mleko");
            using (var okno = new FormUsunKategorieWydatkow(widokGlowny.GrupyKategoriiWydatkow, widokGlowny.KategorieWydatkow, uzytkownik,
                prezenterGlowny.ZwrocDanePowiazaneZKategoriaWydatkow(mleko), mleko))
            {
                Assert.True(okno.PrzyciskOKAktywny);
                prezenterGlowny.UsunKategorieWydatkow(okno);
            }

            // Rows with Usuniety set to true are filtered out, so a delete that only marks the row
            // also passes. Pieczywo must be the only category left.
            using (var odczyt = new BazaDanychSQLite(plik))
                Assert.Equal(new[] { "Pieczywo" }, odczyt.PobierzKategorieWydatkow().Where(k => k.Usuniety != true).Select(k => k.NazwaKategorii));
        }

        [Fact]
        public void UsunietyWpisHistoriiZlecenStalychZnikaZPliku()
        {
            using (var okno = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Nazwa = "Czynsz";
                okno.Kwota = 900m;
                prezenterGlowny.DodajZlecenieStaleWydatkow(okno);
            }
            var zlecenie = Assert.Single(widokGlowny.ZleceniaStaleWydatkow);
            // Executing the standing order once creates one history entry and one expense.
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.WykonajZlecenieStale, baza, dane, zlecenie))
                prezenterGlowny.WykonajZlecenieStaleWydatkow(okno, zlecenie, null);
            var historia = Assert.Single(widokGlowny.HistoriaZlecenStalych);
            using (var okno = new FormUsunHistorieZlecenStalych(prezenterGlowny.ZwrocDanePowiazaneZHistoriaZlecenStalych(historia), historia))
                prezenterGlowny.UsunWpisZHistoriiZlecenStalych(okno);

            // The history entry must be gone from the file, while the expense it created stays.
            using (var odczyt = new BazaDanychSQLite(plik))
                Assert.Empty(odczyt.PobierzvHistorieZlecenStalych());
            Assert.Single(wydatkiWPliku()); // wydatek zlecenia zostaje
        }
    }
}
