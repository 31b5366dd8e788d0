/*
 * Checks that keyboard input reaches the expense grid after a modal dialog closes. Two expenses
 * are seeded, the add-expense dialog is opened and closed, and Delete is sent to the window
 * holding keyboard focus. The confirmation dialog is accepted and the data saved. The file must
 * then hold one expense.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Klawisze tabeli Wydatki po zamknięciu okna modalnego: Delete trafia tam, gdzie Mono oddaje klawisze od X
    /// (do okna z fokusem klawiatury), i usuwa wydatek.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Naciśnięcie klawisza w oknie z fokusem klawiatury (XplatUI.GetFocus), tak jak pętla komunikatów oddaje klawisz od X.</summary>
        private static void nacisnijWFokusie(Keys klawisz)
        {
            // XplatUI and Msg are internal types of the WinForms assembly, reached by name through
            // reflection.
            var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var komunikat = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // The target is whatever handle has focus at the moment of the call, so the key lands
            // where focus actually is, not on a chosen control.
            var fokus = xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // Sends only key-down, with the key code as wParam and zero as lParam; callers that
            // need key-up send it themselves.
            xplatUI.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), komunikat, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new[] { fokus, Enum.ToObject(komunikat, 0x100), (IntPtr)(int)klawisz, IntPtr.Zero }); // WM_KEYDOWN
        }

        [Fact]
        public void DeletePoZamknieciuOknaModalnegoUsuwaWydatek()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            foreach (var kwota in new[] { 120m, 45m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                    Kwota = kwota, DataDodania = DateTime.Today, AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Dodaj wydatek").PerformClick(), dialog => dialog.Close());
                // The confirmation dialog appears only if Delete reached the grid, and OK confirms
                // removing the focused expense.
                zOknem<BazoweOknoOK>(() => nacisnijWFokusie(Keys.Delete), dialog => pole<SimpleButton>(dialog, "btn_OK").PerformClick());
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // One of the two seeded expenses remains.
                Assert.Single(ZPliku(b => b.PobierzvWydatki()));
            }
        }
    }
}
