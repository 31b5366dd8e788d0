/*
 * Drives the device-pairing and energy-calculator windows the way a user would. Text is pushed
 * into each window's private editors through wpisz, and the window's validation is checked with
 * SprawdzenieOkna. The result is then handed to a Synchronizator or read back from the window's
 * properties. The pairing test keeps one Synchronizator across both the add and the edit windows,
 * so the edit step depends on the devices added before it. The calculator test uses the windows
 * alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Urządzenia sparowane do synchronizacji (FormDodajUrzadzenie i Synchronizator) oraz urządzenia i pomieszczenia
    /// kalkulatora zużycia energii.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class UrzadzeniaOknaTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Wpisanie tekstu w pole okna, jak robi to użytkownik.
        /// </summary>
        private static void wpisz(object okno, string pole, string tekst)
        {
            // Looks the field up only on the window's runtime type, with non-public instance
            // binding. A field declared on a base class, or a wrong name, makes GetField return
            // null, and the call then throws.
            var edytor = (BaseEdit)okno.GetType().GetField(pole, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
            // Writes the value straight to EditValue instead of simulating keystrokes.
            edytor.EditValue = tekst;
        }

        [Fact]
        public void UrzadzeniaSaDodaneIZmienioneABezIdentyfikatoraNieSaPrzyjete()
        {
            OtworzOknoGlowne();
            var ustawienia = WidokTestowy.Utworz<IUstawieniaSynchronizacji>();
            var synchronizator = new Synchronizator(new SynchronizationContext(), WidokGlowny, Baza, ustawienia);
            // Two devices are added through separate windows. The second identifier is padded with
            // spaces, and a later assertion expects it stored without them.
            foreach (var (nazwa, identyfikator) in new[] { ("Laptop", "ID-LAPTOP"), ("Telefon", " ID-TELEFON ") })
                using (var okno = new FormDodajUrzadzenie(TrybPracyOkna.Dodawanie, null))
                {
                    wpisz(okno, "textEditNazwa", nazwa);
                    // With only a name filled in, the window must still report a problem, so a
                    // non-null result is asserted before the identifier is typed.
                    Assert.NotNull(SprawdzenieOkna(okno));
                    wpisz(okno, "textEditIdentyfikator", identyfikator);
                    wpisz(okno, "textEditHaslo", "tajne");
                    // Once name, identifier and password are set, validation must pass (null)
                    // before the window is handed to DodajUrzadzenie.
                    Assert.Null(SprawdzenieOkna(okno));
                    synchronizator.DodajUrzadzenie(okno);
                }

            var telefon = synchronizator.Urzadzenia.Single(u => u.Nazwa == "Telefon");
            // Edit mode is opened on the stored phone entry, and its Identyfikator must already
            // show the trimmed value.
            using (var okno = new FormDodajUrzadzenie(TrybPracyOkna.Edycja, telefon))
            {
                Assert.Equal("ID-TELEFON", okno.Identyfikator);
                wpisz(okno, "textEditNazwa", "Telefon służbowy");
                // EdytujUrzadzenie gets the same object that was looked up, so telefon.Nazwa is
                // checked afterwards without a new lookup.
                synchronizator.EdytujUrzadzenie(telefon, okno);
            }

            // The order follows insertion: the laptop first, then the phone.
            Assert.Equal(new[] { "ID-LAPTOP", "ID-TELEFON" }, synchronizator.Urzadzenia.Select(u => u.Identyfikator));
            Assert.Equal("Telefon służbowy", telefon.Nazwa);
            // zapisane w ustawieniach, z których synchronizator odczyta je przy następnym uruchomieniu
            Assert.Contains("Telefon służbowy", ustawienia.Urzadzenia);
        }

        [Fact]
        public void NoweUrzadzenieKalkulatoraTrafiaDoWybranegoPomieszczenia()
        {
            // There are two existing devices, in rooms 1 and 2. The add window is opened with room
            // id 2, so it must preselect Salon.
            var urzadzenia = new List<KalkulatorZuzyciaEnergii.Urzadzenie>
            {
                new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Lodówka" },
                new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 2, Pomieszczenie = "Salon", Nazwa = "Telewizor" },
            };
            using (var okno = new FormZuzycieEnergiiDodajUrzadzenie(2, urzadzenia))
            {
                Assert.Equal("Salon", okno.Pomieszczenie.Nazwa);
                Assert.NotNull(SprawdzenieOkna(okno));
                wpisz(okno, "textEditNazwa", "Lampa");
                // Typing Lampa makes validation pass. The room stays 2 and the device name is
                // exposed as typed.
                Assert.Null(SprawdzenieOkna(okno));
                Assert.Equal(2, okno.Pomieszczenie.IdPomieszczenie);
                Assert.Equal("Lampa", okno.NazwaUrzadzenia);
            }
            using (var okno = new FormZuzycieEnergiiDodajEdytujPomieszczenie(TrybPracyOkna.Edycja, "Kuchnia"))
            {
                // A whitespace-only name must be rejected. The trailing space of the next name
                // must be gone from NazwaPomieszczenia.
                wpisz(okno, "textEditNazwa", "  ");
                Assert.NotNull(SprawdzenieOkna(okno));
                wpisz(okno, "textEditNazwa", "Kuchnia letnia ");
                Assert.Null(SprawdzenieOkna(okno));
                Assert.Equal("Kuchnia letnia", okno.NazwaPomieszczenia);
            }
        }
    }
}
