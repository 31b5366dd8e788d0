/*
 * Drives expense add and delete flows end to end through the main-window presenter and the dialog
 * presenters, over a real SQLite file in a fresh temporary folder. Views are generated from
 * interfaces by WidokTestowy.Utworz. The constructor seeds the minimum data and then builds the
 * main presenter. Each test fills a dialog view and hands it to OknoGlownePrezenter, which updates
 * its own lists and the file. Results are checked in the main view's lists and again by reopening
 * the file through a second connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.MVP
{
    /// <summary>
    /// Wydatek dodawany i usuwany przez okna dialogowe i okno główne, nad plikiem danych w folderze tymczasowym.
    /// </summary>
    public class WydatekPrzezPrezenteryTests : IDisposable
    {
        /// <summary>
        /// A random temporary folder for each instance keeps every test's data file separate,
        /// because xUnit creates a new instance for each test.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly IOknoGlowneView widokGlowny;
        private readonly OknoGlownePrezenter prezenterGlowny;

        public WydatekPrzezPrezenteryTests()
        {
            baza = new BazaDanychSQLite(plik);
            // to, co zostawia kreator startowy: grupa osób z okresem rozliczeniowym, osoba (z ustawieniami,
            // walutą domyślną i włączonymi modułami), grupa kategorii wydatków z kategorią, portfel
            var teraz = DateTime.UtcNow;
            // The period settings are turned into the string form stored on the group by
            // MenadzerOkresow: monthly, starting today.
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            // Relies on ZapiszGrupyOsob having filled grupa.IdGrupaOsob, so the group must be
            // saved first.
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // The settings are read back by the IdOsoba that the insert filled. Single fails the
            // setup if the filter matches no row or several rows.
            var uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            // The user's currency is whichever stored currency matches the id in the saved
            // settings.
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            // Switches on every module in KonfiguracjaModulow, which is indexed by the enum's
            // integer value.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            // The category group is saved before the category, because the category takes
            // IdGrupaKategoriaWydatkow from it.
            var zywnosc = new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            baza.ZapiszGrupyKategoriiWydatkow(new[] { zywnosc });
            baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = "Pieczywo", IdGrupaKategoriaWydatkow = zywnosc.IdGrupaKategoriaWydatkow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // Domyslna marks this wallet as the default. The first test expects the add dialog to
            // pick it without being told.
            baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });

            // okno główne daje też dane do okna dodawania wydatku
            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku));
            // Created only after the seeding, so it receives a database that already holds the
            // data. It gets a plain SynchronizationContext, and Tlumaczenia is given null.
            prezenterGlowny = new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
        }

        /// <summary>
        /// The presenter is disposed before the database it uses.
        /// </summary>
        public void Dispose()
        {
            prezenterGlowny.Dispose();
            baza.Dispose();
        }

        /// <summary>
        /// Each call builds a fresh stubbed dialog view. The main view doubles as the source of
        /// lists and defaults through IDaneDoDodawaniaEdycjiWydatku. The cast selects the
        /// constructor that takes an existing expense, which is passed as null here.
        /// </summary>
        private OknoDodajWydatekPrezenter otworzOknoDodawania(out IOknoDodajWydatekView widok)
        {
            widok = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            return new OknoDodajWydatekPrezenter(widok, baza, (IDaneDoDodawaniaEdycjiWydatku)widokGlowny, (vWydatek)null);
        }

        /// <summary>
        /// Sets only the category and the amount and relies on the dialog's defaults for the rest.
        /// It checks that OK would be enabled, then lets the main presenter save the expense. The
        /// dialog presenter is disposed only after the main presenter has read the view.
        /// </summary>
        private vWydatek dodajWydatek(decimal kwota)
        {
            using (var prezenter = otworzOknoDodawania(out var widok))
            {
                widok.KategoriaWydatkow = widok.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Pieczywo");
                widok.Kwota = kwota;
                Assert.True(prezenter.PrzyciskOKAktywny());
                return prezenterGlowny.DodajWydatek(widok, TypWydatku.Normalny);
            }
        }

        /// <summary>
        /// Opens a separate connection to the same file, so the check sees what was written rather
        /// than the main presenter's lists.
        /// </summary>
        private List<vWydatek> wydatkiWPliku()
        {
            using (var odczyt = new BazaDanychSQLite(plik))
                return odczyt.PobierzvWydatki();
        }

        [Fact]
        public void DodanyWydatekJestWLiscieOknaGlownegoIWPlikuDanych()
        {
            var dodany = dodajWydatek(12.50m);

            // Assert.Same: the main list holds exactly the object that DodajWydatek returned.
            var wLiscie = Assert.Single(widokGlowny.vWydatki);
            Assert.Same(dodany, wLiscie);
            var wPliku = Assert.Single(wydatkiWPliku());
            Assert.Equal(12.50m, wPliku.Kwota);
            Assert.Equal("Pieczywo", wPliku.NazwaKategorii);
            // okno samo wybrało portfel, jego walutę i zalogowaną osobę
            Assert.Equal("Portfel", wPliku.NazwaOszczednosci);
            Assert.Equal(widokGlowny.ZalogowanyUzytkownik.IdOsoba, wPliku.IdOsoba);
            Assert.Equal(widokGlowny.ZalogowanyUzytkownik.Waluta.IdWaluta, wPliku.IdWaluta);
        }

        [Fact]
        public void UsunietyWydatekZnikaZListyIZPlikuAInnyZostaje()
        {
            // Two expenses are added so the test can show that deleting one leaves the other in
            // place.
            var pierwszy = dodajWydatek(12.50m);
            var drugi = dodajWydatek(3.20m);

            var widok = WidokTestowy.Utworz<IOknoUsunWydatekView>();
            // The delete dialog gets the data linked to the expense from the main presenter.
            // UsunWydatek runs while the dialog presenter still exists.
            using (new OknoUsunWydatekPrezenter(widok, prezenterGlowny.ZwrocDanePowiazaneZWydatkiem(pierwszy), pierwszy))
                prezenterGlowny.UsunWydatek(widok);

            // Compared by IdWydatek, both in the main list and in the file.
            Assert.Equal(new[] { drugi.IdWydatek }, widokGlowny.vWydatki.Select(w => w.IdWydatek));
            Assert.Equal(new[] { drugi.IdWydatek }, wydatkiWPliku().Select(w => w.IdWydatek));
            // usunięty wydatek trafia do kosza
            Assert.Single(widokGlowny.Kosz);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UsuniecieWykonanegoPlanowanegoWydatkuCofaWykonanieAlboUsuwaPlan(bool usunPlan)
        {
            // Builds a planned expense dated today from the main view's lists and fills every
            // field the add-plan flow reads.
            var plan = WidokTestowy.Utworz<IOknoDodajPlanowanyWydatekView>();
            plan.KategoriaWydatkow = widokGlowny.KategorieWydatkow.Single(k => k.NazwaKategorii == "Pieczywo");
            plan.Oszczednosc = widokGlowny.Oszczednosci.Single();
            plan.Waluta = widokGlowny.ZalogowanyUzytkownik.Waluta;
            plan.Osoba = widokGlowny.ZalogowanyUzytkownik.UstawieniaProgramu;
            plan.Nazwa = "Chleb na święta";
            plan.Kwota = 40m;
            plan.DataDodania = plan.PlanowanaDataWykonania = DateTime.Today;
            prezenterGlowny.DodajPlanowanyWydatek(plan);
            // Assert.Single also fails if adding the plan produced no row or several rows.
            var planowany = Assert.Single(widokGlowny.vPlanowaneWydatki);
            var widokWydatku = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            // The add dialog is opened from the planned expense. WykonajPlanowanyWydatek then
            // turns it into a real expense and marks the plan as done.
            using (new OknoDodajWydatekPrezenter(widokWydatku, baza, (IDaneDoDodawaniaEdycjiWydatku)widokGlowny, planowany))
                prezenterGlowny.WykonajPlanowanyWydatek(widokWydatku, planowany);
            Assert.True(planowany.Wykonany);
            var wydatek = Assert.Single(widokGlowny.vWydatki);
            Assert.Equal(40m, wydatek.Kwota);

            // The two flags are always opposite, so exactly one outcome is tested per row: the
            // plan is deleted, or it is set back to not done.
            var widok = WidokTestowy.Utworz<IOknoUsunWydatekView>(new Dictionary<string, object>
            {
                { nameof(IOknoUsunWydatekView.UsunPlanowanyWydatek), usunPlan },
                { nameof(IOknoUsunWydatekView.UstawPlanowanyWydatekNaNiewykonany), !usunPlan },
            });
            using (new OknoUsunWydatekPrezenter(widok, prezenterGlowny.ZwrocDanePowiazaneZWydatkiem(wydatek), wydatek))
            {
                // The delete dialog must find the plan the expense came from.
                Assert.Same(planowany, widok.PlanowanyWydatek);
                prezenterGlowny.UsunWydatek(widok);
            }
            // The plan's state is checked in the file below, so ZapiszDane runs first.
            prezenterGlowny.ZapiszDane();

            Assert.Empty(wydatkiWPliku());
            List<BazowavPlanowanaPlatnosc> planyWPliku;
            using (var odczyt = new BazaDanychSQLite(plik))
                planyWPliku = odczyt.PobierzvPlanowanePlatnosci();
            // True: the plan is gone from the file. False: the single plan remains, with Wykonany
            // false.
            if (usunPlan)
                Assert.Empty(planyWPliku);
            else
                Assert.False(((vPlanowanyWydatek)Assert.Single(planyWPliku)).Wykonany);
        }

        [Fact]
        public void OknoWydatkuOdmawiaBezKategoriiKontaWalutyOsobyIDatyPo1970()
        {
            // Each action removes one required value from an otherwise valid dialog. The last one
            // sets an add date the dialog must reject.
            var braki = new Action<IOknoDodajWydatekView>[]
            {
                w => w.KategoriaWydatkow = null, w => w.Oszczednosc = null, w => w.Waluta = null, w => w.Osoba = null,
                w => w.DataDodania = new DateTime(1970, 1, 1),
            };
            // A fresh dialog is used for each action, so only one value is missing at a time. OK
            // must be enabled before the change, which shows that the change alone disables it.
            foreach (var brak in braki)
                using (var prezenter = otworzOknoDodawania(out var widok))
                {
                    Assert.True(prezenter.PrzyciskOKAktywny());
                    brak(widok);
                    Assert.False(prezenter.PrzyciskOKAktywny());
                }
        }

        [Theory]
        [InlineData(500, 0, new[] { 120, 30 }, 350)] // nadpłaty użyte odejmuje od kwoty zlecenia
        [InlineData(500, 0, new[] { 0, 30 }, 470)] // nieużyta nadpłata się nie liczy
        [InlineData(500, 0, new[] { 600 }, 500)] // nadpłata większa od kwoty: kwota zostaje
        [InlineData(0, 480, new[] { 30 }, 450)] // zlecenie bez kwoty: kwota do zapłaty z rozliczenia
        public void ZlecenieStaleZRozliczeniemNadplatDajeOknuKwote(int kwotaZlecenia, int kwotaDoZaplaty, int[] uzyteNadplaty, int oczekiwana)
        {
            // A standing-order expense due today, with the order amount taken from the test row.
            var zlecenie = new vZlecenieStaleWydatek { Nazwa = "Czynsz", Kwota = kwotaZlecenia, DataWykonaniaNastepnegoZleceniaTegoTypu = DateTime.Today };
            // Stubbed overpayment settlement: KwotaDoZaplaty plus overpayments whose KwotaUzyta
            // values come from the row.
            var rozliczenie = WidokTestowy.Utworz<IRozliczenieNadplaty>(new Dictionary<string, object>
            {
                { nameof(IRozliczenieNadplaty.KwotaDoZaplaty), (decimal)kwotaDoZaplaty },
                { nameof(IRozliczenieNadplaty.Nadplaty), new BindingList<vZlecenieStaleNadplata>(uzyteNadplaty.Select(k => new vZlecenieStaleNadplata { KwotaUzyta = k }).ToList()) },
            });
            var widok = WidokTestowy.Utworz<IOknoDodajWydatekView>();

            // The dialog amount is set while the presenter is built. Row 1: 500 − 120 − 30 = 350.
            // Row 3: the 600 overpayment exceeds 500, so 500 stays. Row 4: the order amount is 0,
            // so 480 to pay − 30 = 450.
            using (new OknoDodajWydatekPrezenter(widok, baza, (IDaneDoDodawaniaEdycjiWydatku)widokGlowny, zlecenie, rozliczenie))
                Assert.Equal(oczekiwana, widok.Kwota);
        }
    }
}
