using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.BLL;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Pasek skrótów okna głównego: wybór w oknie Konfiguruj skróty, klik przycisku i ten sam pasek po ponownym zalogowaniu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Przyciski paska pod menu (bez » na początku listy).</summary>
        private static ToolStripItem[] przyciski(FormGlowny okno) =>
            okno.Controls.OfType<BarDockControl>().Single().Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Skip(1).ToArray();

        [Fact]
        public void WybranePrzyciskiSaNaPaskuRobiaSwojePolecenieIZostajaPoPonownymZalogowaniu()
        {
            var wybrane = new[] { "Zapisz dane", "Dodaj grupę osób" };
            var okno = otworz();
            Assert.Contains("Drukuj", przyciski(okno).Select(p => p.Text)); // bez zapamiętanego wyboru widać wszystkie

            var konfiguruj = polecenie(okno, "Program", "Konfiguruj skróty");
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
            okno = otworz(new Uzytkownik { UstawieniaProgramu = ustawienia, GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta });
            Assert.Equal(wybrane, przyciski(okno).Select(p => p.Text));
            okno.Close();
        }
    }
}
