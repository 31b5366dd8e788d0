/*
 * Three checks driven through main-window dialogs. An income added without a place must be stored
 * with a null place id, and one with a place must be stored with that place's id, even after the
 * first is re-edited. An appointment added in the scheduler next to a planned payment and a
 * birthday reminder, then moved through its edit form, must keep its new day and get a GUID in the
 * file. Attachments chosen for an expense and a receipt must end up inside the attachments folder,
 * and the expense edit dialog must show the file's name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Przychód bez miejsca ma w pliku NULL, wydarzenie dodane i zmienione w terminarzu obok planu i urodzin
    /// o tym samym id, załącznik wydatku i paragonu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PrzychodBezMiejscaMaWPlikuNullAZMiejscemSwojeMiejsce()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            Baza.InsertKategoriaPrzychodow(new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            var firma = new MiejscePrzychodu { Nazwa = "Firma", IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertMiejscePrzychodu(firma);
            using (var okno = otworz())
            {
                // Adds 4000 with no place and 250 at "Firma". For the null name, SingleOrDefault
                // yields null when no place has a null name, so the place field stays empty.
                foreach (var (kwota, miejsce) in new[] { (4000m, (string)null), (250m, "Firma") })
                    zOknem<FormDodajEdytujPrzychod>(() => polecenie(okno, "Przychody", "Dodaj przychód").PerformClick(), dialog =>
                    {
                        dialog.KategoriaPrzychodow = dialog.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                        dialog.Kwota = kwota;
                        dialog.MiejscePrzychodu = dialog.DostepneMiejscaPrzychodow.SingleOrDefault(m => m.Nazwa == miejsce);
                        dialog.AcceptButton.PerformClick();
                    });
                pokazStrone(okno, "Przychody");
                // The 4000 income, the one without a place, is opened in the edit dialog and
                // accepted as shown.
                wybierzWiersz<vPrzychod>(pole<ZakladkaPrzychody>(okno, "zakladkaPrzychody").KontrolkaZGridem.GridView, p => p.Kwota == 4000m);
                wykonaj(okno, "Przychody", "Edytuj przychód");
            }
            // Ordered by amount descending, 4000 comes first with null, followed by 250 with the
            // Firma id.
            Assert.Equal(new int?[] { null, firma.IdMiejscePrzychodu }, ZPliku(b => b.PobierzvPrzychody()).OrderByDescending(p => p.Kwota).Select(p => p.IdMiejscePrzychodu));
        }

        [Fact]
        public void WydarzenieDodaneIZmienioneWTerminarzuObokPlanuIUrodzinMaNowyDzienISwojGuid()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // A planned expense three days ahead and a birthday reminder give the scheduler its
            // generated entries next to the user's own appointment.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = dodajKategorie("Opłaty").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(3),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            var osoba = Baza.PobierzOsoby($"IdOsoba={Uzytkownik.IdOsoba}").Single();
            osoba.PrzypominajOUrodzinach = true;
            osoba.DataUrodzin = new DateTime(1990, 5, 14);
            Baza.UpdateOsoba(osoba);
            // Today+2 at 19:00. The edit below moves it to today+4 at 19:00, keeping the one-hour
            // length.
            var dzien = DateTime.Today.AddDays(2).AddHours(19);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var terminarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz");
                // The appointment is created and added to storage before its edit form is opened
                // on it.
                var dentysta = terminarz.SchedulerControl.Storage.CreateAppointment(AppointmentType.Normal, dzien, dzien.AddHours(1), "Dentysta");
                terminarz.SchedulerControl.Storage.Appointments.Add(dentysta);
                zOknem<CustomAppointmentForm1>(() => terminarz.SchedulerControl.ShowEditAppointmentForm(dentysta), dialog =>
                {
                    pole<DateTimePicker>(dialog, "dateTimePickerPoczatek").Value = dzien.AddDays(2);
                    pole<DateTimePicker>(dialog, "dateTimePickerKoniec").Value = dzien.AddDays(2).AddHours(1);
                    dialog.AcceptButton.PerformClick();
                });

                // The edited appointment starts on the new day.
                Assert.Equal(dzien.AddDays(2), terminarz.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject == "Dentysta").Start);
                // Only generated entries carry an OwnerId, which holds the RodzajWydarzenia value
                // as an int. Exactly the planned expense and the birthday must be there, in
                // ascending order, so the edit neither removed nor duplicated them.
                Assert.Equal(new int?[] { (int)RodzajWydarzenia.PlanowanyWydatek, (int)RodzajWydarzenia.UrodzinyOsoby }, terminarz.Wydarzenia.Where(w => w.OwnerId != null).Select(w => w.OwnerId).OrderBy(r => r));
            }
            // Single means the file stores exactly one event, the user's appointment.
            var zapisane = ZPliku(b => b.PobierzWydarzenia()).Single();
            Assert.Equal(dzien.AddDays(2), zapisane.StartTime);
            Assert.NotNull(zapisane.GUID);
        }

        [Fact]
        public void ZalacznikWydatkuIParagonuJestKopiowanyDoFolderuZalacznikowAEdycjaGoPokazuje()
        {
            // Points the program at a freshly created attachments folder under the test folder.
            // The final check requires stored paths to begin with this path.
            Program.Ustawienia.SciezkaDoFolderuZalacznikow = Directory.CreateDirectory(Path.Combine(folder, "Zalaczniki")).FullName;
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Opłaty");
            using (var okno = otworz())
            {
                zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Dodaj wydatek").PerformClick(), dialog =>
                {
                    dialog.KategoriaWydatkow = dialog.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Opłaty");
                    dialog.Kwota = 80m;
                    dialog.Zalacznik = plik("faktura.pdf");
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                zOknem<FormDodajEdytujParagon>(() => polecenie(okno, "Wydatki", "Dodaj paragon").PerformClick(), dialog =>
                {
                    dialog.Nazwa = "Pralka";
                    dialog.Zalacznik = plik("paragon.jpg");
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                pokazStrone(okno, "Wydatki");
                string pokazany = null;
                zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Edytuj wydatek").PerformClick(), dialog =>
                {
                    // The text inside the button edit is what the user sees for the attachment.
                    pokazany = pole<ButtonEdit>(dialog, "btneZalacznik").InnerControl.Text;
                    dialog.Close();
                });
                // Only the file name is shown, while the stored path checked below is a full path
                // inside the attachments folder.
                Assert.Equal("faktura.pdf", pokazany);
            }
            // Both stored paths, the expense's and the receipt's, must lie under the attachments
            // folder and exist. The path doubles as the failure message.
            foreach (var zalacznik in new[] { ZPliku(b => b.PobierzvWydatki()).Single().Zalacznik, ZPliku(b => b.PobierzParagony()).Single().Zalacznik })
                Assert.True(zalacznik.StartsWith(Program.Ustawienia.SciezkaDoFolderuZalacznikow) && File.Exists(zalacznik), zalacznik);
        }
    }
}
