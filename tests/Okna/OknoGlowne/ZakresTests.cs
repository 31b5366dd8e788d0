/*
 * Tests the range popup of the quick-analysis tile on the dashboard. The tile is switched on
 * through the dashboard's context menu. The popup is then opened in an 800-wide window to check
 * that it stays inside the window. It is opened again on the maximized tile in a 1400-wide window
 * to check that both dates fit their boxes and that a click on the expenses tree closes it. Each
 * step needs the earlier ones: the tile's controls exist only after the menu item is checked, and
 * the later checks use the maximized copy.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okienko "Zakres" kafelka "Szybka analiza danych" leży całe w oknie, (gdy kafelek zmaksymalizowany) pokazuje całe daty "Od" i "do", a kliknięcie poza nim je zamyka, jak listę rozwijaną.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void ZakresSzybkiejAnalizyPokazujeCaleDatyIZamykaSieKliknieciemObok()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Pulpit");
                DXPopupMenu menu = null;
                // The handler keeps the widget view's menu and cancels its display, so the item
                // can be checked directly and no real popup stays open.
                pole<WidgetView>(wszystkie(okno).OfType<RaportyUI>().Single(), "widgetView").PopupMenuShowing += (s, e) => { menu = e.Menu; e.Cancel = true; };
                var pulpit = wszystkie(okno).OfType<ucOszczednosci>().Single().Parent.Parent;
                // The cursor is placed over the first dashboard control and the context menu is
                // shown at that point; the test expects this to raise PopupMenuShowing and fill
                // menu, which the next line reads.
                Cursor.Position = pulpit.Controls[0].PointToScreen(new Point(4, 4));
                pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
                ((DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Szybka analiza danych")).Checked = true;
                okno.Size = new Size(800, 900); // wąskie okno: okienko Zakresu kafelka przesunięte w lewo, całe w oknie
                var wKafelku = pole<PopupContainerEdit>(wszystkie(okno).OfType<ucAnaliza>().Single(), "popupContainerEditZakres");
                wKafelku.ShowPopup();
                // The popup's right edge must fall between 1 and the client width, so no part of
                // it is cut off by the narrow window.
                Assert.InRange(wKafelku.Properties.PopupControl.Right, 1, okno.ClientSize.Width);
                wKafelku.ClosePopup();
                okno.Size = new Size(1400, 900); // okno jak na ekranie: zmaksymalizowany kafelek jest szeroki
                var ramka = wszystkie(okno).OfType<ucAnaliza>().Single().Parent;
                ramka.Controls.OfType<Button>().Single(b => b.Text == "□").PerformClick();
                // After maximizing, the frame can hold more than one analysis control, so only the
                // visible one is taken.
                var analiza = ramka.Controls.OfType<ucAnaliza>().Single(c => c.Visible);
                var zakres = pole<PopupContainerEdit>(analiza, "popupContainerEditZakres");
                zakres.ShowPopup();
                // Several event-loop rounds let the popup finish showing and laying out before the
                // text boxes are measured.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                foreach (var data in new[] { "dateEditPoczatek", "dateEditKoniec" })
                {
                    var tekst = wszystkie(pole<DateEdit>(analiza, data)).OfType<TextBox>().Single();
                    // The measured width of the date text must be at least 1 and must not exceed
                    // the box's client width, meaning the whole date is shown.
                    Assert.InRange(TextRenderer.MeasureText(tekst.Text, tekst.Font).Width, 1, tekst.ClientSize.Width);
                }
                // Point (5, 5) on the tree view lies outside the popup, so this click stands for a
                // click beside an open dropdown.
                kliknijMysza(wszystkie(pole<TreeList>(analiza, "treeListWydatki")).OfType<TreeView>().Single(), new Point(5, 5));
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.False(zakres.IsPopupOpen);
            }
        }
    }
}
