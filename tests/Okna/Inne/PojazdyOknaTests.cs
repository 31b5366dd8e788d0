/*
 * Tests deleting vehicle entries and vehicles through delete windows and the main presenter. The
 * constructor inserts two vehicles straight into Baza: a van with one refuelling, service,
 * inspection and insurance, and a car with one refuelling. It then opens the main window so its
 * lists hold them. One test deletes the van's entries one by one before the van, and another
 * deletes the van with its entries at once. Both check that the car and its refuelling remain. Two
 * more tests drive the add-car and vehicle-insurance windows without reaching the file.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Tankowania, serwisy, przeglądy, ubezpieczenia i same pojazdy usuwane przez okna usuwania i prezenter
    /// okna głównego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class PojazdyOknaTests : PlikDanychZOknemGlownym
    {
        public PojazdyOknaTests()
        {
            // dostawczy ma po jednym wpisie każdego rodzaju, osobowy jedno tankowanie
            var dostawczy = dodajPojazd(new vPojazdSamochodDostawczy(), "Dostawczy");
            dodaj(dostawczy, new PojazdTankowanie { Tankowanie1 = 40m, CenaPaliwa1 = 6.5m, Przebieg = 1000m }, Baza.InsertPojazdTankowanie);
            dodaj(dostawczy, new PojazdSerwis { OpisNaprawy = "Wymiana oleju", NaprawaZakonczona = true }, Baza.InsertPojazdSerwis);
            dodaj(dostawczy, new PojazdPrzeglad { OpisPrzegladu = "Przegląd roczny", DataDo = DateTime.Today.AddYears(1) }, Baza.InsertPojazdPrzeglad);
            dodaj(dostawczy, new PojazdUbezpieczenie { Ubezpieczyciel = "Ubezpieczyciel", NumerPolisy = "P-1", DataOd = DateTime.Today, DataDo = DateTime.Today.AddYears(1) }, Baza.InsertPojazdUbezpieczenie);
            var osobowy = dodajPojazd(new vPojazdSamochodOsobowy(), "Osobowy");
            dodaj(osobowy, new PojazdTankowanie { Tankowanie1 = 30m, CenaPaliwa1 = 6.2m, Przebieg = 500m }, Baza.InsertPojazdTankowanie);
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Sets the owner, currency, dates and modification markers before InsertPojazd. It returns
        /// the same object, whose IdPojazd is then used by dodaj.
        /// </summary>
        private Pojazd dodajPojazd(Pojazd pojazd, string nazwa)
        {
            pojazd.Nazwa = nazwa;
            pojazd.IdOsoba = Uzytkownik.IdOsoba;
            pojazd.IdWaluta = Uzytkownik.Waluta.IdWaluta;
            pojazd.DataDodania = DateTime.Now;
            pojazd.GUID = Encja.GetNewGuid();
            pojazd.DataModyfikacji = Teraz;
            pojazd.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            Baza.InsertPojazd(pojazd);
            return pojazd;
        }

        /// <summary>
        /// Takes the insert method as a delegate so one helper serves all four entry types.
        /// IdPojazd comes from the shared base, while IdOsoba and DataDodania are set by name
        /// through reflection.
        /// </summary>
        private void dodaj<T>(Pojazd pojazd, T wpis, Action<T> zapisz) where T : EncjaPowiazanaZPojazdem
        {
            wpis.IdPojazd = pojazd.IdPojazd;
            wpis.GetType().GetProperty("IdOsoba").SetValue(wpis, Uzytkownik.IdOsoba);
            wpis.GetType().GetProperty("DataDodania").SetValue(wpis, DateTime.Now);
            wpis.GUID = Encja.GetNewGuid();
            wpis.DataModyfikacji = Teraz;
            wpis.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            zapisz(wpis);
        }

        [Fact]
        public void WpisyPojazduUsunietePoKoleiAPotemPojazdInnyPojazdZostaje()
        {
            // Refuelling is filtered by the van's name because both vehicles have one; the other
            // lists hold only the van's entry, so Single is enough.
            var tankowanie = WidokGlowny.PojazdyTankowania.Single(t => t.NazwaPojazdu == "Dostawczy");
            using (var okno = new FormUsunPojazdTankowanie(PrezenterGlowny.ZwrocDanePowiazaneZTankowaniemPojazdu(tankowanie), tankowanie))
                PrezenterGlowny.UsunPojazdTankowanie(okno);
            var serwis = WidokGlowny.PojazdySerwisy.Single();
            using (var okno = new FormUsunPojazdSerwis(PrezenterGlowny.ZwrocDanePowiazaneZSerwisemPojazdu(serwis), serwis))
                PrezenterGlowny.UsunPojazdSerwis(okno);
            var przeglad = WidokGlowny.PojazdyPrzeglady.Single();
            using (var okno = new FormUsunPojazdPrzeglad(PrezenterGlowny.ZwrocDanePowiazaneZPrzeglademPojazdu(przeglad), przeglad))
                PrezenterGlowny.UsunPojazdPrzeglad(okno);
            var ubezpieczenie = WidokGlowny.PojazdyUbezpieczenia.Single();
            using (var okno = new FormUsunPojazdUbezpieczenie(PrezenterGlowny.ZwrocDanePowiazaneZUbezpieczeniemPojazdu(ubezpieczenie), ubezpieczenie))
                PrezenterGlowny.UsunPojazdUbezpieczenie(okno);

            var dostawczy = WidokGlowny.Pojazdy.Single(p => p.Nazwa == "Dostawczy");
            using (var okno = new FormUsunPojazd(PrezenterGlowny.ZwrocDanePowiazaneZPojazdem(dostawczy), dostawczy))
            {
                // With its four entries already removed, the van has no related data left.
                Assert.False(okno.SaDanePowiazaneZPojazdem);
                PrezenterGlowny.UsunPojazd(okno);
            }

            // Only the car and its refuelling remain in the file; service, inspection and
            // insurance rows are gone.
            Assert.Equal("Osobowy", Assert.Single(ZPliku(b => b.PobierzPojazdy())).Nazwa);
            Assert.Equal("Osobowy", Assert.Single(ZPliku(b => b.PobierzTankowaniaPojazdow())).NazwaPojazdu);
            Assert.Empty(ZPliku(b => b.PobierzSerwisyPojazdow()));
            Assert.Empty(ZPliku(b => b.PobierzPrzegladyPojazdow()));
            Assert.Empty(ZPliku(b => b.PobierzUbezpieczeniaPojazdow()));
            // The main view's vehicle list is refreshed as well.
            Assert.Single(WidokGlowny.Pojazdy);
        }

        [Fact]
        public void PojazdZWpisamiJestUsuwanyRazemZNimi()
        {
            var dostawczy = WidokGlowny.Pojazdy.Single(p => p.Nazwa == "Dostawczy");
            using (var okno = new FormUsunPojazd(PrezenterGlowny.ZwrocDanePowiazaneZPojazdem(dostawczy), dostawczy))
            {
                // Without earlier deletions, the window reports related data and lists exactly one
                // service.
                Assert.True(okno.SaDanePowiazaneZPojazdem);
                Assert.Single(okno.SerwisyPowiazaneZPojazdem);
                PrezenterGlowny.UsunPojazd(okno);
            }

            // Deleting the van removes its entries too, while the car's refuelling stays.
            Assert.Equal("Osobowy", Assert.Single(ZPliku(b => b.PobierzPojazdy())).Nazwa);
            Assert.Equal("Osobowy", Assert.Single(ZPliku(b => b.PobierzTankowaniaPojazdow())).NazwaPojazdu);
            Assert.Empty(ZPliku(b => b.PobierzSerwisyPojazdow()));
            Assert.Empty(ZPliku(b => b.PobierzUbezpieczeniaPojazdow()));
        }

        [Fact]
        public void SamochodZNazwaWpisanaWOknieJestDodany()
        {
            // Fully qualified types; the attachments manager is bound to the main view and the
            // dictionary is empty.
            using (var okno = new FormDodajEdytujSamochod(DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie, Baza, Uzytkownik, new DralaVel.FinanseDomowe2.BLL.Zalaczniki.ZarzadzanieZalacznikami(WidokGlowny), new System.Collections.Generic.Dictionary<string, string>()))
            {
                // The window is shown so its controls exist, then btn_OK and nazwaTextEdit are
                // read by reflection.
                okno.Show();
                var ok = (DevExpress.XtraEditors.SimpleButton)typeof(BazoweOknoOK).GetField("btn_OK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                var nazwa = (DevExpress.XtraEditors.TextEdit)okno.GetType().GetField("nazwaTextEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                Assert.False(ok.Enabled);
                // A name typed into the editor is enough to enable OK.
                nazwa.EditValue = "Skoda";
                Assert.True(ok.Enabled);
                PrezenterGlowny.DodajSamochod(okno);
            }
            // Contains rather than Single, because both fixture vehicles are still in the file.
            Assert.Contains("Skoda", ZPliku(b => b.PobierzPojazdy()).Select(p => p.Nazwa));
        }

        [Fact]
        public void UbezpieczenieZPowiadomieniemBezDatyKoncaJestOdrzucone()
        {
            var pojazd = WidokGlowny.Pojazdy.Single(p => p.Nazwa == "Osobowy");
            using (var okno = new FormDodajEdytujPojazdUbezpieczenie(DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie, Baza, Uzytkownik, pojazd, new System.Collections.Generic.List<vWydatek>(), new DralaVel.FinanseDomowe2.BLL.Zalaczniki.ZarzadzanieZalacznikami(WidokGlowny)))
            {
                okno.Show();
                okno.Ubezpieczyciel = "PZU";
                // With the end-of-cover notice switched on, OK stays disabled until DataDo is set.
                // The window is never confirmed, so nothing is saved.
                okno.InformujGdyKoniec = true;
                Assert.False(okno.PrzyciskOKAktywny);
                okno.DataDo = DateTime.Today.AddYears(1);
                Assert.True(okno.PrzyciskOKAktywny);
            }
        }
    }
}
