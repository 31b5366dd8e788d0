/*
 * Drives the debt return window and the main presenter over a data file set up by
 * PlikDanychZOknemGlownym, then reads results back with ZPliku. The constructor saves one cash
 * account before opening the main window. The test adds a 200 debt and records an 80 partial
 * return, then edits that single history entry twice through edytujZwrot, checking the stored
 * status and amount after each edit.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Wierzytelnosci
{
    /// <summary>
    /// Edycja zwrotu wierzytelności z zakładki historii spłat: wpis historii i status wierzytelności trafiają
    /// do pliku danych od razu, bez zapisu przy zamykaniu programu.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class EdycjaZwrotuWierzytelnosciTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// The account is saved before OtworzOknoGlowne, so the main view already lists it as the
        /// only Oszczednosc the windows offer.
        /// </summary>
        public EdycjaZwrotuWierzytelnosciTests()
        {
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                KolumnaFloat1 = 500m, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Works on the only repayment entry and its debt. Passing splata opens the window for that
        /// entry, and EdytujWierzytelnoscHistoriaSplaty applies the changed window to it.
        /// </summary>
        private void edytujZwrot(decimal kwota, bool wCalosci)
        {
            var splata = WidokGlowny.WierzytelnosciHistoriaSplat.Single();
            var wierzytelnosc = WidokGlowny.Wierzytelnosci.Single(w => w.IdWierzytelnosc == splata.IdWierzytelnosc);
            using (var okno = new FormZwrotWierzytelnosci(Baza, WidokGlowny.Oszczednosci, Uzytkownik, wierzytelnosc, splata))
            {
                okno.KwotaZwrocona = kwota;
                okno.OddanaWCalosci = wCalosci;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.EdytujWierzytelnoscHistoriaSplaty(splata, okno);
            }
        }

        [Fact]
        public void EdycjaZwrotuZapisujeWpisIStatusOdRazu()
        {
            using (var okno = new FormDodajEdytujWierzytelnosc(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.KomuPozyczono = "Adam";
                okno.KwotaPozyczona = 200m;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single();
                okno.AktualizujAutomatycznieOszczednosc = true;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajWierzytelnosc(okno);
            }
            using (var okno = new FormZwrotWierzytelnosci(Baza, WidokGlowny.Oszczednosci, Uzytkownik, WidokGlowny.Wierzytelnosci.Single()))
            {
                okno.KwotaZwrocona = 80m;
                okno.OddanaWCalosci = false;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single();
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZmienStatusWierzytelnosci(okno);
            }

            // A full return of 200 marks the debt Oddana. Single on the history also proves that
            // the edit replaced the entry instead of adding one.
            edytujZwrot(200m, true);
            Assert.Equal(StatusWierzytelnosci.Oddana, ZPliku(b => b.PobierzvWierzytelnosci()).Single().Status);
            Assert.Equal(200m, ZPliku(b => b.PobierzvWierzytelnosciHistoriaSplat()).Single().KwotaZwrocona);

            // Going back to a partial 80 must return the status to CzesciowoOddana and store 80.
            edytujZwrot(80m, false);
            Assert.Equal(StatusWierzytelnosci.CzesciowoOddana, ZPliku(b => b.PobierzvWierzytelnosci()).Single().Status);
            Assert.Equal(80m, ZPliku(b => b.PobierzvWierzytelnosciHistoriaSplat()).Single().KwotaZwrocona);
        }
    }
}
