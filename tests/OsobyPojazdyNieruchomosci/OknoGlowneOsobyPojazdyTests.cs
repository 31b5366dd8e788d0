/*
 * Drives main-window commands for people, vehicles and properties end to end. Data is seeded into
 * the file, otworzFormGlowny builds the window on it, and zOknem runs a private command through
 * wywolaj while a timer waits for the dialog it opens, fills it and presses OK; the result is then
 * read back with ZPliku. Seeding must come before otworzFormGlowny, because targets are picked
 * from the window's own lists. Three tests instead build ucKosztyUtrzymaniaPojazdow alone and
 * inspect its private fields through pole.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.OsobyPojazdyNieruchomosci
{
    /// <summary>
    /// Polecenia okna głównego (FormGlowny.Inne.cs) dla osób, pojazdów i nieruchomości: okno głównego programu na
    /// pliku danych otwiera swoje okno, test je wypełnia i klika OK, a wynik prezentera jest w pliku.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class OknoGlowneOsobyPojazdyTests : PlikDanychZOknemGlownym, IDisposable
    {
        /// <summary>
        /// Set only by otworzFormGlowny; it stays null in tests that never open the window, hence
        /// the null check in Dispose.
        /// </summary>
        private FormGlowny okno;

        private void otworzFormGlowny()
        {
            // The module manager is a program-wide setting, assigned before the window is
            // constructed, for the Profesjonalna version and the test user.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            okno = new FormGlowny(Baza, Uzytkownik);
        }

        /// <summary>
        /// Polecenie okna głównego (jego metoda prywatna, jak z menu) otwiera okno typu T; test je wypełnia i klika OK.
        /// </summary>
        private Action wywolaj(string polecenie, object wpis) =>
            () => typeof(FormGlowny).GetMethod(polecenie, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new[] { wpis });

        /// <summary>
        /// The dialog is handled from a WinForms Timer, whose ticks run only while messages are
        /// pumped, so they fire inside the message loop that runs while the command's dialog is
        /// open. If the command never shows a visible T, no tick finds it and the final assertion
        /// fails.
        /// </summary>
        private void zOknem<T>(Action<T> wypelnij, Action polecenie) where T : Form
        {
            bool widziane = false;
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                // Only a visible form of type T counts; until one appears the tick returns and the
                // timer keeps polling every 50 ms.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped before filling, so later ticks cannot handle the same dialog again while
                // it is being closed.
                zegar.Stop();
                widziane = true;
                wypelnij(dialog);
                // btn_OK is a private field declared on BazoweOknoOK, so T must derive from it or
                // GetValue throws.
                var ok = (SimpleButton)typeof(BazoweOknoOK).GetField("btn_OK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // With OK disabled the dialog is closed instead, so the command still returns and
                // the test fails on its file assertions rather than hanging.
                if (ok.Enabled) ok.PerformClick(); else dialog.Close();
            };
            zegar.Start();
            try { polecenie(); }
            finally { zegar.Dispose(); }
            Assert.True(widziane, typeof(T).Name);
        }

        /// <summary>
        /// Returns the instance it was given, so an id the insert fills in, such as IdPojazd, can
        /// be used to link later entries.
        /// </summary>
        private T zapisz<T>(T encja, Action<T> wstaw) where T : Encja
        {
            encja.GUID = Encja.GetNewGuid();
            encja.DataModyfikacji = Teraz;
            encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            // Each property is set only if the entity type has it: GetProperty returns null
            // otherwise and ?. skips the call. These values are written before wstaw runs, so a
            // wstaw callback can still override them, as the savings test does with DataDodania.
            foreach (var (nazwa, wartosc) in new (string, object)[] { ("IdOsoba", Uzytkownik.IdOsoba), ("DataDodania", DateTime.Now), ("IdWaluta", Uzytkownik.Waluta.IdWaluta) })
                encja.GetType().GetProperty(nazwa)?.SetValue(encja, wartosc);
            wstaw(encja);
            return encja;
        }

        /// <summary>
        /// Hides the base Dispose with new; because the class lists IDisposable again, the
        /// interface call xUnit makes maps to this method, which closes the window before the base
        /// cleanup.
        /// </summary>
        public new void Dispose()
        {
            okno?.Dispose();
            base.Dispose();
        }

        [Fact]
        public void OsobaIGrupaOsobUsunieteZMenuOsoby()
        {
            foreach (var imie in new[] { "Jan", "Ewa" })
                Baza.InsertOsobaDoGrupyOsob(new Osoba { Imie = imie, Nazwisko = "Nowak", NazwaWyswietlana = imie + " Nowak", Haslo = "-", DataDodania = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }, Grupa.IdGrupaOsob);
            // A second group, sharing the fixture group's settlement periods, exists only to be
            // deleted.
            Baza.ZapiszGrupyOsob(new[] { new GrupaOsob { NazwaGrupy = "Działka", GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano, OkresyRozliczeniowe = Grupa.OkresyRozliczeniowe } });
            otworzFormGlowny();

            // The fill actions are empty, since both delete dialogs only need OK. Targets come
            // from the window's own lists, not from the inserted objects.
            zOknem<FormUsunOsobe>(o => { }, wywolaj("usunOsobe", okno.Osoby.Single(o => o.Imie == "Jan")));
            zOknem<FormUsunGrupeOsob>(o => { }, wywolaj("usunGrupeOsob", okno.GrupyOsob.Single(g => g.NazwaGrupy == "Działka")));

            // Anna is not added in this test, so she is already in the fixture's group; Jan is
            // gone and Ewa remains.
            Assert.Equal(new[] { "Anna", "Ewa" }, ZPliku(b => b.PobierzOsobyZGrupy(Grupa.IdGrupaOsob)).Select(o => o.Imie).OrderBy(i => i));
            Assert.Equal(new[] { "Dom" }, ZPliku(b => b.PobierzGrupyOsob(null)).Select(g => g.NazwaGrupy));
        }

        [Fact]
        public void SamochodRowerIWpisyPojazduZmienioneZZakladki()
        {
            // The car's IdPojazd, filled in by the insert, links the refuelling, service,
            // inspection and insurance entries below.
            var samochod = zapisz<Pojazd>(new vPojazdSamochodOsobowy { Nazwa = "Skoda", RodzajSilnika = RodzajSilnika.Benzynowy, RodzajPaliwa = RodzajPaliwa.Benzyna }, Baza.InsertPojazd);
            zapisz<Pojazd>(new vPojazdRower { Nazwa = "Kross" }, Baza.InsertPojazd);
            zapisz(new PojazdTankowanie { IdPojazd = samochod.IdPojazd, RodzajPaliwa = RodzajPaliwa.Benzyna, Tankowanie1 = 40m, CenaPaliwa1 = 6.5m, Przebieg = 100500m }, Baza.InsertPojazdTankowanie);
            zapisz(new PojazdSerwis { IdPojazd = samochod.IdPojazd, OpisNaprawy = "Olej", NaprawaZakonczona = true }, Baza.InsertPojazdSerwis);
            zapisz(new PojazdPrzeglad { IdPojazd = samochod.IdPojazd, OpisPrzegladu = "Roczny", MiejscePrzegladu = "Stacja", DataDo = DateTime.Today.AddYears(1) }, Baza.InsertPojazdPrzeglad);
            zapisz(new PojazdUbezpieczenie { IdPojazd = samochod.IdPojazd, Ubezpieczyciel = "PZU", NumerPolisy = "P-1", DataOd = DateTime.Today, DataDo = DateTime.Today.AddYears(1) }, Baza.InsertPojazdUbezpieczenie);
            otworzFormGlowny();

            // Each dialog changes one field; Single() on each window list relies on exactly one
            // entry of that kind having been seeded.
            zOknem<FormDodajEdytujSamochod>(o => o.Nazwa = "Fabia", wywolaj("edytujPojazd", okno.Pojazdy.Single(p => p.Nazwa == "Skoda")));
            zOknem<FormDodajEdytujRower>(o => o.Nazwa = "Esker", wywolaj("edytujPojazd", okno.Pojazdy.Single(p => p.Nazwa == "Kross")));
            zOknem<FormDodajEdytujPojazdTankowanie>(o => o.Tankowanie1 = 42m, wywolaj("edytujPojazdTankowanie", okno.PojazdyTankowania.Single()));
            zOknem<FormDodajEdytujPojazdSerwis>(o => o.OpisNaprawy = "Olej i filtry", wywolaj("edytujPojazdSerwis", okno.PojazdySerwisy.Single()));
            zOknem<FormDodajEdytujPojazdPrzeglad>(o => o.OpisPrzegladu = "Okresowy", wywolaj("edytujPojazdPrzeglad", okno.PojazdyPrzeglady.Single()));
            zOknem<FormDodajEdytujPojazdUbezpieczenie>(o => o.NumerPolisy = "P-2", wywolaj("edytujPojazdUbezpieczenie", okno.PojazdyUbezpieczenia.Single()));

            Assert.Equal(new[] { "Esker", "Fabia" }, ZPliku(b => b.PobierzPojazdy()).Select(p => p.Nazwa).OrderBy(n => n));
            Assert.Equal(42m, ZPliku(b => b.PobierzTankowaniaPojazdow()).Single().Tankowanie1);
            Assert.Equal("Olej i filtry", ZPliku(b => b.PobierzSerwisyPojazdow()).Single().OpisNaprawy);
            Assert.Equal("Okresowy", ZPliku(b => b.PobierzPrzegladyPojazdow()).Single().OpisPrzegladu);
            Assert.Equal("P-2", ZPliku(b => b.PobierzUbezpieczeniaPojazdow()).Single().NumerPolisy);
        }

        /// <summary>
        /// Returns null both when no such private instance field exists and when its value is not a
        /// T.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) where T : class =>
            obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obiekt) as T;

        [Fact]
        public void StronaInformacjePojazduMaPodsumowanieIWykresy()
        {
            // The control is built on its own, without the main window or any data.
            using (var koszty = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.ucKosztyUtrzymaniaPojazdow())
            {
                var strona = pole<Control>(koszty, "podsumowanieXtraTabPage");
                // Contains also finds controls nested deeper inside the page, so each of the four
                // only has to lie somewhere within it.
                foreach (var kontrolka in new[] { "labelControlSpalaniePojazdu", "labelControlKosztyPojazdu", "chartControlSpalanie", "chartControlKosztyNaOkresRozliczeniowy" })
                    Assert.True(strona.Contains(pole<Control>(koszty, kontrolka)), kontrolka);
                // teksty podsumowania (pogrubienia, rozmiar) pokazane bez znaczników
                var koszt = pole<LabelControl>(koszty, "labelControlKosztyPojazdu");
                koszt.Text = "<b>Koszty</b><br>Serwisy";
                Assert.DoesNotContain("<", koszt.Text);
            }
        }

        [Fact]
        public void TabelaPrzegladowMaKolumnyZProjektu()
        {
            // Compares field names of the visible columns in display order, so both a missing
            // column and a moved one fail.
            using (var koszty = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.ucKosztyUtrzymaniaPojazdow())
                Assert.Equal(new[] { "MiejscePrzegladu", "OpisPrzegladu", "DataDodania", "DataDo", "IloscDniDoKonca", "WydatekKwotaWyswietlana", "Przebieg", "Komentarz" },
                    pole<DevExpress.XtraGrid.Views.Grid.GridView>(koszty, "gridViewPrzeglady").VisibleColumns.Select(k => k.FieldName));
        }

        [Fact]
        public void WykonajWNadchodzacychSerwisachPodajeSerwis()
        {
            var serwis = new vPojazdSerwis { IdSerwis = 5, IdPojazd = 1, OpisNaprawy = "Olej", PrzebiegPrzypomnienia = 110000m };
            using (var koszty = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.ucKosztyUtrzymaniaPojazdow { Serwisy = new System.ComponentModel.BindingList<vPojazdSerwis> { serwis } })
            {
                pole<System.ComponentModel.BindingList<vPojazdSerwisNadchodzacy>>(koszty, "nadchodzaceSerwisy").Add(new vPojazdSerwisNadchodzacy(serwis));
                // Row 0 is focused, so the Wykonaj button acts on the single upcoming entry.
                pole<DevExpress.XtraGrid.Views.Grid.GridView>(koszty, "nadchodzaceSerwisyGridView").FocusedRowHandle = 0;
                vPojazdSerwis wykonany = null;
                koszty.GridControlPojazdNadchodzaceSerwisy_OnExecuteClick += (s, e) => wykonany = e.Encja;
                var wykonaj = pole<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(koszty, "repositoryItemButtonEditWykonaj");
                // RaiseButtonClick is non-public; calling it with the first button simulates
                // pressing Wykonaj in the row without mouse input.
                typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(wykonaj, new object[] { wykonaj, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(wykonaj.Buttons[0]) });
                // The event must hand back the original vPojazdSerwis, not the
                // vPojazdSerwisNadchodzacy wrapper or a copy.
                Assert.Same(serwis, wykonany);
            }
        }

        /// <summary>
        /// Przycisk płatności zakładki nieruchomości (i polecenie menu) dodaje wydatek od razu powiązany z nieruchomością.
        /// </summary>
        [Fact]
        public void WydatekDlaNieruchomosciJestJejPlatnoscia()
        {
            zapisz<Nieruchomosc>(new vNieruchomosc { Nazwa = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob }, Baza.InsertNieruchomosc);
            var grupaKategorii = zapisz(new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true }, g => Baza.ZapiszGrupyKategoriiWydatkow(new[] { g }));
            zapisz(new KategoriaWydatkow { NazwaKategorii = "Remont", IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true },
                k => Baza.ZapiszKategorieWydatkow(new[] { k }));
            // DataDodania is set inside the wstaw callback because zapisz has just set it to now;
            // here it becomes ten days ago before saving.
            zapisz(new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                MozliwoscZaplaty = true, Domyslna = true, Aktywna = true }, o => { o.DataDodania = DateTime.Today.AddDays(-10); Baza.ZapiszOszczednosci(new[] { o }); });
            otworzFormGlowny();
            var nieruchomosc = okno.Nieruchomosci.Single();

            // The property object comes from the window's list; the dialog gets only Kwota = 120.
            zOknem<FormDodajEdytujWydatek>(o => o.Kwota = 120m, wywolaj("dodajWydatekDlaNieruchomosci", nieruchomosc));

            var platnosc = ZPliku(b => b.PobierzvNieruchomoscPlatnosci()).Single();
            Assert.Equal(nieruchomosc.IdNieruchomosc, platnosc.IdNieruchomosc);
            Assert.Equal(120m, ZPliku(b => b.PobierzvWydatki()).Single().Kwota);
        }

        [Fact]
        public void OdczytyGazuICieplaDodaneIOdczytZmieniony()
        {
            var dom = zapisz<Nieruchomosc>(new vNieruchomosc { Nazwa = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob }, Baza.InsertNieruchomosc);
            otworzFormGlowny();
            var nieruchomosc = okno.Nieruchomosci.Single();

            zOknem<FormDodajEdytujNieruchomoscOdczytLicznikaGazu>(o => o.Odczyt = 120m, wywolaj("dodajOdczytLicznikaGazu", nieruchomosc));
            zOknem<FormDodajEdytujNieruchomoscOdczytLicznikaCiepla>(o => o.Odczyt = 35m, wywolaj("dodajOdczytLicznikaCiepla", nieruchomosc));
            // The generic edit command opens the gas dialog for the Gaz reading, and its 120
            // becomes 125.
            zOknem<FormDodajEdytujNieruchomoscOdczytLicznikaGazu>(o => o.Odczyt = 125m, wywolaj("edytujNieruchomoscOdczytLicznika", okno.NieruchomosciOdczytyLicznikow.Single(o => o.TypLicznika == TypLicznika.Gaz)));

            // bez otwartej zakładki polecenie menu pyta o nieruchomość (FormWybierzNieruchomosc)
            var menu = pole<MenuStrip>(okno, "menuStrip").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Nieruchomości");
            // Nested waits: the menu click first shows FormWybierzNieruchomosc, which the inner
            // timer fills with the property and confirms. The heat dialog that follows is caught
            // by the outer timer, which ignores the picker because it looks only for a visible
            // heat dialog.
            zOknem<FormDodajEdytujNieruchomoscOdczytLicznikaCiepla>(o => o.Odczyt = 40m, () =>
                zOknem<FormWybierzNieruchomosc>(o => pole<LookUpEdit>(o, "lookUpEdit").EditValue = nieruchomosc,
                    menu.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == "Dodaj odczyt licznika ciepła").PerformClick));

            var odczyty = ZPliku(b => b.PobierzvNieruchomoscOdczytyLicznikow());
            Assert.Equal(125m, odczyty.Single(o => o.TypLicznika == TypLicznika.Gaz).Odczyt);
            // Two heat readings end up in the file: 35 from the command given the property, 40
            // from the menu path.
            Assert.Equal(new[] { 35m, 40m }, odczyty.Where(o => o.TypLicznika == TypLicznika.Cieplo).Select(o => o.Odczyt).OrderBy(o => o));
        }
    }
}
