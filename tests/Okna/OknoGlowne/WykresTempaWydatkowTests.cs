/*
 * Helpers and tests for the Tempo wydatków dashboard tile. otworzZWydatkami seeds one expense this
 * month and one a month earlier, then opens the main window. pokazTempoWydatkow turns the tile on
 * through the dashboard menu and returns its chart. obraz and punktyWKolorze render a control and
 * count pixels of one exact colour; the other chart tests of this class use them too.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraCharts;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wykresy stand-inu DevExpress (kafelek Tempo wydatków, linie trendu i stałe, opcje, koła, menu wykresu).
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Wydatek w tym i w poprzednim okresie, Pulpit i z jego menu kafelek Tempo wydatków; zwraca jego wykres.</summary>
        private ChartControl pokazTempoWydatkow(FormGlowny okno)
        {
            pokazStrone(okno, "Pulpit");
            // The dashboard is reached as the grandparent of the savings tile.
            var pulpit = wszystkie(okno).OfType<ucOszczednosci>().Single().Parent.Parent;
            DXPopupMenu menu = null;
            // The handler keeps the menu and cancels its display so the check item can be set in
            // code.
            pole<WidgetView>(wszystkie(okno).OfType<RaportyUI>().Single(), "widgetView").PopupMenuShowing += (s, e) => { menu = e.Menu; e.Cancel = true; };
            Cursor.Position = pulpit.Controls[0].PointToScreen(new Point(4, 4));
            pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
            ((DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Tempo wydatków")).Checked = true;
            // Lets the checked tile be created before ucTempoWydatkow is searched for.
            for (int i = 0; i < 5; i++) Application.DoEvents();
            return wszystkie(wszystkie(okno).OfType<ucTempoWydatkow>().Single()).OfType<ChartControl>().Single();
        }

        private FormGlowny otworzZWydatkami()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var kategoria = dodajKategorie("Jedzenie");
            // Offset 0 gives 120 today and offset -1 gives 300 one month back, one expense in the
            // current and one in the previous period.
            foreach (var (miesiace, kwota) in new[] { (0, 120m), (-1, 300m) })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today.AddMonths(miesiace), TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            return otworz();
        }

        /// <summary>Obraz wykresu (DrawToBitmap).</summary>
        internal static Bitmap obraz(Control wykres)
        {
            // The caller owns the returned bitmap and disposes it.
            var obraz = new Bitmap(wykres.Width, wykres.Height);
            wykres.DrawToBitmap(obraz, new Rectangle(0, 0, obraz.Width, obraz.Height));
            return obraz;
        }

        /// <summary>Punkty obrazu wykresu w danym kolorze.</summary>
        internal static int punktyWKolorze(Control wykres, Color kolor)
        {
            // Qualified with the class name because the local variable obraz would otherwise hide
            // the method.
            using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(wykres))
            {
                int punkty = 0;
                // Every pixel is read with GetPixel and compared as ARGB, so only exact colour
                // matches are counted.
                for (int x = 0; x < obraz.Width; x++)
                    for (int y = 0; y < obraz.Height; y++)
                        if (obraz.GetPixel(x, y).ToArgb() == kolor.ToArgb()) punkty++;
                return punkty;
            }
        }

        [Fact]
        public void TempoWydatkowZWydatkamiPoprzedniegoOkresuPokazujeWykres()
        {
            using (var okno = otworzZWydatkami())
            {
                var wykres = pokazTempoWydatkow(okno);
                Assert.True(wykres.Visible);
                // Values are sorted before comparing, so the order in which the series lists the
                // periods does not matter.
                Assert.Equal(new[] { 120d, 300d }, wykres.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Values[0]).OrderBy(v => v));
            }
        }

        [Fact]
        public void TempoWydatkowRysujeLinieMinIMax()
        {
            using (var okno = otworzZWydatkami())
            {
                var wykres = pokazTempoWydatkow(okno);
                // linia Min (zielona) przez cały obszar wykresu; Max (czerwona) też
                Assert.True(punktyWKolorze(wykres, Color.LimeGreen) > 100);
                Assert.True(punktyWKolorze(wykres, Color.Red) > 100);
            }
        }
    }
}
