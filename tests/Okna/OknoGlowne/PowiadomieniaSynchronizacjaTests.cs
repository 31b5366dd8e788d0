/*
 * Three end-to-end checks on the main window. First the notification timer is awaited until it
 * shows one of two due reminders, and dismissing that one must leave only the other. Next,
 * synchronisation runs between two Synchronizator instances: one on a copy of the data file sends
 * a changed expense through a shared exchange folder, and the one inside the window's
 * synchronisation dialog receives it. The Dashboard balance must then reflect the new amount.
 * Finally an expense linked to a property, a vehicle and a receipt is deleted, and no link rows
 * may remain in the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Powiadomienie zegara odrzucone znika z Pulpitu; po pobraniu danych synchronizacji salda Pulpitu są
    /// przeliczone; usunięty wydatek powiązany z paragonem, nieruchomością i pojazdem nie zostawia powiązań w pliku.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PowiadomienieZegaraOdrzuconeZnikaZPulpitu()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            // Two reminders of 650 due today, both with PrzypominajOPlatnosci set, so the timer
            // has two notifications to offer.
            Baza.ZapiszPlanowanePlatnosci(new[] { "Czynsz", "Prąd" }.Select(n => new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc,
                IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, Nazwa = n, Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today, PrzypominajOPlatnosci = true,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToArray());
            using (var okno = otworz())
            {
                // zegar powiadomień sprawdza je pierwszy raz pół minuty po starcie
                EncjaDoZakomunikowania pokazane = null;
                // Polls every 50 ms, pumping messages so the timer can fire on the UI thread. It
                // stops when the window's pokazanePowiadomienie field is set or after 45 s, which
                // leaves 15 s of margin.
                for (var koniec = DateTime.Now.AddSeconds(45); (pokazane = pole<EncjaDoZakomunikowania>(okno, "pokazanePowiadomienie")) == null && DateTime.Now < koniec; Thread.Sleep(50))
                    Application.DoEvents();
                // Both reminders are held by the window, while only one is shown.
                Assert.Equal(2, okno.Powiadomienia.Count);

                polecenie(okno, "Program", "Odrzuć pokazane powiadomienie").PerformClick();
                // Assert.Single requires exactly one to remain, and it must not be the one that
                // was shown.
                Assert.NotEqual(pokazane.IdEncja, Assert.Single(okno.Powiadomienia).IdEncja);
            }
        }

        [Fact]
        public void PoPobraniuDanychSynchronizacjiSaldoNaPulpicieJestNowe()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // An expense of 77 last modified an hour before Teraz, so the edit made on the other
            // device below at Teraz is the newer change.
            Baza.InsertWydatek(new Wydatek { Kwota = 77m, IdKategoriaWydatkow = dodajKategorie("Pieczywo").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Today, AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz.AddHours(-1) });
            // drugie urządzenie z kopią pliku zmienia wydatek na 80 i wysyła dane przez folder wymiany
            var kopia = Path.Combine(folder, "B.db");
            // The copy starts identical, so both files hold the expense with the same GUID and
            // device B's edit targets that record.
            File.Copy(Plik, kopia);
            // A static exchange-folder path used by both synchronizers. The finally block resets
            // it to null.
            Synchronizator.AdresSerweraSynchronizacji = Path.Combine(folder, "wymiana");
            var bazaB = new BazaDanychSQLite(kopia);
            var wydatek = bazaB.PobierzvWydatki().Single();
            wydatek.Kwota = 80m;
            wydatek.DataModyfikacji = Teraz;
            bazaB.UpdateWydatek(wydatek);
            // Test view for device B, exposing the logged-in user and an empty module list.
            var widokB = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object> { { nameof(IOknoGlowneView.ZalogowanyUzytkownik), Uzytkownik },
                { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() } }, typeof(IDaneDoDodawaniaEdycjiWydatku));
            var prezenterB = new OknoGlownePrezenter(widokB, bazaB, Uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
            // Device B identifies as BBBB-2 and is paired with AAAA-1 using A's password. The
            // dialog below mirrors this pairing from A's side.
            using (var b = new Synchronizator(null, widokB, bazaB, WidokTestowy.Utworz<IUstawieniaSynchronizacji>()) { IdentyfokatorUrzadzenia = "BBBB-2", HasloSynchronizacji = "haslo B" })
            {
                b.DodajUrzadzenie(new Urzadzenie { Nazwa = "Komputer", Identyfikator = "AAAA-1", Haslo = "haslo A" });
                // Gathers B's changed expense and sends it. Waiting on the task ensures the data
                // is in the folder before the main window opens.
                b.OdswiezDaneDoWysylki();
                b.WyslijDane(null).Wait();
            }
            // Adding devices alters the program-wide device list, so it is saved here and restored
            // in finally.
            var urzadzenia = Program.Ustawienia.Urzadzenia;
            try
            {
                using (var okno = otworz())
                {
                    pokazStrone(okno, "Pulpit");
                    zOknem<FormSynchronizacha>(() => polecenie(okno, "Narzędzia", "Synchronizacja").PerformClick(), dialog =>
                    {
                        var a = pole<Synchronizator>(dialog, "synchronizator");
                        // The dialog's synchronizer becomes device A and is paired with B,
                        // matching B's setup, so it can take what B sent.
                        a.IdentyfokatorUrzadzenia = "AAAA-1";
                        a.DodajUrzadzenie(new Urzadzenie { Nazwa = "Laptop", Identyfikator = "BBBB-2", Haslo = "haslo B" });
                        a.OdswiezDaneDoWysylki();
                        // przycisk strony odbioru kreatora, kliknięty bez przechodzenia przez jego strony
                        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pole<SimpleButton>(dialog, "simpleButtonPobierzDane"), new object[] { EventArgs.Empty });
                        // Waits up to 20 s, pumping messages, until the one pending download
                        // reports Sukces. Single fails if there is not exactly one.
                        for (var koniec = DateTime.Now.AddSeconds(20); a.DoPobrania.Single().StatusPobierania != StatusPobierania.Sukces && DateTime.Now < koniec; Thread.Sleep(20))
                            Application.DoEvents();
                        dialog.Close();
                    });
                    var pulpit = pole<GridControl>(wszystkie(okno).OfType<ucOszczednosci>().Single(), "oszczednosciGridControl");
                    // The only expense is now 80, so the Savings tile shows -80. A Dashboard left
                    // unrefreshed would still show -77.
                    Assert.Equal(-80m, ((IEnumerable<vOszczednosc>)pulpit.DataSource).Single().KwotaAktualna);
                }
            }
            finally
            {
                // Restores the global device list and exchange path, then disposes device B's
                // presenter and database.
                Program.Ustawienia.Urzadzenia = urzadzenia;
                Synchronizator.AdresSerweraSynchronizacji = null;
                prezenterB.Dispose();
                bazaB.Dispose();
            }
        }

        [Fact]
        public void UsunietyWydatekPowiazanyNieZostawiaPowiazanWPliku()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Opłaty");
            // One property, one vehicle and one receipt, each the only item of its kind the
            // expense dialog can link to.
            Baza.InsertNieruchomosc(new vNieruchomosc { Nazwa = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertPojazd(new vPojazdSamochodOsobowy { Nazwa = "Skoda", IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertParagon(new vParagon { Nazwa = "Lodówka", IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            OtworzOknoGlowne();
            DodajWydatek("Opłaty", 40m, o =>
            {
                // The checked combos take the selected ids as strings, here the single property,
                // vehicle and receipt.
                pole<BaseEdit>(o, "checkedComboBoxEditNieruchomosci").EditValue = WidokGlowny.Nieruchomosci.Single().IdNieruchomosc.ToString();
                pole<BaseEdit>(o, "checkedComboBoxEditPojazdy").EditValue = WidokGlowny.Pojazdy.Single().IdPojazd.ToString();
                pole<BaseEdit>(o, "checkedComboBoxEditParagony").EditValue = WidokGlowny.Paragony.Single().IdParagon.ToString();
            });
            // Saving puts the links in the file. The receipt link found there confirms the setup
            // before the delete.
            PrezenterGlowny.ZapiszDane();
            Assert.Single(ZPliku(b => b.PobierzvParagonPlatnosci()));

            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                // Deletes the expense, accepting the dialog as it opens.
                zOknem<FormUsunWydatek>(() => polecenie(okno, "Wydatki", "Usuń wydatki").PerformClick(), dialog => pole<SimpleButton>(dialog, "btn_OK").PerformClick());
                Assert.Empty(ZPliku(b => b.PobierzvWydatki()));
                // None of the three link tables may keep a row for the deleted expense.
                Assert.Empty(ZPliku(b => b.PobierzvParagonPlatnosci()));
                Assert.Empty(ZPliku(b => b.PobierzvNieruchomoscPlatnosci()));
                Assert.Empty(ZPliku(b => b.PobierzPlatnosciPojazdow()));
            }
        }
    }
}
