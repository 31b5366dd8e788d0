/*
 * Checks that turning one savings entry into a sub-account of another survives a later add.
 * Skarbonka is focused in the savings grid, the Zamień na subkonto submenu is opened and its
 * Portfel entry clicked, and then Dodaj gotówkę adds a new entry through its dialog. Both the
 * window's list and the data read back with ZPliku must keep Portfel as the parent.
 */
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Oszczędności → Zamień na subkonto, potem Dodaj gotówkę: zamiana jest w pliku danych, choć dodanie wczytuje oszczędności z pliku na nowo.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void ZamianaNaSubkontoZostajePoDodaniuKolejnejOszczednosci()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var skarbonka = dodajOszczednosc("Skarbonka", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Oszczędności");
                var widok = (GridView)pole<GridControl>(okno, "gridOszczednosci").MainView;
                // LocateByValue returns the handle of the row whose Nazwa matches. Focusing that
                // row makes the conversion act on Skarbonka.
                widok.FocusedRowHandle = widok.LocateByValue("Nazwa", "Skarbonka");
                var naSubkonto = polecenie(okno, "Oszczędności", "Zamień na subkonto");
                ((ToolStripMenuItem)naSubkonto.OwnerItem).ShowDropDown();
                naSubkonto.ShowDropDown(); // jak wskazanie myszą: podmenu oszczędności nadrzędnych
                // Clicking the Portfel entry makes the focused Skarbonka its child; Single fails
                // if Portfel is offered zero or several times.
                naSubkonto.DropDownItems.OfType<ToolStripMenuItem>().Single(p => p.Text == "Portfel").PerformClick();
                zOknem<FormDodajEdytujOszczednoscWGotowce>(() => polecenie(okno, "Oszczędności", "Dodaj gotówkę").PerformClick(), dialog =>
                {
                    dialog.Nazwa = "Portmonetka";
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });

                // The in-memory list is checked first, then the file, since each can hold the link
                // on its own.
                Assert.Equal(portfel.IdOszczednosc, okno.Oszczednosci.Single(o => o.Nazwa == "Skarbonka").IdOszczednoscNadrzedna);
                var wPliku = ZPliku(b => b.PobierzvOszczednosci());
                Assert.Contains(wPliku, o => o.Nazwa == "Portmonetka");
                // The row is looked up by id rather than name, so the check hits the original
                // Skarbonka record in the file.
                Assert.Equal(portfel.IdOszczednosc, wPliku.Single(o => o.IdOszczednosc == skarbonka.IdOszczednosc).IdOszczednoscNadrzedna);
            }
        }
    }
}
