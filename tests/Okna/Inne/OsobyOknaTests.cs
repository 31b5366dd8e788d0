/*
 * Tests people and person groups through their add and edit windows and the main presenter, with
 * the main window opened in the constructor. The assertions show that the data file already holds
 * the logged-in person "Anna Nowak" and a group "Dom". Validation is checked through
 * PrzyciskOKAktywny and through SprawdzenieOkna, which returns a message or null.
 */
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Osoby dodawane i edytowane przez FormDodajEdytujOsobe i prezenter okna głównego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class OsobyOknaTests : PlikDanychZOknemGlownym
    {
        public OsobyOknaTests()
        {
            OtworzOknoGlowne();
        }

        [Fact]
        public void DodaneIZmienioneOsobySaWPlikuDanych()
        {
            // Two people are added in a loop, and each window is disposed right after DodajOsobe.
            foreach (var (imie, nazwisko) in new[] { ("Jan", "Kowalski"), ("Ewa", "Zielińska") })
                using (var okno = new FormDodajEdytujOsobe(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
                {
                    okno.Imie = imie;
                    okno.Nazwisko = nazwisko;
                    // nazwa wyświetlana powstaje z imienia i nazwiska, a OK staje się aktywne
                    Assert.Equal(imie + " " + nazwisko, okno.NazwaWyswietlana);
                    Assert.True(okno.PrzyciskOKAktywny);
                    PrezenterGlowny.DodajOsobe(okno);
                }

            var jan = WidokGlowny.Osoby.Single(o => o.Imie == "Jan");
            // Edit mode loads the stored surname of the chosen person.
            using (var okno = new FormDodajEdytujOsobe(TrybPracyOkna.Edycja, Baza, Uzytkownik, jan))
            {
                Assert.Equal("Kowalski", okno.Nazwisko);
                okno.Nazwisko = "Nowicki";
                okno.Miejscowosc1 = "Kraków";
                PrezenterGlowny.EdytujOsobe(jan, okno);
            }

            var wPliku = ZPliku(b => b.PobierzOsobyZGrupy(Grupa.IdGrupaOsob));
            // Sorted display names: "Anna Nowak" is the fixture person, and Jan's display name
            // follows the new surname after editing.
            Assert.Equal(new[] { "Anna Nowak", "Ewa Zielińska", "Jan Nowicki" }, wPliku.Select(o => o.NazwaWyswietlana).OrderBy(n => n));
            Assert.Equal("Kraków", wPliku.Single(o => o.Imie == "Jan").Miejscowosc1);
        }

        [Fact]
        public void OsobaBezNazwiskaAlboZaTymSamymImieniemINazwiskiemNieJestPrzyjeta()
        {
            using (var okno = new FormDodajEdytujOsobe(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Imie = "Jan";
                // A first name alone leaves OK disabled, and the check names the missing surname.
                Assert.False(okno.PrzyciskOKAktywny);
                Assert.Contains("Nazwisko osoby nie jest podane", SprawdzenieOkna(okno));

                // ta sama osoba co zalogowana: prezenter odmawia przy sprawdzeniu przed zapisem
                okno.Imie = "Anna";
                okno.Nazwisko = "Nowak";
                // OK is enabled here, yet the check before saving still returns the duplicate
                // message.
                Assert.True(okno.PrzyciskOKAktywny);
                Assert.Contains("istnieje już osoba", SprawdzenieOkna(okno));
                // Changing only the surname is enough for the check to return null.
                okno.Nazwisko = "Nowakowska";
                Assert.Null(SprawdzenieOkna(okno));
            }
        }

        [Fact]
        public void GrupaOsobJestDodanaDopieroZNazwaIZmieniona()
        {
            using (var okno = new FormDodajEdytujGrupeOsob(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                // The group window exposes no OK property, so the base class's private button is
                // read by reflection.
                var ok = (DevExpress.XtraEditors.SimpleButton)typeof(BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK)
                    .GetField("btn_OK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                Assert.False(ok.Enabled);
                okno.NazwaGrupy = "Działka";
                Assert.True(ok.Enabled);
                PrezenterGlowny.DodajGrupeOsob(okno);
            }
            // The new group is found by name among the groups returned for a null argument.
            var dzialka = ZPliku(b => b.PobierzGrupyOsob(null)).Single(g => g.NazwaGrupy == "Działka");
            using (var okno = new FormDodajEdytujGrupeOsob(TrybPracyOkna.Edycja, Baza, Uzytkownik, dzialka))
            {
                okno.NazwaGrupy = "Dom";
                // Renaming to an existing group's name is rejected even in edit mode.
                Assert.Contains("Istnieje już grupa osób", SprawdzenieOkna(okno));
                okno.NazwaGrupy = "Ogród";
                PrezenterGlowny.EdytujGrupeOsob(dzialka, okno);
            }
            // Only the fixture group and the renamed one remain.
            Assert.Equal(new[] { "Dom", "Ogród" }, ZPliku(b => b.PobierzGrupyOsob(null)).Select(g => g.NazwaGrupy).OrderBy(n => n));
        }
    }
}
