/*
 * Drives the real main window to add a sub-account from the Oszczędności menu with the time typed
 * into the dialog, then checks the stored time and the parent link. The parent cash entry is
 * stored at 01:00 today, so the dialog's default midnight would fall before it, and the typed
 * 07:30 must be accepted. The menu click opens a modal dialog that blocks the test thread. A
 * WinForms Timer, ticking inside that modal message loop, fills the dialog and then confirms or
 * closes it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Oszczednosci
{
    /// <summary>
    /// Oszczędności → Dodaj subkonto z okna głównego: godzina wpisana z klawiatury, późniejsza niż dodanie gotówki nadrzędnej.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class SubkontoGodzinaTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Reads a private instance field by name. GetField on the runtime type does not return
        /// private fields declared in a base class, so fields declared in BazoweOknoOK, such as
        /// btn_OK, are looked up there next; the result is null when neither type has the field.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) where T : class =>
            obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obiekt) as T
            ?? typeof(BazoweOknoOK).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obiekt) as T;

        [Fact]
        public void SubkontoZGodzinaWpisanaDodaneZMenuOszczednosci()
        {
            // gotówka dodana dziś o 01:00: domyślna godzina okna (00:00) byłaby wcześniejsza
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Today.AddHours(1),
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // These settings are static and shared, so the module manager is set for this window
            // and the database copy on closing is turned off.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            // 7.5 hours gives 07:30 today, later than the parent's 01:00.
            var godzina = DateTime.Today.AddHours(7.5);
            using (var okno = new FormGlowny(Baza, Uzytkownik) { Size = new Size(1200, 900) })
            {
                okno.Show();
                // zakładka Oszczędności: gotówka w pierwszym wierszu tabeli wybrana
                var zakladki = pole<XtraTabControl>(okno, "xtraTabControl");
                zakladki.SelectedTabPage = zakladki.TabPages.Cast<XtraTabPage>().First(p => p.Text == "Oszczędności");
                // DoEvents processes the tab switch before the menu command runs.
                Application.DoEvents();
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    // Only a visible instance counts, so until the dialog has shown, each tick
                    // returns and the timer polls again after 100 ms.
                    var dialog = Application.OpenForms.OfType<FormDodajEdytujOszczednoscWGotowce>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // The timer stops at once, so the dialog is handled on a single tick.
                    zegar.Stop();
                    pole<ComboBoxEdit>(dialog, "comboBoxEditNazwa").EditValue = "Skarbonka";
                    // godzina wpisana z klawiatury (WM_CHAR) w pole czasu
                    Wpisz(pole<TimeEdit>(dialog, "timeEditGodzina").Controls.OfType<TextBox>().Single(), godzina.ToString("T"));
                    // godzina nieprzyjęta: okno zamknięte bez dodawania (komunikat błędu zatrzymałby test)
                    if (dialog.Data == godzina) pole<SimpleButton>(dialog, "btn_OK").PerformClick(); else dialog.Close();
                };
                zegar.Start();
                // PerformClick returns only after the modal dialog closes, and finally disposes
                // the timer even when the click throws.
                try { okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Oszczędności").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Dodaj subkonto").PerformClick(); }
                finally { zegar.Dispose(); }
            }

            var subkonto = ZPliku(b => b.PobierzvOszczednosci()).Single(o => o.Nazwa == "Skarbonka");
            // If the typed time was not taken, the dialog was closed without saving and the Single
            // above throws.
            Assert.Equal(godzina, subkonto.DataDodania);
            Assert.Equal(ZPliku(b => b.PobierzvOszczednosci()).Single(o => o.Nazwa == "Portfel").IdOszczednosc, subkonto.IdOszczednoscNadrzedna);
        }
    }
}
