using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Kafelek Pulpitu zamknięty (×) i pokazany znów z menu Pulpitu (prawy klik) pokazuje swoje wiersze, a pokazany po raz pierwszy swoją kontrolkę.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void KafelekPulpituZamknietyIPokazanyZnowMaSwojeWiersze()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Pulpit");
                var kafelek = wszystkie(okno).OfType<ucOszczednosci>().Single();
                var pulpit = kafelek.Parent.Parent;
                kafelek.Parent.Controls.OfType<Button>().Single(b => b.Text == "×").PerformClick();
                Assert.DoesNotContain(kafelek, wszystkie(okno));

                // prawy klik na nagłówku innego kafelka: menu Pulpitu (zamiast pokazać je, test bierze jego pozycje)
                DXPopupMenu menu = null;
                pole<WidgetView>(wszystkie(okno).OfType<RaportyUI>().Single(), "widgetView").PopupMenuShowing += (s, e) => { menu = e.Menu; e.Cancel = true; };
                Cursor.Position = pulpit.Controls[0].PointToScreen(new Point(4, 4));
                pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
                var pozycja = (DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Oszczędności");
                pozycja.Checked = !pozycja.Checked; // tak robi klik pozycji
                for (int i = 0; i < 5; i++) Application.DoEvents();

                Assert.Contains(kafelek, wszystkie(okno));
                Assert.True(kafelek.Visible);
                Assert.Equal(2, pole<GridView>(kafelek, "oszczednosciGridView").RowCount);

                // kafelek ukryty od startu (Tempo wydatków), pokazany z tego menu po raz pierwszy, ma swoją kontrolkę
                Assert.Empty(wszystkie(okno).OfType<ucTempoWydatkow>());
                pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
                ((DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Tempo wydatków")).Checked = true;
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.True(wszystkie(okno).OfType<ucTempoWydatkow>().Single().Visible);
            }
        }
    }
}
