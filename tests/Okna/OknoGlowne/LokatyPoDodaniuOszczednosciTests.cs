/*
 * Checks that adding a savings account or a deposit keeps deposits counted in the Savings tab and
 * in the Desktop balance without a restart. oszczednosciWBilansie reads the Oszczednosci value of
 * the single ucBilans row. Each test records that value before the change and expects it unchanged
 * afterwards. The first test inserts an active deposit of 1000 before opening, then adds a bank
 * account. The second adds a deposit of 300 through its dialog.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wiersz lokat na zakładce Oszczędności i bilans Pulpitu (lokaty pokazywane w oszczędnościach): po dodaniu oszczędności
    /// i od razu po dodaniu lokaty mają aktywne lokaty, jak po ponownym uruchomieniu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Assert.Single fails unless the balance control has exactly one row.
        /// </summary>
        private static decimal oszczednosciWBilansie(FormGlowny okno) => Assert.Single(wszystkie(okno).OfType<ucBilans>().Single().Wiersze).Oszczednosci;

        [Fact]
        public void DodanaOszczednoscZostawiaWierszLokatIBilansZLokata()
        {
            var konto = dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            // Aktywna is set so the deposit belongs in the deposits row from the first load.
            Baza.InsertLokata(new Lokata { Nazwa = "Roczna", Kwota = 1000m, IdOszczednosc = konto.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, OkresLokaty = 12, DataRozpoczecia = DateTime.Today,
                Aktywna = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz("Pulpit"))
            {
                var bilans = oszczednosciWBilansie(okno);
                zOknemIOK<FormDodajEdytujKontoBankowe>(() => polecenie(okno, "Oszczędności", "Dodaj konto bankowe").PerformClick(), d => d.Nazwa = "mBank");
                // The vOszczednoscLokata entry must still show 1000 after the account is added, so
                // the deposit was not dropped from the list.
                Assert.Equal(1000m, okno.Oszczednosci.OfType<vOszczednoscLokata>().Single().KwotaAktualna);
                // An unchanged savings total means the deposit is neither lost nor counted twice.
                Assert.Equal(bilans, oszczednosciWBilansie(okno));
            }
        }

        [Fact]
        public void DodanaLokataJestOdRazuWWierszuLokatIWBilansie()
        {
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz("Pulpit"))
            {
                var bilans = oszczednosciWBilansie(okno);
                zOknemIOK<FormDodajEdytujLokate>(() => polecenie(okno, "Lokaty", "Dodaj lokatę").PerformClick(), d =>
                {
                    d.Nazwa = "Roczna";
                    d.Kwota = 300m;
                    // The deposit is tied to the existing account picked from the dialog's own
                    // list.
                    d.Oszczednosc = d.DostepneOszczednosci.Single(o => o.Nazwa == "Konto");
                });
                Assert.Equal(300m, okno.Oszczednosci.OfType<vOszczednoscLokata>().Single().KwotaAktualna);
                // The savings total stays the same after the 300 deposit, since deposits are shown
                // within savings.
                Assert.Equal(bilans, oszczednosciWBilansie(okno));
            }
        }
    }
}
