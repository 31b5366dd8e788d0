/*
 * Runs the real program entry point and checks that a planned-payment reminder shows today's date
 * in the program's culture. The reminder is raised by the presenter's notification timer. The test
 * stores a due payment with reminders on, and sets up the person and settings so Main goes
 * straight to the main window. A Windows Forms timer, ticking on the message loop that Main runs,
 * watches that window. Its first tick records the short date and makes the notification timer fire
 * at once. Later ticks wait for the status label to mention the payment, then capture the text and
 * close the window.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Powiadomienie z zegara prezentera (wątek puli) pokazuje datę w języku, który program ustawił przy starcie
    /// (pasek stanu pokazywał ją w kulturze wątku zegara, np. "12/15/2026" zamiast "15.12.2026").
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PowiadomienieZZegaraMaDateWJezykuProgramu()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // The payment is due today and has PrzypominajOPlatnosci set, and its name Czynsz is
            // the text the tick handler waits for in the status label.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = dodajKategorie("Opłaty").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc,
                IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today,
                PrzypominajOPlatnosci = true, RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // jedyna osoba z zapamiętanym hasłem i przyjętą licencją: start programu bez logowania
            var osoba = Pole<Osoba>(this, "osoba");
            osoba.PamietajHaslo = true;
            osoba.WersjaZaakceptowanejLicencji = 1;
            Baza.UpdateOsoba(osoba);
            new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik).ZalaczWszystkie(); // jak "Załącz wszystkie moduły" kreatora
            Baza.ZapiszUstawienia(new[] { Uzytkownik.UstawieniaProgramu });
            Program.Ustawienia.JezykProgramu = DralaVel.Wspolne.Jezyk.POL;
            Program.Ustawienia.JezykUzytkownikaIstniejeNaLiscie = true;
            Program.Ustawienia.SciezkaDoBazyDanych = Plik;
            Program.Ustawienia.TworzKopieBazyPrzyStarcie = Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            Program.Wyloguj = true; // bez sprawdzania drugiej kopii programu

            // data holds the date formatted on the UI thread after startup, and pasek holds the
            // captured status text. Once pasek is set, every later tick does nothing.
            string data = null, pasek = null;
            // Counts the ticks spent waiting. With a 100 ms interval, 300 ticks is about 30
            // seconds before the label text is captured anyway.
            int czekanie = 0;
            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // FirstOrDefault with Visible ignores forms until the main window is shown.
                var okno = Application.OpenForms.OfType<FormGlowny>().FirstOrDefault(f => f.Visible);
                if (okno == null || pasek != null) return;
                var etykieta = Pole<ToolStripStatusLabel>(okno, "statusLabel");
                var prezenter = Pole<OknoGlownePrezenter>(okno, "prezenter");
                // Change(0, Timeout.Infinite) makes the thread-pool timer fire once right away
                // with no repeat. The reminder therefore comes from a pool thread, not the UI
                // thread.
                if (data == null)
                {
                    data = DateTime.Today.ToShortDateString(); // w kulturze, którą program ustawił
                    // zegar powiadomień prezentera sprawdza je od razu, nie pół minuty po starcie
                    Pole<System.Threading.Timer>(Pole<Powiadomienia>(prezenter, "_powiadomienia"), "timer").Change(0, Timeout.Infinite);
                }
                else if (etykieta.Text.Contains("Czynsz") || ++czekanie > 300)
                {
                    pasek = etykieta.Text;
                    prezenter.OdswiezPowiadomienia(); // zegar przestaje czekać na następne sprawdzenie
                    okno.Close();
                }
            };
            // The current thread's cultures are saved because starting the program may change
            // them. They are restored in finally, along with the process-wide default cultures, so
            // later tests start from the same state.
            var kultura = Thread.CurrentThread.CurrentCulture;
            var kulturaUI = Thread.CurrentThread.CurrentUICulture;
            zegar.Start();
            try
            {
                // Main is non-public, so it is called through reflection with an empty argument
                // array. It runs the message loop that drives zegar.
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                zegar.Dispose();
                Thread.CurrentThread.CurrentCulture = kultura;
                Thread.CurrentThread.CurrentUICulture = kulturaUI;
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
            }
            // The recorded date must follow the dd.MM.yyyy pattern, and the status text must
            // contain exactly that string after its label.
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), data);
            Assert.Contains("Planowana data wykonania: " + data, pasek);
        }
    }
}
