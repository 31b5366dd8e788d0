/*
 * Seeds two expenses in one category paid from two accounts. The test groups the expenses grid by
 * the payment column through its column menu, focuses row handle 1 and presses PageUp on the inner
 * DataGridView. It then checks that the current cell moved to display row 0, the group row.
 * Finally it renders the grid to a bitmap to confirm that row is painted in the system highlight
 * colour.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DevExpress.Utils.Menu;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// PageUp w Wydatkach pogrupowanych po "Czym zapłacono" przenosi fokus na wiersz grupy na górze, a ten jest rysowany jako wybrany.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WierszGrupyPoPageUpJestPodswietlony()
        {
            var jedzenie = dodajKategorie("Jedzenie");
            // Two accounts give two groups, so the grouped grid has a group row at the top.
            foreach (var portfel in new[] { dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc), dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc) })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 12m, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // A fixed window size keeps the layout, and with it the sampled pixel, predictable.
            using (var okno = PokazFormGlowny(rozmiar: new Size(1200, 900)))
            {
                pokazStrone(okno, "Wydatki");
                var grid = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem;
                grid.GridView.CreateColumnMenu(grid.GridView.Columns.ColumnByFieldName("NazwaOszczednosci")).Items.OfType<DXMenuItem>().Single(i => i.Caption == "Group By This Column").GenerateClickEvent();
                // The grid control hosts a DataGridView; the key press, current cell and drawing
                // are all checked on it directly.
                var tabela = grid.GridControl.Controls.OfType<DataGridView>().Single();
                // Focus starts off row 0, so landing on row 0 shows that PageUp moved it.
                grid.GridView.FocusedRowHandle = 1;
                nacisnij(tabela, Keys.PageUp);
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.Equal(0, tabela.CurrentCell.RowIndex);
                var wiersz = tabela.GetRowDisplayRectangle(0, false);
                using (var obraz = new Bitmap(tabela.Width, tabela.Height))
                {
                    tabela.DrawToBitmap(obraz, new Rectangle(Point.Empty, obraz.Size));
                    // The pixel is taken three quarters across the row at mid-height, away from
                    // the group text on the left, so it reads the background colour.
                    Assert.Equal(SystemColors.Highlight.ToArgb(), obraz.GetPixel(wiersz.Left + wiersz.Width * 3 / 4, wiersz.Top + wiersz.Height / 2).ToArgb());
                }
            }
        }
    }
}
