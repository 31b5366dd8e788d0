/*
 * Drives the real income, income-deletion and currency-rate windows against an SQLite file in a
 * fresh temporary folder, then checks what reached the file. The constructor builds a minimal data
 * set: a group with a monthly period, one person with every module enabled, an income category and
 * a default account. It wraps these in a test main view and OknoGlownePrezenter. Each test opens a
 * window through pokaz, which runs an action once the window is shown and closes the window if it
 * is still open after 20 seconds. The test then hands the closed window to the presenter, as the
 * main window would. Results are read back through a second connection to the same file, so they
 * reflect stored data rather than in-memory lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Okna
{
    /// <summary>
    /// Testy zmieniające ustawienia całego procesu (adres serwera NBP, menedżer modułów programu, odpowiedź
    /// okien komunikatów): biegną same, po pozostałych.
    /// </summary>
    [CollectionDefinition(nameof(UstawieniaProcesu), DisableParallelization = true)]
    public class UstawieniaProcesu { }

    /// <summary>
    /// Okna programu otwierane nad plikiem danych w folderze tymczasowym i łączone z prezenterem okna głównego
    /// tak, jak robi to okno główne: dodanie przychodu, usunięcie przychodu, kursy walut z lokalnego serwera.
    /// </summary>
    [Collection(nameof(UstawieniaProcesu))]
    public class OknaPrzychodowIKursowWalutTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own random
        /// folder and its own database file.
        /// </summary>
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly Uzytkownik uzytkownik;
        /// <summary>
        /// Shared by the windows and the presenter: the income window reads the lists it gets
        /// through the IDaneDoDodawaniaEdycjiPrzychodu interface from this view.
        /// </summary>
        private readonly IOknoGlowneView widokGlowny;
        private readonly OknoGlownePrezenter prezenterGlowny;

        public OknaPrzychodowIKursowWalutTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            baza = new BazaDanychSQLite(plik);
            // grupa osób z okresem rozliczeniowym, osoba z ustawieniami i włączonymi modułami, kategoria przychodów, konto
            var teraz = DateTime.UtcNow;
            // The group gets a monthly settlement period starting today, stored as a string by
            // MenadzerOkresow.
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            // The person is inserted into the group before the settings lookup, which finds that
            // person's settings row by IdOsoba.
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            // Single fails unless exactly one settings row matches the new person.
            uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            // Every module is switched on by using each ModulWProgramie value as an index into
            // KonfiguracjaModulow.
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            // The category group is saved before the category is built, because the category takes
            // IdGrupaKategoriaPrzychodow from the saved group.
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            baza.ZapiszKategoriePrzychodow(new[] { new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // Marked Domyslna and MozliwoscZaplaty so the income window can pick it on its own;
            // the first test expects "Konto" on every saved income.
            baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Konto", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // program po zalogowaniu ustawia menedżera modułów
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, uzytkownik);

            // okno główne daje oknu przychodu swoje listy (tak jak FormGlowny)
            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                    { nameof(IOknoGlowneView.KursyWalut), new BindingList<KursWaluty>() },
                    { nameof(IDaneDoDodawaniaEdycjiPrzychodu.KolumnyGridaPrzychody), new Dictionary<string, string>() },
                },
                typeof(IDaneDoDodawaniaEdycjiPrzychodu));
            // Built last, after the view and user are complete.
            prezenterGlowny = new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, SynchronizationContext.Current, Program.Tlumaczenia);
        }

        public void Dispose()
        {
            // The presenter is disposed before the database it uses.
            prezenterGlowny.Dispose();
            baza.Dispose();
        }

        /// <summary>Pokazuje okno, po pokazaniu wykonuje akcję, a okno zamyka najpóźniej po czasie.</summary>
        private static DialogResult pokaz(Form okno, Action poPokazaniu)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop of ShowDialog. It is started only from Shown, so the 20-second limit counts
            // from display.
            var zegar = new System.Windows.Forms.Timer { Interval = 20000 };
            zegar.Tick += (s, e) => { zegar.Stop(); okno.Close(); };
            okno.Shown += (s, e) => { zegar.Start(); poPokazaniu(); };
            // ShowDialog blocks until the window closes, by the action, by the timer or by the
            // window itself. The timer is disposed even if the dialog throws.
            try { return okno.ShowDialog(); }
            finally { zegar.Dispose(); }
        }

        /// <summary>
        /// Fills the income window and confirms it, then passes the closed but not yet disposed
        /// window to the presenter. The presenter saves the income and returns its vPrzychod. The
        /// presenter call must come after ShowDialog returns and before the using block disposes
        /// the window.
        /// </summary>
        private vPrzychod dodajPrzychodWOknie(decimal kwota)
        {
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny, (ZarzadzanieZalacznikami)null))
            {
                Assert.Equal(DialogResult.OK, pokaz(okno, () =>
                {
                    // Single throws unless the category tree holds exactly one "Pensja".
                    okno.KategoriaPrzychodow = okno.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    okno.Kwota = kwota;
                    // Clicking the accept button must close the window with OK; otherwise the
                    // Assert.Equal above fails.
                    okno.AcceptButton.PerformClick();
                }));
                return prezenterGlowny.DodajPrzychod(okno, TypPrzychodu.Normalny);
            }
        }

        private List<vPrzychod> przychodyWPliku()
        {
            // A separate connection reads the file, so only stored rows are returned.
            using (var odczyt = new BazaDanychSQLite(plik))
                return odczyt.PobierzvPrzychody();
        }

        [Fact]
        public void PrzychodDodanyOknemJestWPlikuAUsunietyOknemZNiegoZnika()
        {
            dodajPrzychodWOknie(2500m);
            var drugi = dodajPrzychodWOknie(300m);

            // Sorted by amount descending so the expected order is 2500 then 300 whatever order
            // the file returns.
            var wPliku = przychodyWPliku().OrderByDescending(p => p.Kwota).ToList();
            Assert.Equal(new[] { 2500m, 300m }, wPliku.Select(p => p.Kwota));
            // okno samo wybrało konto (domyślne) i zalogowaną osobę
            Assert.All(wPliku, p => Assert.Equal("Pensja", p.NazwaKategorii));
            Assert.All(wPliku, p => Assert.Equal("Konto", p.NazwaOszczednosci));
            Assert.All(wPliku, p => Assert.Equal(uzytkownik.IdOsoba, p.IdOsoba));

            // Taken from the view's list, which the presenter filled when the income was added.
            var usuwany = widokGlowny.vPrzychody.Single(p => p.Kwota == 2500m);
            // The deletion window gets the data the presenter reports as linked to this income.
            using (var okno = new FormUsunPrzychod(prezenterGlowny.ZwrocDanePowiazaneZPrzychodem(usuwany), usuwany))
            {
                Assert.Equal(DialogResult.OK, pokaz(okno, () => okno.AcceptButton.PerformClick()));
                // The presenter performs the deletion from the confirmed window.
                prezenterGlowny.UsunPrzychod(okno);
            }

            // Exactly one income, identified by the id returned for the second addition, must
            // remain in the file.
            Assert.Equal(new[] { drugi.IdPrzychod }, przychodyWPliku().Select(p => p.IdPrzychod));
        }

        /// <summary>
        /// Unlike the field reader in the other test class, this one also accepts public fields.
        /// </summary>
        private static T pole<T>(object okno, string nazwa) =>
            (T)okno.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);

        /// <summary>
        /// Depth-first list of all nested controls, each control before its children.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(wszystkie(d)));

        /// <summary>
        /// Pole "Nieruchomości" okna przychodu dostaje listę nieruchomości po utworzeniu edytora: rozwinięte pokazuje
        /// nieruchomość okna głównego, a zaznaczona wiąże się z przychodem.
        /// </summary>
        [Fact]
        public void PoleNieruchomosciPokazujeNieruchomoscIZaznaczonaJestPowiazanaZPrzychodem()
        {
            // Added to the view's list before the window is created, with id 7 so the linked id
            // can be checked.
            widokGlowny.Nieruchomosci.Add(new vNieruchomosc { IdNieruchomosc = 7, Nazwa = "Dom" });
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny, (ZarzadzanieZalacznikami)null))
            {
                List<int> powiazane = null;
                // The dialog result is ignored here, because the action closes the window itself
                // after reading the result.
                pokaz(okno, () =>
                {
                    var edytor = pole<CheckedComboBoxEdit>(okno, "checkedComboBoxEditNieruchomosci");
                    edytor.ShowPopup();
                    // The open list is taken as the single visible CheckedListBox among the
                    // window's direct controls.
                    var lista = okno.Controls.OfType<CheckedListBox>().Single(l => l.Visible);
                    // Finds "Dom" by the text of each item. A missing item gives index -1, which
                    // makes SetItemChecked throw.
                    lista.SetItemChecked(lista.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Dom"), true);
                    edytor.ClosePopup(); // zaznaczenia brane przy zwinięciu listy
                    // Lets the close of the popup be processed before the linked ids are read.
                    Application.DoEvents();
                    powiazane = okno.NieruchomosciPowiazaneZPrzychodem;
                    okno.Close();
                });
                // Only the checked property's id, 7, may be linked.
                Assert.Equal(new[] { 7 }, powiazane);
            }
        }

        /// <summary>
        /// Nowe miejsce przychodu dodane przyciskiem pola "Miejsce przychodu" w oknie przychodu (tak jak kliknięciem myszy).
        /// </summary>
        [Fact]
        public void PrzyciskPolaMiejscaDodajeMiejsceKtoreJestWybraneIZapisaneZPrzychodem()
        {
            // moduł miejsc przychodów włączony, tak jak w programie po pierwszym starcie
            Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.MiejscaPrzychodow).Wlaczony = true;
            // This test needs the places-of-income module enabled before the income window is
            // constructed.
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny, (ZarzadzanieZalacznikami)null))
            {
                // okno nowego miejsca dostaje nazwę i Dodaj, gdy się pokaże
                var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                // The place window opens modally from the button click and blocks the action. This
                // timer therefore polls every 100 ms from inside that modal loop. It does nothing
                // until a visible FormDodajEdytujMiejscePrzychodu exists, then stops itself, types
                // the name and confirms.
                zegar.Tick += (s, e) =>
                {
                    var miejsce = Application.OpenForms.OfType<FormDodajEdytujMiejscePrzychodu>().FirstOrDefault(f => f.Visible);
                    if (miejsce == null)
                        return;
                    zegar.Stop();
                    // The value is set on the private name editor found by field name.
                    pole<TextEdit>(miejsce, "textEditNazwaMiejsca").EditValue = "Firma ABC";
                    miejsce.AcceptButton.PerformClick();
                };
                // The category and amount are set first so that the accept click at the end of the
                // action can succeed.
                var wynik = pokaz(okno, () =>
                {
                    okno.KategoriaPrzychodow = okno.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    okno.Kwota = 1500m;
                    // zakładka "Informacje dodatkowe" i przycisk ▲ pola miejsca (przycisk WinForms w edytorze, jak kliknięty myszą)
                    pole<TabbedControlGroup>(okno, "tabbedControlGroup").SelectedTabPage = pole<LayoutControlGroup>(okno, "infoDodatkoweLayoutControlGroup");
                    // The places editor lives on the "Informacje dodatkowe" page selected just
                    // above.
                    var edytor = pole<GridLookUpEdit>(okno, "gridLookUpEditMiejscaPrzychodu");
                    // Started just before the click, because the click does not return until the
                    // place window has closed.
                    zegar.Start();
                    // Exactly one WinForms button inside the editor must carry an EditorButton tag
                    // of kind Up; Single fails otherwise.
                    wszystkie(edytor).OfType<Button>().Single(b => (b.Tag as EditorButton)?.Kind == ButtonPredefines.Up).PerformClick();
                    // OK jest aktywne także po zamknięciu okna miejsca nad oknem przychodu
                    okno.AcceptButton.PerformClick();
                });
                // Disposed only after ShowDialog has returned, so no tick can run later.
                zegar.Dispose();

                Assert.Equal(DialogResult.OK, wynik);
                // The new place must already be the window's selection before the presenter saves
                // anything.
                Assert.Equal("Firma ABC", okno.MiejscePrzychodu?.Nazwa);
                var przychod = prezenterGlowny.DodajPrzychod(okno, TypPrzychodu.Normalny);
                using (var odczyt = new BazaDanychSQLite(plik))
                {
                    // Assert.Single fails unless the file holds exactly one place, so the place
                    // was stored once.
                    var miejsce = Assert.Single(odczyt.PobierzMiejscaPrzychodow());
                    Assert.Equal("Firma ABC", miejsce.Nazwa);
                    // The stored income, found by the id the presenter returned, must point to
                    // that place.
                    Assert.Equal(miejsce.IdMiejscePrzychodu, odczyt.PobierzvPrzychody().Single(p => p.IdPrzychod == przychod.IdPrzychod).IdMiejscePrzychodu);
                }
            }
        }

        [Fact]
        public void OknoPrzychoduBezKategoriiZglaszaBladIZostajeOtwarte()
        {
            string komunikat = null;
            // Every message box text is recorded and answered with OK instead of being shown. The
            // finally block sets the hook back to null even if an assertion fails.
            XtraMessageBox.Answer = (tekst, tytul, przyciski) => { komunikat = tekst; return DialogResult.OK; };
            try
            {
                using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny, (ZarzadzanieZalacznikami)null))
                {
                    bool otwartePoOK = false;
                    var wynik = pokaz(okno, () =>
                    {
                        // With no category selected, the window must reject the OK click.
                        okno.KategoriaPrzychodow = null;
                        okno.Kwota = 100m;
                        okno.AcceptButton.PerformClick();
                        // Read right after the click: true means the validation kept the window
                        // open.
                        otwartePoOK = okno.Visible;
                        // Cancel then closes it, so ShowDialog returns Cancel.
                        okno.CancelButton.PerformClick();
                    });
                    Assert.True(otwartePoOK);
                    Assert.Equal(DialogResult.Cancel, wynik);
                }
            }
            finally
            {
                XtraMessageBox.Answer = null;
            }
            // The captured text must contain the missing-category message.
            Assert.Contains("Kategoria przychodów nie jest wybrana", komunikat);
            // Nothing may reach the file.
            Assert.Empty(przychodyWPliku());
        }

        [Fact]
        public void OknoKursowWalutPokazujeKursyPobraneZSerweraNBP()
        {
            // The local server answers with this JSON table A body of two rates and records the
            // path that was requested.
            using (var serwer = new SerwerNBPLokalny(@"[{""table"":""A"",""no"":""120/A/NBP/2024"",""effectiveDate"":""2024-06-21"",""rates"":[
{""currency"":""dolar amerykański"",""code"":""USD"",""mid"":4.0312},{""currency"":""euro"",""code"":""EUR"",""mid"":4.3101}]}]"))
            {
                // Selecting table A makes the window ask for that table.
                uzytkownik.UstawieniaProgramu.ZrodloKursowWalut = ZrodloKursowWalut.NBP_A;
                using (var okno = new FormKursyWalut(uzytkownik, prezenterGlowny, uzytkownik.Waluta))
                {
                    // przycisk pobierania w zakładce kursów; okno zamyka się, gdy kursy są na liście
                    var czekanie = new System.Windows.Forms.Timer { Interval = 100 };
                    // Polls every 100 ms and closes the window as soon as the rate list is
                    // non-empty. Downloading happens after the click returns, so waiting on the
                    // list is needed; the 20-second guard in pokaz ends the wait if no rates
                    // arrive.
                    czekanie.Tick += (s, e) => { if (okno.KursyWalut.Count > 0) { czekanie.Stop(); okno.Close(); } };
                    pokaz(okno, () =>
                    {
                        ((Button)okno.Controls.Find("simpleButtonPobierzKursyWalut", true).Single()).PerformClick();
                        // Started after the click, within the Shown handler.
                        czekanie.Start();
                    });
                    // Disposed after ShowDialog returns.
                    czekanie.Dispose();

                    // The request must use the lowercase table a path.
                    Assert.Equal("/api/exchangerates/tables/a/", serwer.ZadanaSciezka);
                    // Rates are kept in the server's order, USD then EUR.
                    Assert.Equal(new[] { "USD", "EUR" }, okno.KursyWalut.Select(k => k.WalutaSkrot));
                    // Each mid value becomes KursSredni without change.
                    Assert.Equal(new[] { 4.0312m, 4.3101m }, okno.KursyWalut.Select(k => k.KursSredni));
                }
            }
        }
    }
}
