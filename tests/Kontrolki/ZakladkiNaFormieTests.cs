/*
 * Places main-window tabs and calculators on a form the way the main window does, and checks what
 * they show. The constructor creates a SQLite file in a fresh temporary folder with a person
 * group, a person, two category groups with one category each, and a wallet. It saves two expenses
 * through a first main presenter, then signs in again and opens a second presenter, so everything
 * the tabs show comes from the file. The pokaz helper docks a control, shows the form, pumps
 * messages and then lets a tab set its controls. Dispose frees the form, the presenter and the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Kontrolki.Kategorie;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.Kontrolki
{
    /// <summary>
    /// Zakładki okna głównego na formie, tworzone tak jak robi to okno główne, z danymi wczytanymi przez
    /// prezenter okna głównego z pliku danych w folderze tymczasowym.
    /// </summary>
    public class ZakladkiNaFormieTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class per test, so every test works on its own random folder and
        /// data file.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly GrupaOsob grupa;
        private readonly Osoba osoba;
        /// <summary>
        /// Not readonly, because zaloguj replaces it; the tests use the object from the second
        /// login.
        /// </summary>
        private Uzytkownik uzytkownik;
        private readonly IOknoGlowneView widok;
        private readonly OknoGlownePrezenter prezenter;
        private readonly Form forma = new Form();

        public ZakladkiNaFormieTests()
        {
            // plik danych: grupa osób, osoba, dwie grupy kategorii wydatków z kategoriami, portfel i dwa wydatki
            baza = new BazaDanychSQLite(plik);
            var teraz = DateTime.UtcNow;
            grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // The user must exist before the wallet below, which takes its currency from it.
            zaloguj();
            foreach (var (nazwaGrupy, nazwaKategorii) in new[] { ("Żywność", "Pieczywo"), ("Transport", "Paliwo") })
            {
                var grupaKategorii = new GrupaKategoriaWydatkow { NazwaGrupy = nazwaGrupy, IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                baza.ZapiszGrupyKategoriiWydatkow(new[] { grupaKategorii });
                baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = nazwaKategorii, IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow, IdGrupaOsob = grupa.IdGrupaOsob,
                    Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            }
            baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The first presenter only saves expenses and is disposed right away; its view
            // implements IDaneDoDodawaniaEdycjiWydatku so the add dialog can use it.
            using (var dodawanie = otworzOknoGlowne(out var widokDodawania))
            {
                dodajWydatek(dodawanie, (IDaneDoDodawaniaEdycjiWydatku)widokDodawania, "Pieczywo", 12.50m);
                dodajWydatek(dodawanie, (IDaneDoDodawaniaEdycjiWydatku)widokDodawania, "Paliwo", 200m);
            }

            // program uruchomiony na nowo: wszystko, co pokazują zakładki, pochodzi z pliku
            zaloguj();
            // This second presenter is the one Dispose releases; the first one is already
            // disposed.
            prezenter = otworzOknoGlowne(out widok);
        }

        /// <summary>
        /// Zalogowany użytkownik jak po oknie logowania: ustawienia osoby i jej waluta z pliku, wszystkie moduły włączone.
        /// </summary>
        private void zaloguj()
        {
            // Reads the person's settings by id, so Single expects exactly one row; the currency
            // is matched on the settings' IdWaluta.
            uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
        }

        /// <summary>
        /// Each call builds a new view for the current user and a new presenter over the same
        /// database; the caller owns the presenter and must dispose it.
        /// </summary>
        private OknoGlownePrezenter otworzOknoGlowne(out IOknoGlowneView widokGlowny)
        {
            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku));
            return new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
        }

        /// <summary>
        /// Picks the category by name from the dialog's tree, so Single needs unique names. It then
        /// sets the amount, checks that OK is enabled and has the main presenter save the expense.
        /// </summary>
        private void dodajWydatek(OknoGlownePrezenter glowny, IDaneDoDodawaniaEdycjiWydatku dane, string kategoria, decimal kwota)
        {
            var okno = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            using (var dodaj = new OknoDodajWydatekPrezenter(okno, baza, dane, (vWydatek)null))
            {
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                okno.Kwota = kwota;
                Assert.True(dodaj.PrzyciskOKAktywny());
                glowny.DodajWydatek(okno, TypWydatku.Normalny);
            }
        }

        /// <summary>
        /// Form first, then the presenter, then the database.
        /// </summary>
        public void Dispose()
        {
            forma.Dispose();
            prezenter.Dispose();
            baza.Dispose();
        }

        /// <summary>
        /// Jak strona okna głównego: kontrolka na formie, a po pokazaniu zakładka ustawia swoje kontrolki.
        /// </summary>
        private void pokaz(Control zakladka)
        {
            zakladka.Dock = DockStyle.Fill;
            forma.Controls.Add(zakladka);
            forma.Show();
            // Messages are pumped so the control has loaded before a tab that is an IZakladka sets
            // its controls; other controls skip that step.
            Application.DoEvents();
            (zakladka as IZakladka)?.UstawKontrolkiNaZakladce();
        }

        [Fact]
        public void ZakladkaWydatkowPokazujeWydatkiZPliku()
        {
            // Bound to the view's own expense list, which the removal check below relies on.
            var zakladka = new ZakladkaWydatki { DataSource = widok.vWydatki };
            // The grid layout comes from the user's stored settings before the tab is shown.
            zakladka.UstawUstawieniaGrida(uzytkownik.UstawieniaProgramu.UstawieniaTabeliWydatki, uzytkownik.UstawieniaProgramu);
            pokaz(zakladka);

            var pokazane = zakladka.ZwrocWydatkiWyswietlane();
            // Ordered by category name, so the check does not depend on the grid's sort.
            Assert.Equal(new[] { ("Paliwo", 200m), ("Pieczywo", 12.50m) },
                pokazane.Select(w => (w.NazwaKategorii, w.Kwota)).OrderBy(w => w.NazwaKategorii));
            // Two rows, matching the two expenses saved in the constructor.
            Assert.Equal(2, zakladka.KontrolkaZGridem.GridView.RowCount);

            // wydatek usunięty z listy okna głównego od razu znika z tabeli
            widok.vWydatki.Remove(widok.vWydatki.Single(w => w.NazwaKategorii == "Paliwo"));
            // The removal shows without reloading the tab.
            Assert.Equal(new[] { "Pieczywo" }, zakladka.ZwrocWydatkiWyswietlane().Select(w => w.NazwaKategorii));
        }

        [Fact]
        public void ZakladkaKategoriiPokazujeDrzewoGrupIKategorii()
        {
            // The tab is given the user, the database and the view's category and group lists as
            // loaded from the file.
            var zakladka = new ZakladkaKategorieWydatkow
            {
                ZalogowanyUzytkownik = uzytkownik,
                BazaDanych = baza,
                Kategorie = widok.KategorieWydatkow,
                GrupyKategorii = widok.GrupyKategoriiWydatkow,
            };
            pokaz(zakladka);

            // Maps each top node's group name to its children's category names, read from the
            // nodes' Tag objects; ToDictionary throws on a duplicate group name.
            var drzewo = zakladka.TreeList.Nodes.Cast<TreeListNode>().ToDictionary(
                n => ((GrupaKategoriaWydatkow)n.Tag).NazwaGrupy,
                n => n.Nodes.Cast<TreeListNode>().Select(p => ((KategoriaWydatkow)p.Tag).NazwaKategorii).ToArray());
            // Keys are sorted, so node order is not part of the check.
            Assert.Equal(new[] { "Transport", "Żywność" }, drzewo.Keys.OrderBy(k => k));
            Assert.Equal(new[] { "Paliwo" }, drzewo["Transport"]);
            Assert.Equal(new[] { "Pieczywo" }, drzewo["Żywność"]);
        }

        [Fact]
        public void KalkulatorZuzyciaEnergiiLiczyZuzycieIKosztUrzadzen()
        {
            // The available currencies and the chosen one are set before the calculator is shown.
            var kalkulator = new KalkulatorZuzyciaEnergii { DostepneWaluty = widok.Waluty, WybranaWaluta = uzytkownik.Waluta };
            pokaz(kalkulator);

            // czajnik 2000 W, 2 sztuki, 1 h 30 min dziennie, po 0,80 za kWh; grzejnik bez mocy nie wchodzi do obliczeń
            kalkulator.UstawUstawieniaKontrolki(XMLSerializer.Serializuj(new KalkulatorZuzyciaEnergii.UstawieniaKontrolkiKalkulatorZuzyciaEnergii
            {
                Koszt1kWh = 0.80m,
                IdWaluta = uzytkownik.Waluta.IdWaluta,
                Urzadzenia = new List<KalkulatorZuzyciaEnergii.Urzadzenie>
                {
                    new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Czajnik", Moc = 2000m, Ilosc = 2, CzasPracyGodz = 1, CzasPracyMin = 30 },
                    new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Grzejnik", Moc = 0m, Ilosc = 1, CzasPracyGodz = 5 },
                },
            }));

            // The grid's data source holds the computed rows that the calculator produced.
            var wiersze = ((IEnumerable<KalkulatorZuzyciaEnergii.ZurzycieEnergii>)kalkulator.GridControl.DataSource).ToList();
            // The 0 W heater yields no row.
            var czajnik = Assert.Single(wiersze);
            Assert.Equal("Czajnik", czajnik.Nazwa);
            // 2000 W × 2 × 1.5 h = 6 kWh a day; × 0.80 = 4.80 a day; × 7 days = 42 kWh a week.
            Assert.Equal(6.000m, czajnik.ZuzycieDzien);
            Assert.Equal(4.80m, czajnik.KosztDzien);
            Assert.Equal(42.000m, czajnik.ZuzycieTydzien);
        }

        [Fact]
        public void KalkulatorZyskuZLokatyLiczyOdsetkiPodatekIKapitalizacje()
        {
            var kalkulator = new KalkulatorZyskuZLokaty { WybranaWaluta = uzytkownik.Waluta };
            pokaz(kalkulator);
            // Before Kwota is set, Oblicz returns false.
            Assert.False(kalkulator.Oblicz()); // bez kwoty nie ma czego liczyć

            // 10000 na 6% przez rok, odsetki po okresie umowy: 600 brutto, 19% podatku
            kalkulator.Kwota = 10000m;
            kalkulator.OprocentowanieWSkaliRoku = 6m;
            kalkulator.OkresWMiesiacach = 12;
            Assert.True(kalkulator.Oblicz());
            Assert.Equal(600m, kalkulator.OdsetkiBrutto);
            Assert.Equal(114m, kalkulator.Podatek);
            // 10000 × 6 % = 600 gross; 19 % of 600 = 114 tax; 10000 + 600 − 114 = 10486.
            Assert.Equal(10486m, kalkulator.KwotaKoncowa);

            // kapitalizacja miesięczna: odsetki procentują, saldo na wykresie po każdym miesiącu
            kalkulator.Kapitalizacja = KapitalizacjaOdsetek.Miesieczna;
            Assert.True(kalkulator.Oblicz());
            // Compounding 0.5 % monthly for 12 months gives about 616.78, so the range only bounds
            // it above the simple 600 and below 620.
            Assert.InRange(kalkulator.OdsetkiBrutto, 600.01m, 620m);
            // 13 points for 12 months, one more than the number of months.
            Assert.Equal(13, kalkulator.ChartControl.Series[0].Points.Count);
        }

        [Fact]
        public void KalkulatorKredytowyLiczyRatyZOprocentowaniaWProcentach()
        {
            var kalkulator = new KalkulatorKredytowy { DostepneWaluty = widok.Waluty, WybranaWaluta = uzytkownik.Waluta };
            pokaz(kalkulator);

            // 10000 na 6% w skali roku, 12 rat równych: odsetki pierwszej raty to 0,5% kwoty
            kalkulator.KwotaKredytu = 10000m;
            // 6 % a year over 12 months is 0.5 % a month.
            kalkulator.OprocentowanieWSkaliRoku = 6m;
            kalkulator.OkresKredytu = 12;
            Assert.True(kalkulator.Oblicz());
            var pierwsza = kalkulator.Kalkulator.Raty.First();
            // First interest: 10000 × 0.005 = 50.
            Assert.Equal(50m, Math.Round(pierwsza.Odsetki, 2));
            // Equal installment: 50 / (1 − 1.005^−12) ≈ 860.66.
            Assert.Equal(860.66m, Math.Round(pierwsza.Rata, 2));
        }
    }
}
