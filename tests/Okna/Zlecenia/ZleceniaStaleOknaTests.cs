/*
 * Exercises standing orders, planned payments and the windows the main menu opens for them. Each
 * test runs against its own SQLite file in a fresh temporary folder. The constructor seeds a
 * person with every module enabled, a Czynsz expense category, a Pensja income category, and two
 * savings, Portfel (the default) and Konto. It then builds a test view and the main presenter over
 * that database. Tests fill a window's properties, pass the window to a presenter method, and
 * check the result through a second connection that zPliku opens, so only what reached the file
 * counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using DevExpress.XtraScheduler;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Zlecenia
{
    /// <summary>
    /// Zlecenia stałe i planowane płatności: okna, które okno główne otwiera z menu zleceń, z prezenterem
    /// okna głównego nad plikiem danych w folderze tymczasowym.
    /// </summary>
    [Collection(nameof(UstawieniaProcesu))]
    public class ZleceniaStaleOknaTests : IDisposable
    {
        /// <summary>
        /// A random folder name under the temp path gives every test instance its own file, since
        /// xUnit builds a new class instance for each test.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly Uzytkownik uzytkownik;
        private readonly IOknoGlowneView widokGlowny;
        private readonly OknoGlownePrezenter prezenter;

        public ZleceniaStaleOknaTests()
        {
            // The database is opened before anything else, and every seeding call below writes
            // through it.
            baza = new BazaDanychSQLite(plik);
            // grupa osób, osoba z włączonymi modułami, kategoria wydatków Czynsz, kategoria przychodów Pensja, Portfel i Konto
            var teraz = DateTime.UtcNow;
            // The group carries a monthly settlement period, with its settings string built by
            // MenadzerOkresow.
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", NazwaWyswietlana = "Anna Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            // The person is inserted into the group first, so that its IdOsoba exists for the
            // settings query that follows.
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // The settings are read back through a filter string on IdOsoba, and Single throws
            // unless exactly one row matches.
            uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            // The user's currency is the one the stored settings point to.
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            // Turns on every module by indexing KonfiguracjaModulow with each value of the enum.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            var dom = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            // As with the income group below, the group is saved before its category, which reads
            // the group's id.
            baza.ZapiszGrupyKategoriiWydatkow(new[] { dom });
            baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = "Czynsz", IdGrupaKategoriaWydatkow = dom.IdGrupaKategoriaWydatkow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            baza.ZapiszKategoriePrzychodow(new[] { new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // Both savings are plain cash accounts that can pay. Only Portfel is the default, and
            // the transfer test picks each one by name.
            baza.ZapiszOszczednosci(new[] { "Portfel", "Konto" }.Select(n => new Oszczednosc { Nazwa = n, IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = n == "Portfel", Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToArray());

            // The dictionary gives, by name, the property values the view returns. The two extra
            // interface types let the tests cast the view to the expense and income data
            // interfaces, as dane does.
            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                    { nameof(IDaneDoDodawaniaEdycjiPrzychodu.KolumnyGridaPrzychody), new Dictionary<string, string>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku), typeof(IDaneDoDodawaniaEdycjiPrzychodu));
            // The presenter gets a plain SynchronizationContext and a Tlumaczenia built with a
            // null argument.
            prezenter = new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
        }

        public void Dispose()
        {
            // The presenter is disposed before the database it works on.
            prezenter.Dispose();
            baza.Dispose();
        }

        private T zPliku<T>(Func<BazaDanychSQLite, T> odczyt)
        {
            // Opens a separate connection on the same path and disposes it right after odczyt
            // runs. The result therefore shows what was written rather than the presenter's
            // in-memory rows, and odczyt must fetch everything it needs before it returns.
            using (var nowa = new BazaDanychSQLite(plik))
                return odczyt(nowa);
        }

        private IDaneDoDodawaniaEdycjiWydatku dane => (IDaneDoDodawaniaEdycjiWydatku)widokGlowny;

        /// <summary>
        /// Adds a monthly expense order through its window and returns the view's row for it. The
        /// Single lookup by name needs order names to be unique within a test.
        /// </summary>
        private vZlecenieStaleWydatek dodajZlecenieWydatkow(string nazwa, decimal kwota)
        {
            using (var okno = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Nazwa = nazwa;
                okno.Kwota = kwota;
                okno.Czestotliwosc = Czestotliwosc.CoMiesiac;
                prezenter.DodajZlecenieStaleWydatkow(okno);
            }
            return widokGlowny.ZleceniaStaleWydatkow.Single(z => z.Nazwa == nazwa);
        }

        [Fact]
        public void PominiecieZleceniaPrzesuwaNastepnaDateBezWydatkuIPrzychodu()
        {
            var czynsz = dodajZlecenieWydatkow("Czynsz", 1200m);
            using (var okno = new FormDodajEdytujZlecenieStalePrzychodow(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny))
            {
                okno.Nazwa = "Pensja";
                okno.Kwota = 5000m;
                okno.Czestotliwosc = Czestotliwosc.CoMiesiac;
                prezenter.DodajZlecenieStalePrzychodow(okno);
            }
            var pensja = widokGlowny.ZleceniaStalePrzychodow.Single();
            // The next dates are captured before the skip so they can be compared afterwards.
            var nastepnyCzynsz = czynsz.DataWykonaniaNastepnegoZleceniaTegoTypu.Value;
            var nastepnaPensja = pensja.DataWykonaniaNastepnegoZleceniaTegoTypu.Value;

            // Skipping an order is expected to move its next date on by one month without creating
            // a payment.
            prezenter.PominZlecenieStaleWydatkow(czynsz, uzytkownik);
            prezenter.PominZlecenieStalePrzychod(pensja, uzytkownik);

            Assert.Equal(nastepnyCzynsz.AddMonths(1).Date, czynsz.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date);
            Assert.Equal(nastepnaPensja.AddMonths(1).Date, pensja.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date);
            // The two skips leave one history row each, both without an amount, and the file holds
            // neither an expense nor an income.
            var historia = zPliku(b => b.PobierzvHistorieZlecenStalych());
            Assert.Equal(2, historia.Count);
            Assert.All(historia, h => Assert.Null(h.Kwota));
            Assert.Empty(zPliku(b => b.PobierzvWydatki()));
            Assert.Empty(zPliku(b => b.PobierzvPrzychody()));
        }

        [Fact]
        public void WszystkieZleceniaWydatkowWylaczoneIZalaczone()
        {
            dodajZlecenieWydatkow("Czynsz", 1200m);
            dodajZlecenieWydatkow("Internet", 60m);

            // Switching off and on acts on both orders at once, and the file is checked after each
            // step.
            prezenter.WylaczWszystkieZleceniaStaleWydatkow();
            Assert.All(zPliku(b => b.PobierzvZleceniaStaleWydatkow()), z => Assert.False(z.Aktywne));

            prezenter.ZalaczWszystkieZleceniaStaleWydatkow();
            Assert.Equal(2, zPliku(b => b.PobierzvZleceniaStaleWydatkow()).Count(z => z.Aktywne));
        }

        [Fact]
        public void WydatekZamienionyNaZlecenieStaleIZPowrotem()
        {
            var czynsz = dodajZlecenieWydatkow("Czynsz", 1200m);
            vWydatek wydatek;
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                // The expense uses the order's category but an amount of 1150 rather than the
                // order's 1200, so the history amount shows which one was recorded.
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Czynsz");
                okno.Kwota = 1150m;
                wydatek = prezenter.DodajWydatek(okno, TypWydatku.Normalny);
            }
            using (var wybor = new FormWyborZlecenia(TypZleceniaStalego.Wydatek, widokGlowny))
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, baza, dane, wydatek))
            {
                ((DevExpress.XtraEditors.BaseEdit)typeof(FormWyborZlecenia).GetField("gridLookUpEdit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wybor)).EditValue = czynsz;
                // Through reflection, the selection window's private gridLookUpEdit is set to the
                // Czynsz order before wybor.Zlecenie is read and cast.
                prezenter.KonwertujWydatekNaZlecenieStale(okno, (vZlecenieStaleWydatek)wybor.Zlecenie, wydatek);
            }
            // zmienione wydatki okno główne zapisuje poleceniem "Zapisz dane" i przy zamknięciu
            prezenter.ZapiszDane();
            // Converting records one history entry carrying the expense's 1150. The expense
            // becomes of type ZlecenieStale and is linked to that entry through IdEncjaPowiazana.
            var historia = Assert.Single(zPliku(b => b.PobierzvHistorieZlecenStalych()));
            Assert.Equal(1150m, historia.Kwota);
            var wPliku = Assert.Single(zPliku(b => b.PobierzvWydatki()));
            Assert.Equal(TypWydatku.ZlecenieStale, wPliku.TypWydatku);
            Assert.Equal(historia.IdHistoriaZlecenStalych, wPliku.IdEncjaPowiazana);

            // Converting back takes the same vWydatek instance. After saving, the history entry is
            // gone and the expense is Normalny with no link.
            prezenter.KonwertujZlecenieStaleNaWydatek(wydatek);
            prezenter.ZapiszDane();
            Assert.Empty(zPliku(b => b.PobierzvHistorieZlecenStalych()));
            wPliku = Assert.Single(zPliku(b => b.PobierzvWydatki()));
            Assert.Equal(TypWydatku.Normalny, wPliku.TypWydatku);
            Assert.Null(wPliku.IdEncjaPowiazana);
        }

        [Fact]
        public void DwieNadplatyZleceniaRozliczoneJegoWykonaniem()
        {
            var czynsz = dodajZlecenieWydatkow("Czynsz", 1200m);
            // Each overpayment goes through a fresh edit window of the order, is added to its
            // Nadplaty list, and is saved by EdytujZlecenieStaleWydatkow.
            foreach (var kwota in new[] { 100m, 50m })
                using (var okno = new FormDodajEdytujZlecenieStaleNadplata(TrybPracyOkna.Dodawanie, uzytkownik, uzytkownik.Waluta))
                using (var oknoZlecenia = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Edycja, baza, dane, czynsz))
                {
                    okno.Kwota = kwota;
                    oknoZlecenia.Nadplaty.Add(vZlecenieStaleNadplata.UtworzInstancje(okno));
                    prezenter.EdytujZlecenieStaleWydatkow(czynsz, oknoZlecenia);
                }
            // The amounts are sorted because the test does not rely on the order in which the file
            // returns them.
            Assert.Equal(new[] { 50m, 100m }, zPliku(b => b.PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob()).Select(n => n.Kwota).OrderBy(k => k));

            using (var wybor = new FormWyborNadplat(czynsz))
            {
                // Every overpayment is used in full, so nothing is left to settle.
                foreach (var nadplata in wybor.Nadplaty)
                    nadplata.KwotaUzyta = nadplata.KwotaPozostalaDoRozliczenia;
                using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.WykonajZlecenieStale, baza, dane, czynsz, wybor))
                {
                    // The execution window opens with 1200 − 100 − 50 = 1050.
                    Assert.Equal(1050m, okno.Kwota);
                    prezenter.OznaczNadplatyJakoRozliczone(wybor.Nadplaty);
                    prezenter.WykonajZlecenieStaleWydatkow(okno, czynsz, wybor);
                }
            }
            // Afterwards every overpayment in the file is settled, and the only expense carries
            // the reduced 1050.
            Assert.All(zPliku(b => b.PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob()), n => Assert.True(n.Rozliczona));
            Assert.Equal(1050m, Assert.Single(zPliku(b => b.PobierzvWydatki())).Kwota);
        }

        [Fact]
        public void NadplataUsunietegoZleceniaTrafiaDoKoszaJakoNadplata()
        {
            var czynsz = dodajZlecenieWydatkow("Czynsz", 1200m);
            using (var okno = new FormDodajEdytujZlecenieStaleNadplata(TrybPracyOkna.Dodawanie, uzytkownik, uzytkownik.Waluta))
            using (var oknoZlecenia = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Edycja, baza, dane, czynsz))
            {
                okno.Kwota = 100m;
                oknoZlecenia.Nadplaty.Add(vZlecenieStaleNadplata.UtworzInstancje(okno));
                prezenter.EdytujZlecenieStaleWydatkow(czynsz, oknoZlecenia);
            }

            // The delete window is built from the data the presenter links to the order, which
            // here includes the overpayment.
            using (var okno = new FormUsunZlecenieStaleWydatkow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymWydatkow(czynsz), czynsz))
                prezenter.UsunZlecenieStaleWydatkow(okno);
            // wpis kosza z nadpłatą ma jej typ i z niego odtwarza się nadpłata
            var wpis = Assert.Single(widokGlowny.Kosz, k => k.TypEncji != TypEncji.ZlecenieStaleWydatkow);
            Assert.Equal(TypEncji.ZlecenieStaleNadplata, wpis.TypEncji);
            Assert.IsType<DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje.ZlecenieStaleNadplataSync>(wpis.Deserializuj());
        }

        [Fact]
        public void ZlecenieStalePrzelewuUsunieteZHistoria()
        {
            // Sets up a transfer order of 250 from Portfel to Konto, with both accounts found by
            // name in the window's lists.
            using (var okno = new FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna.Dodawanie, baza, widokGlowny.Oszczednosci, widokGlowny.vDlugi, uzytkownik, TypZleceniaStalego.PrzelewMiedzyOszczednosciami))
            {
                okno.Nazwa = "Oszczędzanie";
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                okno.OszczednoscNa = okno.DostepneOszczednosciNa.Single(o => o.Nazwa == "Konto");
                okno.Kwota = 250m;
                prezenter.DodajZlecenieStalePrzelewu(okno);
            }
            var zlecenie = widokGlowny.ZleceniaStalePrzelewow.Single();
            // Executing the order once leaves one transfer history row in the file.
            using (var okno = new FormPrzelewPieniedzy(baza, widokGlowny.Oszczednosci, uzytkownik, OszczednosAlboDlug.Oszczednosc, widokGlowny.HistoriaPrzelewowOszczednosci, zlecenie))
                prezenter.WykonajZlecenieStalePrzelewu(okno, zlecenie);
            Assert.Single(zPliku(b => b.PobierzvHistoriaPrzelewowOszczednosci()));

            // Deleting the order is expected to remove its transfer history from the file as well.
            using (var okno = new FormUsunZlecenieStalePrzelewow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(zlecenie), zlecenie))
                prezenter.UsunZlecenieStalePrzelewow(okno);
            Assert.Empty(zPliku(b => b.PobierzvZleceniaStalePrzelewow()));
            Assert.Empty(zPliku(b => b.PobierzvHistoriaPrzelewowOszczednosci()));
        }

        [Fact]
        public void PlanowanyWydatekPrzesunietyWTerminarzuMaNowaDateWPliku()
        {
            // Two planned expenses sit three days ahead, so the test can check that moving one
            // leaves the other on its date.
            foreach (var nazwa in new[] { "Prezent", "Wakacje" })
                using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, baza, dane))
                {
                    okno.Nazwa = nazwa;
                    okno.Kwota = 100m;
                    okno.PlanowanaDataWykonania = DateTime.Today.AddDays(3);
                    prezenter.DodajPlanowanyWydatek(okno);
                }
            // program po zalogowaniu ustawia menedżera modułów
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, uzytkownik);
            // Program.Ustawienia is static and shared by every test in the process, and xUnit runs
            // the tests of the UstawieniaProcesu collection one at a time. The Planer module is
            // switched on here for the tab.
            Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.Planer).Wlaczony = true;
            // The tab gets the same user, database, period manager, events and recurrence data as
            // the view.
            var zakladka = new ZakladkaTerminarz { ZalogowanyUzytkownik = uzytkownik, BazaDanych = baza, ManagerOkresow = widokGlowny.ManagerOkresow, Widok = widokGlowny,
                Wydarzenia = widokGlowny.Wydarzenia, Cyklicznosc = widokGlowny.Cyklicznosc };
            // jak okno główne (FormGlowny.Zakladki.cs): okno oczekiwania, które terminarz pokazuje w OnLoad, zamyka gospodarz zakładki
            zakladka.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // jak okno główne: przesunięta planowana płatność dostaje nową datę i zostaje zapisana
            zakladka.EdytujPlanowanaPlatnosc += (s, e) =>
            {
                // The moved appointment is matched to its planned expense by IdPlanowanaPlatnosc
                // being equal to e.IdWydarzenie, and e.Data carries the new date.
                prezenter.EdytujPlanowanaPlatnosc_TylkoData(widokGlowny.vPlanowaneWydatki.Single(p => p.IdPlanowanaPlatnosc == e.IdWydarzenie), e.Data);
                prezenter.ZapiszDane();
            };
            // The tab is hosted in a shown form, and the form is disposed once the move is done.
            using (var forma = new Form())
            {
                forma.Controls.Add(zakladka);
                forma.Show();
                zakladka.UstawKontrolkiNaZakladce();
                // Pending messages are processed so the tab can load and fill the scheduler before
                // its appointments are read.
                Application.DoEvents();
                // The scheduler is a private field of the tab, so it is read through reflection.
                var scheduler = (SchedulerControl)typeof(ZakladkaTerminarz).GetField("schedulerControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(zakladka);
                // Each appointment's subject starts with the plan's name.
                var spotkanie = scheduler.Storage.Appointments.Items.Single(a => a.Subject.StartsWith("Prezent"));
                // The test expects this move to reach the EdytujPlanowanaPlatnosc handler above,
                // which saves the new date to the file.
                scheduler.MoveAppointment(spotkanie, DateTime.Today.AddDays(10));
            }
            var wPliku = zPliku(b => b.PobierzvPlanowaneWydatki());
            // Only Prezent moved, to ten days ahead, while Wakacje keeps its three days.
            Assert.Equal(DateTime.Today.AddDays(10), wPliku.Single(p => p.Nazwa == "Prezent").PlanowanaDataWykonania.Date);
            Assert.Equal(DateTime.Today.AddDays(3), wPliku.Single(p => p.Nazwa == "Wakacje").PlanowanaDataWykonania.Date);
        }

        [Fact]
        public void UsunieteZlecenieOplatyKontaZnikaZKontaWPliku()
        {
            // konto bankowe z opłatą za prowadzenie: jego zlecenie stałe wydatków powstaje z nim i jest z nim powiązane
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Dodawanie, baza, uzytkownik))
            {
                okno.Nazwa = "Bank";
                // With UtworzZlecenieStale set and a fee of 9, adding the account also creates an
                // expense order in the Czynsz category.
                okno.UtworzZlecenieStale = true;
                okno.OplataZaProwadzenieKonta = 9m;
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Czynsz");
                prezenter.DodajOszczednoscKontoBankowe(okno, uzytkownik.IdGrupaOsob, uzytkownik.IdOsoba);
            }
            var oplata = widokGlowny.ZleceniaStaleWydatkow.Single();
            // The account in the file points to that order through IdZlecenieStaleWydatkow1.
            Assert.Equal(oplata.IdZlecenieStale, zPliku(b => b.PobierzvOszczednosci()).Single(o => o.Nazwa == "Bank").IdZlecenieStaleWydatkow1);

            using (var okno = new FormUsunZlecenieStaleWydatkow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymWydatkow(oplata), oplata))
                prezenter.UsunZlecenieStaleWydatkow(okno);
            Assert.Empty(zPliku(b => b.PobierzvZleceniaStaleWydatkow()));
            // Deleting the order clears that link but keeps the account.
            Assert.Null(zPliku(b => b.PobierzvOszczednosci()).Single(o => o.Nazwa == "Bank").IdZlecenieStaleWydatkow1);
        }

        [Fact]
        public void WyswietlanyWydatekZleceniaIPlanuDajeZlecenieIPlan()
        {
            var czynsz = dodajZlecenieWydatkow("Czynsz", 1200m);
            using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, baza, dane))
            {
                okno.Nazwa = "Prezent";
                okno.Kwota = 100m;
                okno.PlanowanaDataWykonania = DateTime.Today;
                prezenter.DodajPlanowanyWydatek(okno);
            }
            // wiersze zakładki wydatków w okresie, który okno główne pokazuje: nadchodzące zlecenie i plan
            prezenter.AktualizujWyswietlaneWydatki(new KeyValuePair<DateTime, DateTime>(DateTime.Today.AddDays(-1), DateTime.Today.AddMonths(1)));
            var wiersze = widokGlowny.WydatkiWyswietlane;
            // Assert.Same requires the displayed row to map back to the very order instance the
            // view holds, not to a copy.
            Assert.Same(czynsz, prezenter.ZwrocZlecenieStaleWydatekPowiazaneZWyswietlanymvWydatkiem(wiersze.Single(w => w.ZlecenieStale)));
            Assert.Equal("Prezent", prezenter.ZwrocPlanowanyWydatekPowiazanyZWyswietlanymvWydatkiem(wiersze.Single(w => w.PlanowanaPlatnosc)).Nazwa);
        }

        [Fact]
        public void SortowanieZlecenRownychWgTerminuIKwotyRozstrzygaNazwa()
        {
            // sortowanie listy woła porównanie przez IComparer typu wiersza, jak prezenter okna głównego
            var przychody = new BindingList<vZlecenieStalePrzychod> { new vZlecenieStalePrzychod { NazwaKategorii = "Wynagrodzenie", Kwota = 100m },
                new vZlecenieStalePrzychod { NazwaKategorii = "Emerytura", Kwota = 100m } };
            var wydatki = new BindingList<vZlecenieStaleWydatek> { new vZlecenieStaleWydatek { NazwaKategorii = "Prąd", Kwota = 100m },
                new vZlecenieStaleWydatek { NazwaKategorii = "Czynsz", Kwota = 100m } };
            var przelewy = new BindingList<vZlecenieStalePrzelewu> { new vZlecenieStalePrzelewu { NazwaOszczednosci = "Portfel", Kwota = 100m },
                new vZlecenieStalePrzelewu { NazwaOszczednosci = "Konto", Kwota = 100m } };

            // Within each type the two rows share the same Kwota and have no date set, so only the
            // name can decide. They start in reverse alphabetical order, so a list left unsorted
            // fails.
            przychody.Sort(new vZlecenieStalePrzychodComparer(), false);
            wydatki.Sort(new vZlecenieStaleWydatekComparer(), false);
            przelewy.Sort(new vZlecenieStalePrzelewComparer(), false);

            // The names come out ascending: Emerytura before Wynagrodzenie, Czynsz before Prąd,
            // and Konto before Portfel.
            Assert.Equal(new[] { "Emerytura", "Wynagrodzenie" }, przychody.Select(z => z.NazwaKategorii));
            Assert.Equal(new[] { "Czynsz", "Prąd" }, wydatki.Select(z => z.NazwaKategorii));
            Assert.Equal(new[] { "Konto", "Portfel" }, przelewy.Select(z => z.NazwaOszczednosci));
        }
    }
}
