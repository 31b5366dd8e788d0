/*
 * Two grid tests on the main window's expenses tab. The first sets a 120 limit for the current
 * period of a category, adds a 30 expense, renders the hosted DataGridView to a bitmap, and looks
 * for vWydatek's foreground and background colours for 25 percent inside the budget cell. The
 * second builds a renovation record in memory and checks that the Data column of the renovation
 * detail view is bound to the property holding that record's date.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wydatki z ograniczeniem kategorii na okres: komórkę „Wykorzystanie budżetu” rysuje program (CustomDrawCell), pasek w kolorach procentu, a nie surową liczbę.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WykorzystanieBudzetuNaOkresJestPaskiemProgramu()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            // The limits object is disposed once the limit is saved.
            using (var ograniczenia = new OgraniczeniaWydatkow(Baza, Grupa))
            {
                // Single requires exactly one period of the year that contains today; no such
                // period, or overlapping ones, fail the test.
                var okres = ograniczenia.PobierzOgraniczeniaDlaKategoriiWRoku(jedzenie.IdKategoriaWydatkow, DateTime.Today.Year, Grupa, new[] { Uzytkownik.Waluta })
                    .Single(o => o.OkresRozliczeniowyDataPoczatkowa <= DateTime.Today && DateTime.Today <= o.OkresRozliczeniowyDataKoncowa);
                okres.KwotaOgraniczenia = 120m;
                ograniczenia.ZapiszOgraniczenie(okres);
            }
            // The expense is dated today, so it counts against the period whose limit was just
            // set.
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 30m, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // The large window keeps the budget column on screen. GetCellDisplayRectangle returns
            // an empty rectangle for a hidden cell, which would leave no pixels to check.
            using (var okno = PokazFormGlowny(rozmiar: new Size(1200, 900)))
            {
                pokazStrone(okno, "Wydatki");
                var widok = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                // The grid control hosts exactly one DataGridView, which does the drawing.
                var tabela = widok.GridControl.Controls.OfType<DataGridView>().Single();
                // The DataGridView column is matched to the grid view column through its Tag. Row
                // 0 is the only expense, and false asks for the full cell rectangle.
                var komorka = tabela.GetCellDisplayRectangle(tabela.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == widok.Columns["ProcentWykorzystaniaOgraniczeniaNaOkres"]).Index, 0, false);
                using (var obraz = new Bitmap(tabela.Width, tabela.Height))
                {
                    tabela.DrawToBitmap(obraz, new Rectangle(Point.Empty, tabela.Size));
                    // Collects the ARGB value of every pixel inside that cell.
                    var kolory = (from x in Enumerable.Range(komorka.Left, komorka.Width) from y in Enumerable.Range(komorka.Top, komorka.Height) select obraz.GetPixel(x, y).ToArgb()).ToList();
                    // 30 zł z 120 zł: 25 %, część wykorzystana i niewykorzystana paska w kolorach tego procentu
                    Assert.Contains(vWydatek.ProcentToFrontColor(25m).ToArgb(), kolory);
                    Assert.Contains(vWydatek.ProcentToBackColor(25m).ToArgb(), kolory);
                }
            }
        }

        [Fact]
        public void RemontWSzczegolachWydatkuMaWKolumnieDataDateRemontu()
        {
            // The renovation record is built in memory only; no database row is needed.
            var remont = new vNieruchomoscRemont { OpisRemontu = "Dach", Wykonawca = "Dekarz", DataDodania = new DateTime(2026, 3, 14) };
            using (var okno = PokazFormGlowny())
            {
                pokazStrone(okno, "Wydatki");
                var grid = (GridWydatki)pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem;
                // The column is found by its caption; Single fails if the caption is missing or
                // repeated.
                var data = pole<DevExpress.XtraGrid.Views.Grid.GridView>(grid, "gridViewWydatekNieruchomosciRemonty").Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "Data");
                // kolumna „Data” szczegółów remontu pokazuje pole remontu, które ma jego datę
                Assert.Equal(remont.DataDodania, typeof(vNieruchomoscRemont).GetProperty(data.FieldName)?.GetValue(remont));
            }
        }
    }
}
