/*
 * Drives the property windows the way the main window does. Each window is filled through its
 * properties, its check is run or its OK state is read, and it is then handed to the main
 * presenter to save. Results are read back with ZPliku over a fresh connection, so they show what
 * reached the file rather than the view's lists. The constructor opens the main window over the
 * fixture's new file. One test writes rows straight through Baza and reopens the window so the
 * lists are loaded again, using nowy to fill the owner and change fields those rows need.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Nieruchomości i ich inwentarz dodawane i edytowane przez ich okna, a inwentarz, odczyty liczników,
    /// remonty i ubezpieczenia usuwane przez okna usuwania, zawsze z wynikiem oddanym prezenterowi okna głównego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class NieruchomosciOknaTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an open main window
        /// over its own new data file.
        /// </summary>
        public NieruchomosciOknaTests()
        {
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Adds a property through its window and the presenter, then returns the entry from the
        /// main view's list. Single throws if two entries share a name, so each test uses distinct
        /// names.
        /// </summary>
        private vNieruchomosc dodajNieruchomosc(string nazwa)
        {
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = nazwa;
                okno.Adres1 = "ul. Długa 1";
                // A name plus an address is enough to enable OK and pass the check.
                Assert.True(okno.PrzyciskOKAktywny);
                Assert.Null(SprawdzenieOkna(okno));
                PrezenterGlowny.DodajNieruchomosc(okno);
            }
            return WidokGlowny.Nieruchomosci.Single(n => n.Nazwa == nazwa);
        }

        /// <summary>
        /// Adds inventory to the given property, with a fixed group name; the main view's expense
        /// list is passed to the window.
        /// </summary>
        private void dodajInwentarz(vNieruchomosc nieruchomosc, string nazwa, decimal kwota)
        {
            using (var okno = new FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, nieruchomosc, WidokGlowny.vWydatki))
            {
                okno.Nazwa = nazwa;
                okno.Kwota = kwota;
                okno.NazwaGrupy = "AGD";
                Assert.True(okno.PrzyciskOKAktywny);
                PrezenterGlowny.DodajNieruchomoscInwentarz(okno);
            }
        }

        [Fact]
        public void NieruchomosciZInwentarzemSaDodaneZmienioneAInwentarzUsuniety()
        {
            var dom = dodajNieruchomosc("Dom");
            var dzialka = dodajNieruchomosc("Działka");
            // Edit mode loads the stored entry, as the name assertion shows, before the rename is
            // applied.
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Edycja, Baza, Uzytkownik, dzialka))
            {
                Assert.Equal("Działka", okno.Nazwa);
                okno.Nazwa = "Działka rekreacyjna";
                PrezenterGlowny.EdytujNieruchomosc(dzialka, okno);
            }
            dodajInwentarz(dom, "Lodówka", 1500m);
            dodajInwentarz(dom, "Pralka", 1200m);

            var lodowka = WidokGlowny.NieruchomosciInwentarz.Single(i => i.Nazwa == "Lodówka");
            using (var okno = new FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna.Edycja, Baza, Uzytkownik, dom, WidokGlowny.vWydatki, lodowka))
            {
                Assert.Equal(1500m, okno.Kwota);
                okno.Kwota = 1400m;
                PrezenterGlowny.EdytujNieruchomoscInwentarz(lodowka, okno);
            }
            var pralka = WidokGlowny.NieruchomosciInwentarz.Single(i => i.Nazwa == "Pralka");
            // The delete window is built from what the presenter reports as linked to the item, as
            // happens before a real delete.
            using (var okno = new FormUsunNieruchomoscInwentarz(PrezenterGlowny.ZwrocDanePowiazaneZInwentarzemNieruchomosci(pralka), pralka))
                PrezenterGlowny.UsunNieruchomoscInwentarz(okno);

            // Sorted so the file's read order does not matter; the rename replaced the old name
            // instead of adding a third entry.
            Assert.Equal(new[] { "Dom", "Działka rekreacyjna" }, ZPliku(b => b.PobierzvNieruchomosci()).Select(n => n.Nazwa).OrderBy(n => n));
            var inwentarz = Assert.Single(ZPliku(b => b.PobierzvNieruchomoscInwentarze()));
            Assert.Equal("Lodówka", inwentarz.Nazwa);
            Assert.Equal(1400m, inwentarz.Kwota);
            // The remaining item, edited from 1500 to 1400, still belongs to Dom.
            Assert.Equal(dom.IdNieruchomosc, inwentarz.IdNieruchomosc);
        }

        [Fact]
        public void NieruchomoscBezNazwyIInwentarzBezNazwyNieSaPrzyjete()
        {
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Adres1 = "ul. Krótka 2";
                // An address alone leaves OK disabled, and the check returns a message.
                Assert.False(okno.PrzyciskOKAktywny);
                Assert.NotNull(SprawdzenieOkna(okno));
                // w aktywach nieruchomość musi mieć wartość
                okno.Nazwa = "Mieszkanie";
                okno.PokazujWAktywach = true;
                // Showing the property in assets makes the amount required: with a name but no
                // amount the check still fails, and 300000 makes it pass.
                Assert.NotNull(SprawdzenieOkna(okno));
                okno.Kwota = 300000m;
                Assert.Null(SprawdzenieOkna(okno));
            }
            var dom = dodajNieruchomosc("Dom");
            using (var okno = new FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, dom, WidokGlowny.vWydatki))
            {
                // For inventory, an amount without a name does not enable OK either.
                okno.Kwota = 100m;
                Assert.False(okno.PrzyciskOKAktywny);
                Assert.NotNull(SprawdzenieOkna(okno));
            }
        }

        [Fact]
        public void OdczytRemontIUbezpieczenieNieruchomosciSaUsuwane()
        {
            var dom = dodajNieruchomosc("Dom");
            // Two water readings, 10.5 and 12.0, are inserted straight into the file, bypassing
            // the presenter; only 10.5 is removed below.
            foreach (var odczyt in new[] { 10.5m, 12.0m })
                Baza.InsertNieruchomoscOdczytLicznika(nowy(dom, new NieruchomoscOdczytLicznika { TypLicznika = TypLicznika.Woda, Odczyt = odczyt, DataOdczytu = DateTime.Today }));
            // One repair and one insurance are inserted, so Single finds exactly one of each after
            // the reload.
            Baza.InsertNieruchomoscRemont(nowy(dom, new NieruchomoscRemont { OpisRemontu = "Malowanie", RemontZakonczony = true, DataDodania = DateTime.Now }));
            Baza.InsertNieruchomoscUbezpieczenie(nowy(dom, new NieruchomoscUbezpieczenie { Ubezpieczyciel = "Ubezpieczyciel", NumerPolisy = "N-1", DataDodania = DateTime.Now }));
            // okno główne otwarte od nowa wczytuje wpisy z pliku
            OtworzOknoGlowne();

            // Picked by value, so after its removal only the 12.0 reading should remain in the
            // file.
            var pierwszy = WidokGlowny.NieruchomosciOdczytyLicznikow.Single(o => o.Odczyt == 10.5m);
            using (var okno = new FormUsunNieruchomoscOdczytLicznika(PrezenterGlowny.ZwrocDanePowiazaneZOdczytemLicznikaNieruchomosci(pierwszy), pierwszy))
                PrezenterGlowny.UsunNieruchomoscOdczytLicznika(okno);
            var remont = WidokGlowny.NieruchomosciRemonty.Single();
            using (var okno = new FormUsunNieruchomoscRemont(PrezenterGlowny.ZwrocDanePowiazaneZRemontemNieruchomosci(remont), remont))
                PrezenterGlowny.UsunNieruchomoscRemont(okno);
            var ubezpieczenie = WidokGlowny.NieruchomosciUbezpieczenia.Single();
            using (var okno = new FormUsunNieruchomoscUbezpieczenie(PrezenterGlowny.ZwrocDanePowiazaneZUbezpieczeniemNieruchomosci(ubezpieczenie), ubezpieczenie))
                PrezenterGlowny.UsunNieruchomoscUbezpieczenie(okno);

            // One reading remains and it is 12.0, while the repair and insurance lists are empty.
            Assert.Equal(12.0m, Assert.Single(ZPliku(b => b.PobierzvNieruchomoscOdczytyLicznikow())).Odczyt);
            Assert.Empty(ZPliku(b => b.PobierzvNieruchomoscRemonty()));
            Assert.Empty(ZPliku(b => b.PobierzvNieruchomoscUbezpieczenia()));
        }

        [Fact]
        public void OdczytWodyWpisanyWOknieWlaczaOKIJestZapisany()
        {
            var dom = dodajNieruchomosc("Dom");
            using (var okno = new FormDodajEdytujNieruchomoscOdczytLicznikaWody(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, dom,
                new System.Collections.Generic.Dictionary<string, string>(), WidokGlowny.vWydatki))
            {
                // The window is shown so its controls behave as on screen. The OK button and the
                // reading editor are private, so they are read by reflection: btn_OK from
                // BazoweOknoOK and calcEditOdczyt from the concrete window type.
                okno.Show();
                var ok = (DevExpress.XtraEditors.SimpleButton)typeof(BazoweOknoOK).GetField("btn_OK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                var odczyt = (DevExpress.XtraEditors.CalcEdit)okno.GetType().GetField("calcEditOdczyt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                // OK starts disabled and turns on once 125 is entered as the reading; the file
                // then holds that value.
                Assert.False(ok.Enabled);
                odczyt.EditValue = 125m;
                Assert.True(ok.Enabled);
                PrezenterGlowny.DodajNieruchomoscOdczytLicznika(okno);
            }
            Assert.Equal(125m, Assert.Single(ZPliku(b => b.PobierzvNieruchomoscOdczytyLicznikow())).Odczyt);
        }

        [Fact]
        public void JednostkaLicznikaZmienionaPoPrzeladowaniuListyJestWUstawieniachNieruchomosci()
        {
            dodajNieruchomosc("Mieszkanie");
            // dodanie drugiej wczytuje listę nieruchomości na nowo
            dodajNieruchomosc("Dom");
            // Looked up after the reload rather than taken from the first call's return value.
            var mieszkanie = WidokGlowny.Nieruchomosci.Single(n => n.Nazwa == "Mieszkanie");
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Edycja, Baza, Uzytkownik, mieszkanie))
            {
                okno.JednostkaPomiaruWody = "l";
                PrezenterGlowny.EdytujNieruchomosc(mieszkanie, okno);
            }
            // Looked up again after the edit. The unit must appear both in this entry's settings
            // and in the static settings map keyed by the property's id.
            mieszkanie = WidokGlowny.Nieruchomosci.Single(n => n.Nazwa == "Mieszkanie");
            Assert.Equal("l", mieszkanie.UstawieniaNieruchomosci.JednostkaPomiaruWody);
            Assert.Equal("l", Nieruchomosc.UstawieniaWszystkichNieruchomosci[mieszkanie.IdNieruchomosc].JednostkaPomiaruWody);
        }

        /// <summary>
        /// Fills the fields a directly inserted row needs. The property and person ids are set by
        /// name through reflection, since T is only known as Encja; a type lacking either property
        /// makes GetProperty return null and the call throw. GUID, change time and Dodano mark it
        /// as a new row.
        /// </summary>
        private T nowy<T>(vNieruchomosc nieruchomosc, T wpis) where T : Encja
        {
            wpis.GetType().GetProperty("IdNieruchomosc").SetValue(wpis, nieruchomosc.IdNieruchomosc);
            wpis.GetType().GetProperty("IdOsoba").SetValue(wpis, Uzytkownik.IdOsoba);
            wpis.GUID = Encja.GetNewGuid();
            wpis.DataModyfikacji = Teraz;
            wpis.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            return wpis;
        }
    }
}
