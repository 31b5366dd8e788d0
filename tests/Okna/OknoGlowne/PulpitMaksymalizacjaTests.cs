/*
 * Checks that maximising the Savings tile hides every other Dashboard tile and fills the Dashboard
 * with a separate enlarged tile, that × does not remove the maximised frame, and that restoring
 * brings back the previous visible tiles and the frame's original size.
 */
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Kafelek Pulpitu zmaksymalizowany (□) wypełnia Pulpit swoją powiększoną kontrolką, inne są ukryte, × go nie zamyka;
    /// przywrócony (❐) oddaje Pulpitowi wszystkie kafelki, jak były.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void KafelekPulpituZmaksymalizowanyWypelniaPulpitAPrzywroconyOddajeInne()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Pulpit");
                var kafelek = wszystkie(okno).OfType<ucOszczednosci>().Single();
                var ramka = kafelek.Parent;
                var pulpit = ramka.Parent;
                // Baseline taken before maximising, holding the visible tiles and the frame size
                // that restoring must reproduce.
                var widoczne = pulpit.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                var rozmiar = ramka.Size;
                Button przycisk(string tekst) => ramka.Controls.OfType<Button>().Single(b => b.Text == tekst);

                przycisk("□").PerformClick();
                Assert.Equal(new[] { ramka }, pulpit.Controls.Cast<Control>().Where(c => c.Visible));
                // The frame fills the Dashboard's client area minus its own margin.
                Assert.Equal(pulpit.ClientSize - ramka.Margin.Size, ramka.Size);
                var powiekszony = ramka.Controls.OfType<ucOszczednosci>().Single(c => c.Visible);
                // A separate enlarged tile is shown in the frame in place of the original. Its
                // grid lists both savings, hence 2 rows.
                Assert.NotSame(kafelek, powiekszony);
                Assert.Equal(2, pole<GridView>(powiekszony, "oszczednosciGridView").RowCount);
                przycisk("×").PerformClick();
                // While maximised, × leaves the frame on the Dashboard.
                Assert.Same(pulpit, ramka.Parent);

                przycisk("❐").PerformClick();
                // Restoring must bring back the same visible tiles in the same order, the old size
                // and the original tile.
                Assert.Equal(widoczne, pulpit.Controls.Cast<Control>().Where(c => c.Visible));
                Assert.Equal(rozmiar, ramka.Size);
                Assert.True(kafelek.Visible);
            }
        }
    }
}
