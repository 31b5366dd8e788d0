/*
 * Drives real editing screens against one copy of a shared data file and checks that the edit
 * reaches the other copy after one device sends and the other receives. Each test first seeds the
 * same record into both files under one GUID with an older modification time. It then edits that
 * record through the calendar tab or the spreadsheet editor, using the file-opening and
 * synchronizer helpers from the other part of this partial class. The final assertions read the
 * receiving file directly, so they check stored rows and not only what a window shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    /// <summary>
    /// Zmiany, które wędrują do drugiego urządzenia: wydarzenie przemianowane w terminarzu A i wydatek zmieniony w arkuszu B.
    /// </summary>
    public partial class SynchronizatorTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own GUID, shared by
        /// both file copies through wObuPlikach.
        /// </summary>
        private readonly string guid = Encja.GetNewGuid();

        /// <summary>
        /// Rekord, który oba urządzenia mają już z wcześniejszej synchronizacji (ten sam GUID, zmieniony godzinę temu).
        /// </summary>
        private void wObuPlikach(Func<BazaDanychSQLite, Encja> rekord, Action<BazaDanychSQLite, Encja> zapisz)
        {
            // The seeded copy is dated an hour back, so the edit made during the test carries a
            // later modification time than the row it must replace on the other device.
            var godzinaTemu = DateTime.UtcNow.AddHours(-1);
            foreach (var plik in new[] { "A.db", "B.db" })
                using (var zapis = new BazaDanychSQLite(Path.Combine(folder, plik)))
                {
                    // The factory receives the open file so it can look up that file's own ids.
                    // Those ids agree in A.db and B.db because B.db starts as a copy of A.db.
                    var encja = rekord(zapis);
                    encja.GUID = guid;
                    encja.DataModyfikacji = godzinaTemu;
                    encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                    zapisz(zapis, encja);
                }
        }

        /// <summary>
        /// The name and identifier are the same string, and the password must be the one the other
        /// device encrypts with.
        /// </summary>
        private static Urzadzenie urzadzenie(string id, string haslo) => new Urzadzenie { Nazwa = id, Identyfikator = id, Haslo = haslo };

        [Fact]
        public void WydarzeniePrzemianowaneWTerminarzuAJestPrzemianowaneWB()
        {
            // The person id comes from Single(), so this relies on the seeded file holding exactly
            // one person.
            wObuPlikach(z => new Wydarzenie { Subject = "Dentysta", IdOsoba = z.PobierzOsoby().Single().IdOsoba, StartTime = DateTime.Today.AddHours(9), EndTime = DateTime.Today.AddHours(10) },
                (z, e) => z.InsertWydarzenie((Wydarzenie)e));
            var (bazaA, widokA, prezenterA) = otworz("A.db");
            // The static program settings are set before the tab is built, with the professional
            // edition and the same user as the opened window.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, widokA.ZalogowanyUzytkownik);
            using (var forma = new Form())
            using (var zakladka = new ZakladkaTerminarz { ZalogowanyUzytkownik = widokA.ZalogowanyUzytkownik, BazaDanych = bazaA, ManagerOkresow = prezenterA.ManagerOkresow, Widok = widokA,
                Wydarzenia = widokA.Wydarzenia, Cyklicznosc = widokA.Cyklicznosc })
            {
                // jak okno główne (FormGlowny.Zakladki.cs): okno oczekiwania, które terminarz pokazuje w OnLoad, zamyka gospodarz zakładki
                zakladka.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // The tab loads inside a shown form, as it does in the main window, and only after
                // that are its controls set up.
                forma.Controls.Add(zakladka);
                forma.Show();
                zakladka.UstawKontrolkiNaZakladce();
                // The appointment storage is a private field, so it is reached by reflection. The
                // rename goes through the storage the calendar displays, and the later check on
                // B.db depends on the tab having written it to A.db before the form is disposed.
                var magazyn = (SchedulerStorage)typeof(ZakladkaTerminarz).GetField("schedulerStorage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(zakladka);
                magazyn.Appointments.Items.Single(a => a.Subject == "Dentysta").Subject = "Dentysta Nowak";
            }
            // Each side pairs the other with that side's own password, so the package A encrypts
            // can be decrypted by B.
            synchronizator("A.db", "AAAA-1", "haslo A", urzadzenie("BBBB-2", "haslo B"), out _, out _).WyslijDane(null).Wait();
            synchronizator("B.db", "BBBB-2", "haslo B", urzadzenie("AAAA-1", "haslo A"), out _, out _).PobierzDane(null).Wait();

            // Assert.Single also proves that the received change replaced the existing event
            // instead of adding a second one.
            using (var odczyt = new BazaDanychSQLite(Path.Combine(folder, "B.db")))
                Assert.Equal("Dentysta Nowak", Assert.Single(odczyt.PobierzWydarzenia()).Subject);
        }

        [Fact]
        public void WydatekZmienionyWArkuszuBJestZmienionyWA()
        {
            wObuPlikach(z => new Wydatek { Kwota = 77m, IdKategoriaWydatkow = z.PobierzKategorieWydatkow().Single(k => k.NazwaKategorii == "Pieczywo").IdKategoriaWydatkow, IdOszczednosc = z.PobierzvOszczednosci().Single().IdOszczednosc,
                IdWaluta = z.PobierzWaluty().First().IdWaluta, IdOsoba = z.PobierzOsoby().Single().IdOsoba, DataDodania = DateTime.Today.AddDays(-1) },
                (z, e) => z.InsertWydatek((Wydatek)e));
            var (bazaB, widokB, _) = otworz("B.db");
            var kolumny = new Dictionary<string, GridColumn> { { "Kwota", new GridColumn { FieldName = "Kwota", Caption = "Kwota", Visible = true, VisibleIndex = 0 } } };
            using (var okno = new FormEdycjaWydatkowSpreadSheet(widokB.vWydatki.ToList(), kolumny, widokB, bazaB))
            {
                // The sheet control is declared on the base editor class, so the field is looked
                // up on FormEdycjaDanychSpreadSheet and not on the derived window.
                var arkusz = (SpreadsheetControl)typeof(FormEdycjaDanychSpreadSheet).GetField("spreadsheetControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                arkusz.Document.Worksheets[0].Cells[1, 1].Value = 80d;
                // Saving calls the button's protected OnClick, which raises Click as a press
                // would, without showing the window.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno.Controls.Find("zapiszButton", true).Single(), new object[] { EventArgs.Empty });
            }
            synchronizator("B.db", "BBBB-2", "haslo B", urzadzenie("AAAA-1", "haslo A"), out _, out _).WyslijDane(null).Wait();
            synchronizator("A.db", "AAAA-1", "haslo A", urzadzenie("BBBB-2", "haslo B"), out _, out _).PobierzDane(null).Wait();

            // One row holding 80 instead of the seeded 77 shows that the shared GUID was updated
            // on A and not duplicated.
            Assert.Equal(80m, Assert.Single(wydatkiWPliku("A.db")).Kwota);
        }
    }
}
