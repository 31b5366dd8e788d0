using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zakładka Oszczędności: tabela ma kolumny listy oszczędności (nazwa, kwota aktualna, data dodania, komentarz) z ich tytułami,
    /// a nie wąską kolumnę bez tytułu dla każdego pola wiersza.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void TabelaOszczednosciMaKolumnyZTytulami()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Oszczędności");
                var tabela = pole<GridControl>(okno, "gridOszczednosci").Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Nazwa", "Kwota aktualna", "Data dodania", "Komentarz" }, tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("Portfel", tabela.Rows[0].Cells[0].FormattedValue);
            }
        }
    }
}
