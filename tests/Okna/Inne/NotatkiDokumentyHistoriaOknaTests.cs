/*
 * Tests notes, documents and operation history through their windows and the main presenter. Each
 * result is checked in the data file via ZPliku and, for documents and history, also in the main
 * view's list. Notes are created through the add window. Documents, a savings account and history
 * rows are inserted into Baza first. The main window is opened inside each test, after any direct
 * inserts, so its lists contain those rows.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Notatki dodawane, zmieniane i usuwane, dokument usuwany i historia operacji czyszczona przez swoje okna
    /// i prezenter okna głównego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class NotatkiDokumentyHistoriaOknaTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Confirms that an empty add window has OK disabled and that a title plus content enable
        /// it before handing it to DodajNotatke.
        /// </summary>
        private void dodajNotatke(string tytul, string tresc)
        {
            using (var okno = new FormDodajEdytujNotatke(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                Assert.False(okno.PrzyciskOKAktywny);
                okno.Tytul = tytul;
                okno.Tresc = tresc;
                Assert.True(okno.PrzyciskOKAktywny);
                PrezenterGlowny.DodajNotatke(okno);
            }
        }

        [Fact]
        public void NotatkiSaDodaneZmienioneIUsuniete()
        {
            OtworzOknoGlowne();
            dodajNotatke("Zakupy", "chleb, mleko");
            dodajNotatke("Przegląd", "w maju");

            var zakupy = WidokGlowny.Notatki.Single(n => n.Tytul == "Zakupy");
            // Edit mode loads the stored content and the owner of the existing note.
            using (var okno = new FormDodajEdytujNotatke(TrybPracyOkna.Edycja, Baza, Uzytkownik, zakupy))
            {
                Assert.Equal("chleb, mleko", okno.Tresc);
                // The owner shown is the logged-in user.
                Assert.Equal(Uzytkownik.IdOsoba, okno.IdOsoba);
                okno.Tresc = "chleb, mleko, masło";
                PrezenterGlowny.EdytujNotatke(zakupy, okno);
            }
            var przeglad = WidokGlowny.Notatki.Single(n => n.Tytul == "Przegląd");
            // The note is deleted through a window built from the presenter's related-data lookup.
            using (var okno = new FormUsunNotatke(PrezenterGlowny.ZwrocDanePowiazaneZNotatka(przeglad), przeglad))
                PrezenterGlowny.UsunNotatke(okno);

            // After two adds and one delete, a single note is left, carrying the edited content.
            var wPliku = Assert.Single(ZPliku(b => b.PobierzNotatki()));
            Assert.Equal("Zakupy", wPliku.Tytul);
            Assert.Equal("chleb, mleko, masło", wPliku.Tresc);
        }

        [Fact]
        public void NotatkaBezTytuluNieJestPrzyjetaANotatkiPojazduMajaJegoNazwe()
        {
            OtworzOknoGlowne();
            using (var okno = new FormDodajEdytujNotatke(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Tresc = "bez tytułu";
                // A title made only of spaces counts as missing, so OK stays disabled.
                okno.Tytul = "   ";
                Assert.False(okno.PrzyciskOKAktywny);
                Assert.NotNull(SprawdzenieOkna(okno));
            }

            // tak otwiera je zakładka pojazdów: z pustą bazą, bez sprawdzania tytułu
            var pojazd = new vPojazdSamochodOsobowy { Nazwa = "Osobowy", Notatki = "olej co 10 tys. km" };
            // The window also accepts a vehicle. In edit mode it takes the title from Nazwa and
            // the content from Notatki, and it passes validation even with PustaBazaDanych.
            using (var okno = new FormDodajEdytujNotatke(TrybPracyOkna.Edycja, new PustaBazaDanych(), Uzytkownik, pojazd))
            {
                Assert.Equal("Osobowy", okno.Tytul);
                Assert.Equal("olej co 10 tys. km", okno.Tresc);
                Assert.True(okno.PrzyciskOKAktywny);
                Assert.Null(SprawdzenieOkna(okno));
            }
        }

        [Fact]
        public void DokumentJestUsuwanyAInnyZostaje()
        {
            // Two documents of type Osoba, tied to the user and the group with every field the
            // insert needs, so deleting one can be checked against the other.
            foreach (var nazwa in new[] { "Umowa", "Zaświadczenie" })
                Baza.InsertDokument(new Dokument { Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, TypEncjiPowiazanej = TypEncjiPowiazanejZDokumentem.Osoba,
                    IdEncjaPowiazana = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            OtworzOknoGlowne();

            var umowa = WidokGlowny.Dokumenty.Single(d => d.Nazwa == "Umowa");
            using (var okno = new FormUsunDokument(PrezenterGlowny.ZwrocDanePowiazaneZDokumentem(umowa), umowa))
            {
                // The window keeps the very instance it was given.
                Assert.Same(umowa, okno.DokumentDoUsuniecia);
                PrezenterGlowny.UsunDokument(okno);
            }

            Assert.Equal("Zaświadczenie", Assert.Single(ZPliku(b => b.PobierzDokumenty())).Nazwa);
            // The deleted document is gone from both the file and the main view's list.
            Assert.Equal("Zaświadczenie", Assert.Single(WidokGlowny.Dokumenty).Nazwa);
        }

        [Fact]
        public void WyczyszczonaHistoriaOperacjiZnikaZPlikuIZListy()
        {
            // A cash savings account must exist first so the history rows can point at it and its
            // currency.
            var portfel = new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            // portfel.IdOszczednosc is read after saving, so the rows refer to the id the account
            // has after ZapiszOszczednosci.
            Baza.ZapiszOszczednosci(new[] { portfel });
            // Two rows with negative amounts and a balance of 0; the test checks only how many
            // there are.
            foreach (var kwota in new[] { -12.5m, -3.2m })
                Baza.InsertHistorieOperacji(new HistoriaOperacji { Data = DateTime.Now, IdOsoba = Uzytkownik.IdOsoba, TypOperacji = TypHistoriiOperacji.DodanieWydatku,
                    IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, Kwota = kwota, Nazwa = "Pieczywo", Saldo = 0m,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            OtworzOknoGlowne();
            // Both inserted rows appear in the main view once it is opened.
            Assert.Equal(2, WidokGlowny.HistoriaOperacji.Count);

            var wpisy = WidokGlowny.HistoriaOperacji.ToList();
            // The presenter's lookup gets the rows and the main view, and the window receives the
            // same list.
            using (var okno = new FormWyczyscHistorieOperacji(PrezenterGlowny.ZwrocDanePowiazaneZHistoriaOperacji(wpisy, WidokGlowny), wpisy))
            {
                Assert.Equal(2, okno.HistoriaOperacji.Count);
                PrezenterGlowny.WyczyscHistorieOperacji(okno);
            }

            // Clearing empties both the file and the main view's list.
            Assert.Empty(ZPliku(b => b.PobierzHistorieOperacji()));
            Assert.Empty(WidokGlowny.HistoriaOperacji);
        }
    }
}
