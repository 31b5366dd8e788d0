/*
 * Generates XLS-template reports from the main window's data and checks cell values in the
 * resulting spreadsheets. The constructor builds a SQLite file in a fresh temporary folder and
 * signs a user in. It adds three expenses through the add-expense presenter and the main
 * presenter, then exposes the stored expenses through the view's analysis collections. Each test
 * hosts a report or tab on the shared form and shows it, pumping messages so the control has
 * loaded before its worksheet is read. Dispose releases the form, then the presenter, then the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Kontrolki
{
    /// <summary>
    /// Raporty na szablonie XLS generowane z danych okna głównego, wczytanych przez jego prezenter z pliku danych
    /// w folderze tymczasowym.
    /// </summary>
    public partial class RaportyNaSzablonieXLSTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class anew for every test, so each test gets its own random folder
        /// and data file.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly Dictionary<string, object> wartosciWidoku;
        private readonly IOknoGlowneView widok;
        private readonly OknoGlownePrezenter prezenter;
        /// <summary>
        /// Shared host form; each test adds its control to it, and Dispose frees it.
        /// </summary>
        private readonly Form forma = new Form();

        public RaportyNaSzablonieXLSTests()
        {
            // plik danych: grupa osób, osoba, dwie grupy kategorii wydatków z kategorią, portfel; wydatki przez okno dodawania
            baza = new BazaDanychSQLite(plik);
            var teraz = DateTime.UtcNow;
            // The group's billing periods start from today; the budget-realisation test later
            // reports the current one.
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // The new person's settings and currency are read back from the file; Single relies on
            // exactly one settings row and one matching currency.
            var uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            // Switches on every module flag, indexing the configuration by the enum's integer
            // value.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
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

            // okno główne jest też kolekcją danych do analiz: wydatki wyświetlane i wszystkie to jego lista wydatków
            wartosciWidoku = new Dictionary<string, object>
            {
                { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
            };
            // The view is built over the dictionary and also implements the two extra interfaces;
            // the tests rely on later entries in wartosciWidoku being visible through it.
            widok = WidokTestowy.Utworz<IOknoGlowneView>(wartosciWidoku, typeof(IDaneDoDodawaniaEdycjiWydatku), typeof(IKolekcjeDoAnalizy));
            prezenter = new OknoGlownePrezenter(widok, baza, uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
            // 12.50, 200 and 37.50 give three expenses totalling 250, of which 237.50 is under
            // Paliwo; the report assertions use these numbers.
            foreach (var (kategoria, kwota) in new[] { ("Pieczywo", 12.50m), ("Paliwo", 200m), ("Paliwo", 37.50m) })
            {
                var okno = WidokTestowy.Utworz<IOknoDodajWydatekView>();
                using (var dodaj = new OknoDodajWydatekPrezenter(okno, baza, (IDaneDoDodawaniaEdycjiWydatku)widok, (vWydatek)null))
                {
                    okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                    okno.Kwota = kwota;
                    // The OK state confirms the chosen category and amount make a complete expense
                    // before the main presenter saves it.
                    Assert.True(dodaj.PrzyciskOKAktywny());
                    prezenter.DodajWydatek(okno, TypWydatku.Normalny);
                }
            }
            // Both lists are filled from the file after all inserts, so the reports see the three
            // saved expenses; each call returns its own list.
            wartosciWidoku[nameof(IKolekcjeDoAnalizy.ZwrocWydatkiWyswietlane)] = baza.PobierzvWydatki();
            wartosciWidoku[nameof(IKolekcjeDoAnalizy.ZwrocWydatkiWszystkie)] = baza.PobierzvWydatki();
        }

        /// <summary>
        /// Disposes the form with its hosted control before the presenter and the database.
        /// </summary>
        public void Dispose()
        {
            forma.Dispose();
            prezenter.Dispose();
            baza.Dispose();
        }

        [Fact]
        public void RaportWydatkowWypelniaSzablonDanymiZPliku()
        {
            var raport = new RaportWydatki { Dock = DockStyle.Fill };
            forma.Controls.Add(raport);
            forma.Show();
            // Showing the form and pumping messages lets the report control load before
            // GenerujRaport fills it.
            Application.DoEvents();

            raport.GenerujRaport(widok);

            var arkusz = ((SpreadsheetControl)raport.KontrolkaDoWydruku).Document.Worksheets.Single();
            // The sheet is named after the currency code of the first expense; all three share the
            // user's currency.
            var waluta = ((List<vWydatek>)wartosciWidoku[nameof(IKolekcjeDoAnalizy.ZwrocWydatkiWszystkie)]).First().IdWaluta;
            Assert.Equal(widok.Waluty.Single(w => w.IdWaluta == waluta).Skrot, arkusz.Name);
            // podsumowanie: ilość i kwota wydatków przekazanych do analizy
            Assert.Equal(3d, arkusz.Cells["H4"].Value.NumericValue);
            // 12.50 + 200 + 37.50 = 250.
            Assert.Equal(250d, arkusz.Cells["H7"].Value.NumericValue);
            // kategorie według nazwy, pod każdą jej podkategorie, z kwotą i udziałem w kwocie z H7
            Assert.Equal(new[] { "Transport", "Paliwo", "Żywność", "Pieczywo" },
                new[] { "B11", "B12", "B13", "B14" }.Select(k => arkusz.Cells[k].Value.TextValue));
            // Transport sorts before Żywność; Paliwo's 200 + 37.50 = 237.5 appears on both its
            // group and category rows, and Pieczywo's 12.5 likewise.
            Assert.Equal(new[] { 237.5d, 237.5d, 12.5d, 12.5d },
                new[] { "M11", "M12", "M13", "M14" }.Select(k => arkusz.Cells[k].Value.NumericValue));
            // Shares are live formulas dividing a row's amount by the H7 total, here 12.5 / 250.
            Assert.Equal("=M13/H7", arkusz.Cells["R13"].Formula);
        }

        [Fact]
        public void ZakladkaRaportuWydatkowUstawionaPrzedWczytaniemGenerujeRaportPoWczytaniu()
        {
            // zakładka z danymi okna ustawia swoje kontrolki, zanim się wczyta (jej raport jeszcze nie istnieje)
            var zakladka = new ZakladkaRaportWydatki { Dane = widok, Dock = DockStyle.Fill };
            // Controls are set before the tab is on a form; the assertions show the report is
            // still generated once the tab loads.
            zakladka.UstawKontrolkiNaZakladce();
            forma.Controls.Add(zakladka);
            forma.Show();
            Application.DoEvents();

            var arkusz = Assert.IsType<SpreadsheetControl>(zakladka.KontrolkaDoWydruku).Document.Worksheets.Single();
            Assert.Equal(3d, arkusz.Cells["H4"].Value.NumericValue);
            Assert.Equal(250d, arkusz.Cells["H7"].Value.NumericValue);
        }

        [Fact]
        public void ZakladkaRealizacjiBudzetuGenerujeRaportDlaBiezacegoOkresu()
        {
            // jak strona okna głównego: zakładka z danymi okna, pokazana, potem ustawia swoje kontrolki
            wartosciWidoku[nameof(IOknoGlowneView.ManagerOkresow)] = prezenter.ManagerOkresow;
            // The budget tab reads the presenter's period manager and both full lists, taken from
            // the loaded view.
            wartosciWidoku[nameof(IKolekcjeDoAnalizy.ZwrocWydatkiWszystkie)] = widok.vWydatki.ToList();
            wartosciWidoku[nameof(IKolekcjeDoAnalizy.ZwrocPrzychodyWszystkie)] = widok.vPrzychody.ToList();
            var zakladka = new ZakladkaAnalizaRealizacjaBudzetu { Dane = widok, Dock = DockStyle.Fill };
            forma.Controls.Add(zakladka);
            forma.Show();
            Application.DoEvents();
            // Here the tab sets its controls after the form is shown, the reverse of the previous
            // test.
            zakladka.UstawKontrolkiNaZakladce();

            // Reads the first worksheet; the A2 text is checked against the current period name
            // from the manager.
            var arkusz = ((SpreadsheetControl)zakladka.KontrolkaDoWydruku).Document.Worksheets.First();
            // bez ograniczeń wydatków raport podaje okres i wskazówkę, gdzie je ustawić
            Assert.Contains(widok.ManagerOkresow.ZwrocNazweAktualnegoOkresu(), arkusz.Cells["A2"].Value.TextValue);
        }
    }
}
