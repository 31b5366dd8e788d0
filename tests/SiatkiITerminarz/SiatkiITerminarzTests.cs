/*
 * Checks two tab grids on a shown form that reuse the main window's view and presenter from the
 * shared base class PlikDanychZOknemGlownym: the vehicle tab's upcoming-service grid, and the
 * planner tab's list of planned expenses. For the planner, a mouse press on one row and a release
 * on another is simulated, and the test then reads the data file to see the new date. The
 * collection attribute keeps these tests from running in parallel with others that change the same
 * static program state.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Linq;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraScheduler;
using DralaVel.FinanseDomowe2;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.SiatkiITerminarz
{
    /// <summary>
    /// Siatki zakładek na ekranie: nadchodzące serwisy zakładki Pojazdy; wiersz terminarza przeciągnięty myszą na dzień innego wiersza.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class SiatkiITerminarzTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Reads a non-public instance field declared on the object's own runtime type. GetField
        /// does not see private fields of base types, so a wrong name or level gives a
        /// NullReferenceException. A wrong T gives an InvalidCastException.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) =>
            (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);

        [Fact]
        public void NadchodzacySerwisPojazduJestWidocznyWSiatce()
        {
            // WidokGlowny and PrezenterGlowny used below are only ready after this call.
            OtworzOknoGlowne();
            // menedżer okresów okna głównego (jak FormGlowny.ManagerOkresow: ten z prezentera)
            ((Dictionary<string, object>)typeof(WidokTestowy).GetField("wartosci", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(RemotingServices.GetRealProxy(WidokGlowny)))[nameof(WidokGlowny.ManagerOkresow)] = PrezenterGlowny.ManagerOkresow;
            // The form gives the control a real window and size, and Dock Fill stretches it over
            // the form's client area so the grid has room to grow.
            using (var forma = new Form { Width = 1200, Height = 900 })
            using (var koszty = new ucKosztyUtrzymaniaPojazdow { Dock = DockStyle.Fill })
            {
                forma.Controls.Add(koszty);
                forma.Show();
                // The other cost lists are empty, so the service list is the only source of rows.
                koszty.Tankowania = new BindingList<vPojazdTankowanie>();
                koszty.Ubezpieczenia = new BindingList<vPojazdUbezpieczenie>();
                koszty.Przeglady = new BindingList<vPojazdPrzeglad>();
                koszty.InnePlatnosci = new BindingList<vPojazdPlatnosc>();
                // A single service whose reminder is ten days ahead; its IdPojazd 1 matches the
                // one vehicle assigned below.
                koszty.Serwisy = new BindingList<vPojazdSerwis> { new vPojazdSerwis { IdSerwis = 5, IdPojazd = 1, OpisNaprawy = "Olej", DataPrzypomnienia = DateTime.Today.AddDays(10) } };
                koszty.DataSource = WidokGlowny;
                // The vehicle list is assigned last, after every cost list and the data source are
                // in place.
                koszty.Pojazdy = new BindingList<vPojazd> { new vPojazdSamochodOsobowy { IdPojazd = 1, Nazwa = "Skoda" } };
                // Processes pending layout and paint messages so that the grid's height is final
                // before it is read.
                Application.DoEvents();

                // siatka rośnie o wiersz serwisu ponad nagłówek (22), więc wiersz i jego przycisk „Wykonaj” są na ekranie
                var siatka = pole<DevExpress.XtraGrid.GridControl>(koszty, "nadchodzaceSerwisyGridControl");
                Assert.True(siatka.Visible);
                // The height must exceed 32: the 22 of the header plus at least 10 for a row. The
                // message shows the real height on failure.
                Assert.True(siatka.Height > 22 + 10, siatka.Height.ToString());
            }
        }
    
        [Fact]
        public void PlanowanyWydatekPrzeciagnietyNaDzienInnegoWierszaMaTeDateWPliku()
        {
            // kategoria wydatków i oszczędność, z której planowany wydatek jest płacony
            var dom = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            // The category below uses dom.IdGrupaKategoriaWydatkow after this call, so the group
            // has to be saved first.
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { dom });
            Baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = "Czynsz", IdGrupaKategoriaWydatkow = dom.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // A cash saving that is active, default and allowed to pay, so a planned expense has
            // an account to be charged to.
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The main window opens only after the category and the saving are written.
            OtworzOknoGlowne();
            // Two planned expenses of 100 each, three and nine days ahead. The drop target's date,
            // today plus nine, is what the last assertion expects.
            foreach (var (nazwa, dni) in new[] { ("Prezent", 3), ("Wakacje", 9) })
                using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny))
                {
                    okno.Nazwa = nazwa;
                    okno.Kwota = 100m;
                    okno.PlanowanaDataWykonania = DateTime.Today.AddDays(dni);
                    // The dialog is never shown. Its properties are filled in and handed straight
                    // to the presenter.
                    PrezenterGlowny.DodajPlanowanyWydatek(okno);
                }
            // Turns on the planner module in a fresh manager for the professional edition. This is
            // static Program state that other tests in the collection see.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.Planer).Wlaczony = true;
            // The tab gets the same user, database, period manager, view, events and recurrences
            // as the main window.
            var zakladka = new ZakladkaTerminarz { ZalogowanyUzytkownik = Uzytkownik, BazaDanych = Baza, ManagerOkresow = PrezenterGlowny.ManagerOkresow, Widok = WidokGlowny,
                Wydarzenia = WidokGlowny.Wydarzenia, Cyklicznosc = WidokGlowny.Cyklicznosc };
            // jak okno główne (FormGlowny.Zakladki.cs): okno oczekiwania, które terminarz pokazuje w OnLoad, zamyka gospodarz zakładki
            zakladka.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // jak okno główne: przesunięta planowana płatność dostaje nową datę i zostaje zapisana
            zakladka.EdytujPlanowanaPlatnosc += (s, e) =>
            {
                // Single throws if the moved event's id matches no planned expense or more than
                // one; e.Data is the date of the drop.
                PrezenterGlowny.EdytujPlanowanaPlatnosc_TylkoData(WidokGlowny.vPlanowaneWydatki.Single(p => p.IdPlanowanaPlatnosc == e.IdWydarzenie), e.Data);
                // The change is saved so that the file read at the end contains it.
                PrezenterGlowny.ZapiszDane();
            };
            using (var forma = new Form { Width = 1000, Height = 700 })
            {
                forma.Controls.Add(zakladka);
                forma.Show();
                // Called after Show, once the tab has its window.
                zakladka.UstawKontrolkiNaZakladce();
                Application.DoEvents();
                // wiersz „Prezent” przeciągnięty lewym przyciskiem na wiersz „Wakacje”
                var lista = pole<SchedulerControl>(zakladka, "schedulerControl").Controls.OfType<ListView>().Single();
                // Finds the one row whose third column starts with the given name. "Prezent" and
                // "Wakacje" share no prefix, so each lookup matches a single row.
                Func<string, ListViewItem> wiersz = nazwa => lista.Items.Cast<ListViewItem>().Single(w => w.SubItems[2].Text.StartsWith(nazwa));
                // A press on "Prezent" followed by a release on "Wakacje" acts as the drag.
                // Swapping the order would move the other row.
                foreach (var (zdarzenie, nazwa) in new[] { ("OnMouseDown", "Prezent"), ("OnMouseUp", "Wakacje") })
                {
                    // A point 5 right and 3 down from the row's top-left corner, which is inside
                    // the row.
                    var punkt = wiersz(nazwa).Bounds.Location + new System.Drawing.Size(5, 3);
                    // OnMouseDown and OnMouseUp are protected on Control. Calling them raises the
                    // list's mouse events without real mouse input.
                    typeof(Control).GetMethod(zdarzenie, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new MouseEventArgs(MouseButtons.Left, 1, punkt.X, punkt.Y, 0) });
                }
            }
            // Only the date part is compared: "Prezent" must now be due in nine days, not three.
            Assert.Equal(DateTime.Today.AddDays(9), ZPliku(b => b.PobierzvPlanowaneWydatki()).Single(p => p.Nazwa == "Prezent").PlanowanaDataWykonania.Date);
        }
    }
}
