/*
 * Checks that the main window's timetable tab shows changes made in other dialogs while it is
 * open. Each test seeds the database and opens the main window with otworz. It then edits a record
 * either from the timetable itself or by calling a private edit method of FormGlowny by
 * reflection, and confirms the dialog with its OK button. Afterwards it reads the timetable's
 * entries again, picking them by the OwnerId that holds the RodzajWydarzenia kind or by subject
 * prefix. The last test checks the print preview of the recurrence tab.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Terminarz od startu programu: zmiana w oknie danych, które terminarz pokazuje, jest w nim od razu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PlanowanyWydatekEdytowanyZTerminarzaMaWNimNowaKwoteIDate()
        {
            // Seeds a planned payment, Czynsz, of 650 due in three days, paid from a new Portfel
            // entry in a new category.
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(3),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var kalendarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz").SchedulerControl;
                // The edit dialog is opened from the timetable's own appointment. The handler sets
                // 720 and moves the date to five days from today before pressing OK.
                zOknem<FormDodajEdytujPlanowanyWydatek>(() => kalendarz.ShowEditAppointmentForm(kalendarz.VisibleAppointments.Single(a => a.Subject.StartsWith("Czynsz"))), dialog =>
                {
                    dialog.Kwota = 720m;
                    dialog.PlanowanaDataWykonania = DateTime.Today.AddDays(5);
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });

                // Single also proves the old entry was replaced rather than kept beside the new
                // one. The subject must carry the new amount and the start the new date.
                var wpis = kalendarz.VisibleAppointments.Single(a => a.Subject.StartsWith("Czynsz"));
                Assert.Contains("720", wpis.Subject);
                Assert.Equal(DateTime.Today.AddDays(5), wpis.Start);
            }
        }

        [Fact]
        public void UrodzinyZmienioneWOsobiePrzyOtwartymTerminarzuSaWNimRazZNowaData()
        {
            using (var okno = otworz())
            {
                // Osoby is shown before Terminarz, so the person edits below run while the
                // timetable is already loaded.
                pokazStrone(okno, "Osoby");
                pokazStrone(okno, "Terminarz");
                var terminarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz");
                // The person is edited twice through the Osoby page's menu command, with birthday
                // reminders turned on: first 14 May, then 20 June.
                foreach (var data in new[] { new DateTime(1990, 5, 14), new DateTime(1990, 6, 20) })
                    zOknem<FormDodajEdytujOsobe>(() => polecenie(okno, "Osoby", "Edytuj osobę").PerformClick(), dialog =>
                    {
                        dialog.PrzypominajOUrodzinach = true;
                        dialog.DataUrodzin = data;
                        pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                    });

                // Exactly one birthday entry must exist, and it must be at the second date.
                Assert.Equal(new DateTime(1990, 6, 20), terminarz.Wydarzenia.Single(w => w.OwnerId == (int)RodzajWydarzenia.UrodzinyOsoby).StartTime);
            }
        }

        /// <summary>Okno edycji, które otwiera metoda okna głównego (ta, którą woła jego polecenie menu), wypełnione i zatwierdzone.</summary>
        private static void edytujPrzyTerminarzu<T>(FormGlowny okno, string metoda, object wiersz, Action<T> wypelnij) where T : Form
        {
            // Showing Terminarz first keeps the timetable loaded during the edit. The method is
            // looked up by name among non-public instance methods; a wrong name makes GetMethod
            // return null and Invoke throw.
            pokazStrone(okno, "Terminarz");
            zOknem<T>(() => okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new[] { wiersz }), dialog =>
            {
                wypelnij(dialog);
                pole<SimpleButton>(dialog, "btn_OK").PerformClick();
            });
        }

        /// <summary>
        /// Joins the entries of one kind as subject-and-date pairs, with the date in short format,
        /// separated by "; ". With no entries it returns an empty string.
        /// </summary>
        private static string wpisTerminarza(FormGlowny okno, RodzajWydarzenia rodzaj) =>
            string.Join("; ", pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz").WydarzeniaSchedulera.OfType<Wydarzenie>().Where(w => w.OwnerId == (int)rodzaj).Select(w => $"{w.Subject} {w.StartTime:d}"));

        [Fact]
        public void ZlecenieStaleWDzienOkresuZmienioneZTerminarzemMaWNimTylkoNowaKwote()
        {
            // Seeds a standing order, Abonament, of 50 on day 5 of each billing period, starting
            // in two days.
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            Baza.InsertZlecenieStale(new ZlecenieStaleWydatek { Nazwa = "Abonament", Kwota = 50m, IdKategoriaWydatkow = dodajKategorie("Telefon").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc,
                IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, Aktywne = true, Czestotliwosc = Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego, DzienOkresuRozliczeniowego = 5, DataRozpoczecia = DateTime.Today.AddDays(2),
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                edytujPrzyTerminarzu<FormDodajEdytujZlecenieStaleWydatkow>(okno, "edytujZlecenieStaleWydatkow", okno.ZleceniaStaleWydatkow.Single(), dialog => dialog.Kwota = 65m);
                // wpis na każdy okres (tu 5. dzień okresu) przez dwa lata
                Assert.All(wpisTerminarza(okno, RodzajWydarzenia.ZlecenieStaleWydatku).Split(';'), w => Assert.Contains("Abonament/65", w));
            }
        }

        [Fact]
        public void ZlecenieStaleCoTydzienJestWTerminarzuRazWTygodniuWDniuRozpoczecia()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var start = DateTime.Today.AddDays(2);
            // Seeds a weekly standing order starting two days from today.
            Baza.InsertZlecenieStale(new ZlecenieStaleWydatek { Nazwa = "Basen", Kwota = 30m, IdKategoriaWydatkow = dodajKategorie("Sport").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc,
                IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, Aktywne = true, Czestotliwosc = Czestotliwosc.CoTydzien, DataRozpoczecia = start,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var terminarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz");
                // lista cykliczności: jeden dzień tygodnia, ten z daty rozpoczęcia
                Assert.Equal((DniTygodnia)(1 << (int)start.DayOfWeek), terminarz.Cyklicznosc.Single(c => c.Tytul.StartsWith("Basen")).WeekDays);
                var wzorzec = terminarz.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject.StartsWith("Basen"));
                // The pattern's occurrence at index 1 must fall exactly one week after the start
                // date.
                Assert.Equal(start.AddDays(7).Date, wzorzec.GetOccurrence(1).Start.Date);
            }
        }

        [Fact]
        public void LokataZmienionaZTerminarzemMaWNimNowaKwote()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // Seeds a twelve-month deposit, Roczna, of 1000 starting today; the edit raises it to
            // 1500.
            Baza.InsertLokata(new Lokata { Nazwa = "Roczna", Kwota = 1000m, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, OkresLokaty = 12, DataRozpoczecia = DateTime.Today,
                Aktywna = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                edytujPrzyTerminarzu<FormDodajEdytujLokate>(okno, "edytujLokate", okno.Lokaty.Single(), dialog => dialog.Kwota = 1500m);
                // The new amount 1500 is checked in two parts, "Roczna/1" and "500". The check
                // therefore holds whether or not a group separator stands between the thousands
                // and the rest.
                Assert.Contains("Roczna/1", wpisTerminarza(okno, RodzajWydarzenia.ZakonczenieLokaty));
                Assert.Contains("500", wpisTerminarza(okno, RodzajWydarzenia.ZakonczenieLokaty));
            }
        }

        [Fact]
        public void WierzytelnoscZmienionaZTerminarzemMaWNimNowaDateZwrotu()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // Seeds a receivable due back in ten days; the edit moves the due date to twenty days.
            Baza.InsertWierzytelnosc(new Wierzytelnosc { KomuPozyczono = "Adam", KwotaPozyczona = 200m, IdOszczednosc = portfel.IdOszczednosc, IdOsobaPozyczajaca = Uzytkownik.IdOsoba,
                DataPozyczenia = DateTime.Today, DataOddania = DateTime.Today.AddDays(10), DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                edytujPrzyTerminarzu<FormDodajEdytujWierzytelnosc>(okno, "edytujWierzytelnosc", okno.Wierzytelnosci.Single(), dialog => dialog.DataOddania = DateTime.Today.AddDays(20));
                // The expected date is formatted with "d", like the date in wpisTerminarza, so
                // both use the same culture.
                Assert.EndsWith(DateTime.Today.AddDays(20).ToString("d"), wpisTerminarza(okno, RodzajWydarzenia.ZwrotWierzytelnosci));
            }
        }

        [Fact]
        public void SerwisPojazduZmienionyZTerminarzemJestWNimPodNowaData()
        {
            // Seeds a vehicle with a service reminder in seven days; the edit moves it to
            // fourteen.
            var samochod = new vPojazdSamochodOsobowy { Nazwa = "Skoda", IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.InsertPojazd(samochod);
            Baza.InsertPojazdSerwis(new PojazdSerwis { IdPojazd = samochod.IdPojazd, IdOsoba = Uzytkownik.IdOsoba, OpisNaprawy = "Olej", DataPrzypomnienia = DateTime.Today.AddDays(7),
                DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                edytujPrzyTerminarzu<FormDodajEdytujPojazdSerwis>(okno, "edytujPojazdSerwis", okno.PojazdySerwisy.Single(), dialog => dialog.DataPrzypomnienia = DateTime.Today.AddDays(14));
                // Comparing with a single subject-and-date string also requires exactly one
                // service entry, since more would be joined with "; ".
                Assert.Equal($"Skoda - serwis pojazdu {DateTime.Today.AddDays(14):d}", wpisTerminarza(okno, RodzajWydarzenia.SerwisPojazdu));
            }
        }

        [Fact]
        public void RemontNieruchomosciZmienionyZTerminarzemJestWNimPodNowaData()
        {
            var dom = new Nieruchomosc { Nazwa = "Dom", IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.InsertNieruchomosc(dom);
            // Seeds a property with a repair reminder in seven days. Unlike the service test,
            // EndsWith checks only the last entry's date.
            Baza.InsertNieruchomoscRemont(new NieruchomoscRemont { IdNieruchomosc = dom.IdNieruchomosc, IdOsoba = Uzytkownik.IdOsoba, OpisRemontu = "Dach", DataPrzypomnienia = DateTime.Today.AddDays(7),
                DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                edytujPrzyTerminarzu<FormDodajEdytujNieruchomoscRemont>(okno, "edytujNieruchomoscRemont", okno.NieruchomosciRemonty.Single(), dialog => dialog.DataPrzypomnienia = DateTime.Today.AddDays(14));
                Assert.EndsWith(DateTime.Today.AddDays(14).ToString("d"), wpisTerminarza(okno, RodzajWydarzenia.RemontNieruchomosci));
            }
        }

        [Fact]
        public void PodgladWydrukuStronyCyklicznosciPokazujeJejKolumny()
        {
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var terminarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz");
                // The recurrence tab page is selected before printing, so the preview is of that
                // page.
                pole<XtraTabControl>(terminarz, "terminarzXtraTabControl").SelectedTabPage = pole<XtraTabPage>(terminarz, "terminarzCyklicznoscXtraTabPage");
                string[] kolumny = null;
                // This Application.Idle handler looks among visible forms titled Podgląd wydruku
                // for a ListView in their control tree. When it finds one, it records the column
                // headers and closes the preview; until such a list exists, it does nothing.
                EventHandler podglad = (s, e) =>
                {
                    var lista = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Podgląd wydruku").SelectMany(wszystkie).OfType<ListView>().FirstOrDefault();
                    if (lista == null) return;
                    kolumny = lista.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
                    lista.FindForm().Close();
                };
                // The handler is attached only around the click and removed in finally, so it
                // cannot fire during later tests.
                Application.Idle += podglad;
                try { polecenie(okno, "Program", "Podgląd wydruku").PerformClick(); }
                finally { Application.Idle -= podglad; }

                // If no preview list was found, kolumny stays null and the asserts fail. The
                // columns must include Tytuł and must not include Temat.
                Assert.Contains("Tytuł", kolumny);
                Assert.DoesNotContain("Temat", kolumny);
            }
        }
    }
}
