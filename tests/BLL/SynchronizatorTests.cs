/*
 * Two devices, identified by the strings AAAA-1 and BBBB-2, each own a copy of one data file in a
 * fresh temp folder and exchange encrypted packages through a shared exchange point. That exchange
 * point is either a subfolder or a loopback HTTP server started by the test. The constructor
 * writes the minimal seed into A.db and copies it to B.db, so both files start with identical rows
 * and GUIDs. otworz wraps a file in the main-window presenter with a stub view, and synchronizator
 * adds a device and pairing on top of it. The tests write data on A, send it, receive it on B, and
 * then read B.db back to check references, currencies and duplicates. Every opened database,
 * presenter, synchronizer and server is recorded in doZwolnienia and released in reverse order in
 * Dispose.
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
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    /// <summary>
    /// Dwa urządzenia z kopią jednego pliku danych wymieniają dane przez folder wymiany: wydatek, konto
    /// i samochód z tankowaniem dodane na pierwszym trafiają do pliku drugiego; dane zaszyfrowane innym hasłem są odrzucane.
    /// </summary>
    public partial class SynchronizatorTests : IDisposable
    {
        /// <summary>
        /// A random temp subfolder per test instance keeps parallel or repeated runs from sharing
        /// A.db, B.db or exchange files.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly List<IDisposable> doZwolnienia = new List<IDisposable>();

        /// <summary>
        /// This minimal IUrzadzenie holds the paired device's name, identifier and the password its
        /// packages are encrypted with.
        /// </summary>
        private class Urzadzenie : IUrzadzenie
        {
            public string Nazwa { get; set; }
            public string Identyfikator { get; set; }
            public string Haslo { get; set; }
        }

        public SynchronizatorTests()
        {
            // The static exchange address is set to a plain folder path here, and the HTTP test
            // variant replaces it with a server URL.
            Synchronizator.AdresSerweraSynchronizacji = Path.Combine(folder, "wymiana");
            // plik danych, jaki zostawia kreator startowy, skopiowany na drugie urządzenie przed pierwszą synchronizacją
            using (var baza = new BazaDanychSQLite(Path.Combine(folder, "A.db")))
            {
                var teraz = DateTime.UtcNow;
                // The whole seed uses one UTC timestamp. The billing-period setting is a monthly
                // period starting today, stored in the string form produced by MenadzerOkresow.
                var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
                baza.ZapiszGrupyOsob(new[] { grupa });
                // Later code calls Single() for the group, person, person settings and account, so
                // the seed must keep exactly one of each.
                baza.InsertOsobaDoGrupyOsob(new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz }, grupa.IdGrupaOsob);
                var zywnosc = new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                baza.ZapiszGrupyKategoriiWydatkow(new[] { zywnosc });
                baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = "Pieczywo", IdGrupaKategoriaWydatkow = zywnosc.IdGrupaKategoriaWydatkow, IdGrupaOsob = grupa.IdGrupaOsob,
                    Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
                // The currency is the first one the new file was seeded with.
                baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = baza.PobierzWaluty().First().IdWaluta, DataDodania = DateTime.Now,
                    TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            }
            // The copy is made only after the using block has closed the connection, so B.db
            // receives the finished A.db with the same GUIDs. Received rows can then resolve their
            // category and account references on B.
            File.Copy(Path.Combine(folder, "A.db"), Path.Combine(folder, "B.db"));
        }

        public void Dispose()
        {
            // Disposing in reverse order releases synchronizers and presenters before the
            // databases and the server they were created on.
            foreach (var d in Enumerable.Reverse(doZwolnienia))
                d.Dispose();
            // The exchange address is static, so it is cleared here to keep one test's folder or
            // server from leaking into the next.
            Synchronizator.AdresSerweraSynchronizacji = null;
        }

        /// <summary>
        /// Okno główne nad plikiem danych urządzenia, tak jak je łączy program.
        /// </summary>
        private (BazaDanychSQLite baza, IOknoGlowneView widok, OknoGlownePrezenter prezenter) otworz(string plik)
        {
            // This connection stays open until Dispose, because the returned presenter and view
            // keep using it.
            var baza = new BazaDanychSQLite(Path.Combine(folder, plik));
            var osoba = baza.PobierzvOsobyUstawienia().Single();
            var uzytkownik = new Uzytkownik { UstawieniaProgramu = osoba, GrupaOsob = baza.PobierzGrupyOsob().Single() };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == osoba.IdWaluta);
            // Every module flag is switched on, so no part of the window data is skipped for a
            // disabled module.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            // The stub view gets fixed values for the user and an empty module list. It also
            // implements IDaneDoDodawaniaEdycjiWydatku, which wyslijWydatekZA relies on when it
            // casts the view.
            var widok = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku));
            // The presenter is given a plain SynchronizationContext, so callbacks it posts run on
            // thread-pool threads instead of a UI thread.
            var prezenter = new OknoGlownePrezenter(widok, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
            doZwolnienia.Add(baza);
            doZwolnienia.Add(prezenter);
            return (baza, widok, prezenter);
        }

        private Synchronizator synchronizator(string plik, string id, string haslo, Urzadzenie sparowane, out IOknoGlowneView widok, out OknoGlownePrezenter prezenter)
        {
            BazaDanychSQLite baza;
            (baza, widok, prezenter) = otworz(plik);
            var ustawienia = WidokTestowy.Utworz<IUstawieniaSynchronizacji>();
            // A synchronizer needs its own identifier and password, then one paired device, then
            // OdswiezDaneDoWysylki before any send or receive.
            var s = new Synchronizator(null, widok, baza, ustawienia) { IdentyfokatorUrzadzenia = id, HasloSynchronizacji = haslo };
            doZwolnienia.Add(s);
            s.DodajUrzadzenie(sparowane);
            s.OdswiezDaneDoWysylki();
            return s;
        }

        /// <summary>
        /// The file is opened separately and closed after reading, so the result reflects what is
        /// stored on disk and not the presenter's lists.
        /// </summary>
        private List<vWydatek> wydatkiWPliku(string plik)
        {
            using (var odczyt = new BazaDanychSQLite(Path.Combine(folder, plik)))
                return odczyt.PobierzvWydatki();
        }

        /// <summary>
        /// This helper builds the data for the send tests and ends after a successful send from A
        /// to B.
        /// </summary>
        private void wyslijWydatekZA()
        {
            // na A po skopiowaniu pliku: konto bankowe oraz samochód z tankowaniem
            using (var zapis = new BazaDanychSQLite(Path.Combine(folder, "A.db")))
            {
                var teraz = DateTime.UtcNow;
                var grupa = zapis.PobierzGrupyOsob().Single();
                var osoba = zapis.PobierzOsoby().Single();
                // These rows are written straight into A.db after the copy, so B does not have
                // them and must take them from the package.
                zapis.InsertOszczednosc(new Oszczednosc { Nazwa = "Konto", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = zapis.PobierzWaluty().First().IdWaluta, DataDodania = DateTime.Now,
                    TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
                var pojazd = new vPojazdSamochodOsobowy { Nazwa = "Fiat", IdOsoba = osoba.IdOsoba, IdWaluta = zapis.PobierzWaluty().First().IdWaluta, DataDodania = DateTime.Now,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                zapis.InsertPojazd(pojazd);
                // The refuelling points at the vehicle through the id InsertPojazd assigned to the
                // vehicle just before.
                zapis.InsertPojazdTankowanie(new PojazdTankowanie { IdPojazd = pojazd.IdPojazd, IdOsoba = osoba.IdOsoba, Tankowanie1 = 40m, CenaPaliwa1 = 6.5m, Przebieg = 1000m,
                    DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            }
            // The expense is added through the presenters, as in the program. The category is
            // picked from the window's category tree, and the amount is 7.40.
            var (baza, widokA, prezenterA) = otworz("A.db");
            var okno = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            using (new OknoDodajWydatekPrezenter(okno, baza, (IDaneDoDodawaniaEdycjiWydatku)widokA, (vWydatek)null))
            {
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Pieczywo");
                okno.Kwota = 7.40m;
                prezenterA.DodajWydatek(okno, TypWydatku.Normalny);
            }
            // This synchronizer is built by hand instead of through synchronizator, because A's
            // presenter and view were already opened above.
            var a = new Synchronizator(null, widokA, baza, WidokTestowy.Utworz<IUstawieniaSynchronizacji>()) { IdentyfokatorUrzadzenia = "AAAA-1", HasloSynchronizacji = "haslo A" };
            doZwolnienia.Add(a);
            a.DodajUrzadzenie(new Urzadzenie { Nazwa = "Laptop", Identyfikator = "BBBB-2", Haslo = "haslo B" });
            a.OdswiezDaneDoWysylki();
            // The send button must be active once there are pending changes and a paired device.
            Assert.True(a.PrzyciskWyslijAktywny);
            a.WyslijDane(null).Wait();
            // One paired device gives exactly one package to send, and its status must be Sukces
            // after the send completes.
            Assert.Equal(StatusWysylania.Sukces, Assert.Single(a.DoWyslania).StatusWysylania);
        }

        /// <summary>
        /// Serwer wymiany na pętli zwrotnej: POST zapisuje plik i odpowiada Zwrotką, GET go oddaje albo 404.
        /// </summary>
        private string uruchomSerwer()
        {
            // Binding a TcpListener to port 0 makes the system pick a free loopback port. The
            // listener is stopped right away, so HttpListener can take that port for its prefix.
            var wolny = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            wolny.Start();
            var adres = $"http://127.0.0.1:{((System.Net.IPEndPoint)wolny.LocalEndpoint).Port}/wymiana/";
            wolny.Stop();
            var serwer = new System.Net.HttpListener();
            serwer.Prefixes.Add(adres);
            serwer.Start();
            doZwolnienia.Add(serwer);
            // Stored packages are kept in memory, keyed by the last URL segment, for as long as
            // the server runs.
            var pliki = new Dictionary<string, byte[]>();
            System.Threading.Tasks.Task.Run(() =>
            {
                while (serwer.IsListening)
                {
                    System.Net.HttpListenerContext k;
                    // GetContext throws once the listener is disposed in Dispose, which ends the
                    // background loop.
                    try { k = serwer.GetContext(); } catch (Exception) { return; }
                    var nazwa = k.Request.Url.Segments.Last();
                    byte[] odpowiedz;
                    if (k.Request.HttpMethod == "POST")
                    {
                        var dane = new MemoryStream();
                        k.Request.InputStream.CopyTo(dane);
                        // A POST overwrites any earlier package with the same name, and a later
                        // GET returns those exact bytes.
                        pliki[nazwa] = dane.ToArray();
                        // A successful upload is answered with a JSON object where success is true
                        // and error is null.
                        odpowiedz = System.Text.Encoding.UTF8.GetBytes("{\"success\":true,\"error\":null}");
                    }
                    else if (!pliki.TryGetValue(nazwa, out odpowiedz))
                        k.Response.StatusCode = 404;
                    if (odpowiedz != null)
                        k.Response.OutputStream.Write(odpowiedz, 0, odpowiedz.Length);
                    k.Response.Close();
                }
            });
            return adres;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WydatekWyslanyZJednegoPlikuTrafiaDoDrugiego(bool przezSerwer)
        {
            // The true case runs the same scenario over HTTP, replacing the exchange folder with
            // the server URL.
            if (przezSerwer)
                Synchronizator.AdresSerweraSynchronizacji = uruchomSerwer();
            wyslijWydatekZA();
            // This confirms that the expense exists only on A before B receives anything.
            Assert.Empty(wydatkiWPliku("B.db"));

            // B pairs A using A's own password, so it can decrypt A's package.
            var b = synchronizator("B.db", "BBBB-2", "haslo B", new Urzadzenie { Nazwa = "Komputer", Identyfikator = "AAAA-1", Haslo = "haslo A" }, out var widokB, out _);
            b.PobierzDane(null).Wait();

            var odbior = Assert.Single(b.DoPobrania);
            Assert.Equal(StatusPobierania.Sukces, odbior.StatusPobierania);
            var wPliku = Assert.Single(wydatkiWPliku("B.db"));
            Assert.Equal(7.40m, wPliku.Kwota);
            // The category and account names come from B's own rows. This shows the references
            // were resolved through the shared GUIDs.
            Assert.Equal("Pieczywo", wPliku.NazwaKategorii);
            Assert.Equal("Portfel", wPliku.NazwaOszczednosci);
            // B's window list holds the same expense as its file, so receiving also refreshes the
            // open view.
            Assert.Equal(wPliku.GUID, Assert.Single(widokB.vWydatki).GUID);
            // oszczędność i pojazd scalone przed tym, co na nie wskazuje
            Assert.IsType<vOszczednoscKontoBankowe>(widokB.Oszczednosci.Single(o => o.Nazwa == "Konto"));
            // The vehicle shows up in the refuelling list, and reading B.db directly confirms the
            // refuelling was stored against it.
            Assert.Equal("Fiat", Assert.Single(widokB.PojazdyTankowania).NazwaPojazdu);
            using (var odczyt = new BazaDanychSQLite(Path.Combine(folder, "B.db")))
                Assert.Equal("Fiat", Assert.Single(odczyt.PobierzTankowaniaPojazdow()).NazwaPojazdu);

            // drugi odbiór tych samych danych niczego nie dubluje
            b.PobierzDane(null).Wait();
            Assert.Single(wydatkiWPliku("B.db"));
            // The check covers both the expense in the file and the vehicle list in the view.
            Assert.Single(widokB.Pojazdy);
        }

        private void wyslijZAOdbierzWB()
        {
            // Every call builds a fresh synchronizer with its own presenter, so each send and
            // receive starts from what is stored in its file.
            synchronizator("A.db", "AAAA-1", "haslo A", urzadzenie("BBBB-2", "haslo B"), out _, out _).WyslijDane(null).Wait();
            synchronizator("B.db", "BBBB-2", "haslo B", urzadzenie("AAAA-1", "haslo A"), out _, out _).PobierzDane(null).Wait();
        }

        [Fact]
        public void LokataZalozonaNaOfercieBankuMaTeOferteWB()
        {
            using (var zapis = new BazaDanychSQLite(Path.Combine(folder, "A.db")))
            {
                var teraz = DateTime.UtcNow;
                // The bank offer is a separate row, and the deposit refers to it by
                // IdHarmonogramLokaty.
                var oferta = new HarmonogramLokaty { Nazwa = "Lokata 3M", Bank = "Bank Testowy", OkresDepozytu = 3, JednostkaDepozytu = JednostkaDepozytu.Miesiac, OprocentowanieWSkaliRoku = 5m,
                    IdGrupaOsob = zapis.PobierzGrupyOsob().Single().IdGrupaOsob, Widocznosc = true, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                zapis.InsertHarmonogramLokaty(oferta);
                zapis.InsertLokata(new Lokata { Nazwa = "Na wakacje", Kwota = 1000m, OkresLokaty = 3, JednostkaDepozytu = JednostkaDepozytu.Miesiac, DataRozpoczecia = DateTime.Today, Aktywna = true,
                    IdHarmonogramLokaty = oferta.IdHarmonogramLokaty, IdOsoba = zapis.PobierzOsoby().Single().IdOsoba, IdOszczednosc = zapis.PobierzvOszczednosci().Single().IdOszczednosc,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            }
            wyslijZAOdbierzWB();

            using (var odczyt = new BazaDanychSQLite(Path.Combine(folder, "B.db")))
                Assert.Equal("Bank Testowy", Assert.Single(odczyt.PobierzLokaty()).HarmonogramLokatyBank);
        }

        [Fact]
        public void KorektaStanuKontaZAJestWBWWalucieKonta()
        {
            string waluta;
            using (var zapis = new BazaDanychSQLite(Path.Combine(folder, "A.db")))
            {
                var konto = zapis.PobierzvOszczednosci().Single();
                waluta = konto.WalutaSkrot;
                // The correction is given the account's own currency id. The assertion below
                // compares currency symbols, because ids are only compared inside a single file.
                zapis.InsertKorekta(new Korekta { IdOszczednosc = konto.IdOszczednosc, IdWaluta = konto.IdWaluta, IdOsoba = zapis.PobierzOsoby().Single().IdOsoba, WielkoscKorekty = 25m,
                    DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = DateTime.UtcNow, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            }
            wyslijZAOdbierzWB();

            using (var odczyt = new BazaDanychSQLite(Path.Combine(folder, "B.db")))
            {
                var korekta = Assert.Single(odczyt.PobierzvKorektyOszczednosci());
                Assert.Equal(25m, korekta.WielkoscKorekty);
                Assert.Equal(waluta, korekta.WalutaSkrot);
            }
        }

        [Fact]
        public void DaneZaszyfrowaneInnymHaslemSaOdrzucane()
        {
            wyslijWydatekZA();

            // B pairs A with a password that differs from A's real one, so decrypting A's package
            // must fail.
            var b = synchronizator("B.db", "BBBB-2", "haslo B", new Urzadzenie { Nazwa = "Komputer", Identyfikator = "AAAA-1", Haslo = "inne haslo" }, out _, out _);
            b.PobierzDane(null).Wait();

            var odbior = Assert.Single(b.DoPobrania);
            Assert.Equal(StatusPobierania.Blad, odbior.StatusPobierania);
            // A failed package records a non-empty error message, and nothing from it is written
            // to B.db.
            Assert.False(string.IsNullOrEmpty(odbior.Blad));
            Assert.Empty(wydatkiWPliku("B.db"));
        }
    }
}
