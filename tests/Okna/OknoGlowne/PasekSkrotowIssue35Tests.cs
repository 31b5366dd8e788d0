using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Pasek skrótów okna głównego: wybór w oknie Konfiguruj skróty, klik przycisku i ten sam pasek po ponownym zalogowaniu.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class PasekSkrotowIssue35Tests : PlikDanychZOknemGlownym, IDisposable
    {
        private readonly ManagerModulow managerModulowPrzedTestem = Program.Ustawienia.ManagerModulow;

        public new void Dispose()
        {
            Program.Ustawienia.ManagerModulow = managerModulowPrzedTestem;
            base.Dispose();
        }

        private FormGlowny zaloguj(Uzytkownik uzytkownik)
        {
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, uzytkownik);
            foreach (var modul in Program.Ustawienia.ManagerModulow.Moduly)
                modul.Wlaczony = true;
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            var okno = new FormGlowny(Baza, uzytkownik);
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        private static T pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        /// <summary>Przyciski paska pod menu (bez » na początku listy).</summary>
        private static ToolStripItem[] przyciski(FormGlowny okno) =>
            okno.Controls.OfType<BarDockControl>().Single().Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Skip(1).ToArray();

        /// <summary>Wykonuje akcję; okno dialogowe typu T, które ona otworzy, dostaje obsłuż (z pętli komunikatów).</summary>
        private static void zOknem<T>(Action akcja, Action<T> obsluz) where T : Form
        {
            EventHandler bezczynnosc = null;
            bezczynnosc = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                Application.Idle -= bezczynnosc;
                obsluz(dialog);
            };
            Application.Idle += bezczynnosc;
            try { akcja(); }
            finally { Application.Idle -= bezczynnosc; }
        }

        [Fact]
        public void WybranePrzyciskiSaNaPaskuRobiaSwojePolecenieIZostajaPoPonownymZalogowaniu()
        {
            var wybrane = new[] { "Zapisz dane", "Dodaj grupę osób" };
            var okno = zaloguj(Uzytkownik);
            Assert.Contains("Drukuj", przyciski(okno).Select(p => p.Text)); // bez zapamiętanego wyboru widać wszystkie

            var konfiguruj = pole<MenuStrip>(okno, "menuStrip").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Program")
                .DropDownItems.OfType<ToolStripMenuItem>().Single(p => p.Text == "Konfiguruj skróty");
            zOknem<FormKonfigurujSkroty>(() => konfiguruj.PerformClick(), dialog =>
            {
                var widok = pole<GridView>(dialog, "przyciskiGridView");
                for (int i = 0; i < widok.RowCount; i++)
                    widok.SetRowCellValue(i, "Widocznosc", wybrane.Contains(widok.GetRowCellValue(i, "Etykieta")));
                pole<SimpleButton>(dialog, "btn_OK").PerformClick();
            });
            Assert.Equal(wybrane, przyciski(okno).Select(p => p.Text));

            bool otwarte = false;
            zOknem<FormDodajEdytujGrupeOsob>(() => przyciski(okno)[1].PerformClick(), dialog => { otwarte = true; dialog.Close(); });
            Assert.True(otwarte);
            okno.Close(); // Program → Wyloguj zamyka okno główne; po zalogowaniu (i po ponownym starcie) ustawienia są czytane z pliku

            var ustawienia = ZPliku(b => b.PobierzvOsobyUstawienia("IdOsoba=" + Uzytkownik.IdOsoba).Single());
            okno = zaloguj(new Uzytkownik { UstawieniaProgramu = ustawienia, GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta });
            Assert.Equal(wybrane, przyciski(okno).Select(p => p.Text));
            okno.Close();
        }
    }
}
