/*
 * Chart tests for the analysis tab, the savings-state window and the fuel-consumption chart.
 * punktyWykresu draws a chart once and yields a grid of points every 2 pixels for hit testing.
 * zeStanamiPortfela seeds three expenses, saves them and opens the savings-state window, returning
 * whatever its check computes from the chart. analizaWydatkow loads the per-period subcategory
 * analysis into a 1200x900 window. The tests find legend or series positions by hit-testing those
 * points, compare pixel counts and positions, and call private menu handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wykresy stand-inu DevExpress (linie dodane do pokazanego wykresu, pola wyboru legendy, oś dat, wartości osi, wykres w osobnym oknie).
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Punkty wykresu co 2 piksele, po jego narysowaniu (trafienia z tego rysowania).</summary>
        private static IEnumerable<Point> punktyWykresu(Control w)
        {
            // Only the drawing matters; the bitmap is disposed at once.
            obraz(w).Dispose();
            // Each axis is halved, e.g. a 400x300 chart gives 200x150 = 30000 points with x = 0,
            // 2, …, 398; points come ordered by x, then y.
            return from x in Enumerable.Range(0, w.Width / 2) from y in Enumerable.Range(0, w.Height / 2) select new Point(x * 2, y * 2);
        }

        /// <summary>
        /// Portfel z wydatkami 11 500 (40 dni temu), 100 (10) i 100 (9 dni temu), z menu Oszczędności jego Stany oszczędności w czasie;
        /// sprawdz dostaje wykres okna, jego wynik wraca po zamknięciu okna.
        /// </summary>
        private T zeStanamiPortfela<T>(Func<ChartControl, T> sprawdz)
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Jedzenie");
            // Expenses are added through the open main window and saved, so the window opened
            // below loads them from the file.
            OtworzOknoGlowne();
            // Amounts 11500, 100 and 100 fall 40, 10 and 9 days back, so the account has states at
            // several distinct dates.
            foreach (var (kwota, dni) in new[] { (11500m, -40), (100m, -10), (100m, -9) })
                DodajWydatek("Jedzenie", kwota, o => o.DataDodania = DateTime.Today.AddDays(dni));
            PrezenterGlowny.ZapiszDane();
            // wynik is set inside the dialog callback and returned only after the main window is
            // disposed.
            var wynik = default(T);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Oszczędności");
                // The check runs while the dialog is shown, and the callback then closes the
                // dialog itself.
                zOknem<FormStanyJednejOszczednosci>(() => polecenie(okno, "Oszczędności", "Stany oszczędności w czasie").PerformClick(), d => { wynik = sprawdz(pole<ChartControl>(d, "chart")); d.Close(); });
            }
            return wynik;
        }

        /// <summary>Analiza szczegółowa okna 1200x900 z wydatkami na okres dla podkategorii: kontrolka analizy i jej wykres.</summary>
        private (Control, ChartControl) analizaWydatkow(FormGlowny okno)
        {
            okno.Size = new Size(1200, 900);
            pokazStrone(okno, "Analiza szczegółowa");
            var zakladka = pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot");
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaPodkategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            for (int i = 0; i < 5; i++) Application.DoEvents();
            // The analysis control is used only as a Control here; the tests reach its private
            // handlers by reflection.
            var analiza = pole<Control>(zakladka, "analizaDanychControl");
            return (analiza, pole<ChartControl>(analiza, "analizaChartControl"));
        }

        [Fact]
        public void EtykietaWycinkaKolaPrzyLewejKrawedziNieJestUcieta()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Jedzenie");
            dodajKategorie("Bardzo długa nazwa kategorii");
            OtworzOknoGlowne();
            DodajWydatek("Jedzenie", 300m);
            DodajWydatek("Bardzo długa nazwa kategorii", 100m);
            PrezenterGlowny.ZapiszDane();
            using (var okno = otworz())
            {
                // A small 900x500 window brings the pie close to the chart's left edge.
                okno.Size = new Size(900, 500);
                pokazStrone(okno, "Analiza szczegółowa");
                var zakladka = pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot");
                zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // mniejszy wycinek (25%) ma środek w lewej górnej ćwiartce koła, jego etykieta sięga za lewą krawędź wykresu
                using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(pole<ChartControl>(pole<Control>(zakladka, "analizaDanychControl"), "analizaChartControl")))
                    Assert.DoesNotContain(Enumerable.Range(0, obraz.Height * 3), i => obraz.GetPixel(i % 3, i / 3).GetBrightness() < 0.3);
            }
        }

        [Fact]
        public void LinieTrenduISrednieAnalizyWidacOdRazuAKlikWLegendzieChowaSerie()
        {
            using (var okno = otworzZWydatkami())
            {
                var (analiza, wykres) = analizaWydatkow(okno);
                int rysowania = 0;
                // Counts Paint events so the test can see whether toggling the lines caused a
                // redraw.
                wykres.Paint += (s, e) => rysowania++;
                // Ustawienia → „Pokaż linie trendu i średnie”: wykres rysuje się od razu
                analiza.GetType().GetMethod("pokazUkryjLinieTrenduBarButtonItem_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(analiza, new object[] { null, null });
                for (int i = 0; i < 5; i++) Application.DoEvents();
                Assert.True(rysowania > 0);
                // legenda z polami wyboru: klik w pozycję serii ją chowa
                var seria = wykres.Series[0];
                // Clicks the first sampled point, scanning x then y, whose hit test includes the
                // series; that click must uncheck the series in the legend.
                kliknijMysza(wykres, punktyWykresu(wykres).First(p => wykres.HitTest(p.X, p.Y).Contains(seria)));
                Application.DoEvents();
                Assert.False(seria.CheckedInLegend);
            }
        }

        [Fact]
        public void WykresAnalizyPoszerzonyPoUkryciuBocznegoMenuRysujeSieCaly()
        {
            using (var okno = otworzZWydatkami())
            {
                var (analiza, wykres) = analizaWydatkow(okno);
                // Update flushes pending paints before the width is recorded, so only paints
                // caused by the toggle are collected.
                wykres.Update();
                int szerokosc = wykres.Width;
                var rysowane = Rectangle.Empty;
                // Unions every clip rectangle painted after the toggle; it equals ClientRectangle
                // only if the whole chart was redrawn.
                wykres.Paint += (s, e) => rysowane = Rectangle.Union(rysowane, e.ClipRectangle);
                // Ustawienia → „Pokaż / ukryj boczne menu”: wykres szerszy, do narysowania cały (nie tylko dodany pas)
                analiza.GetType().GetMethod("ukryjBoczneMenuBarButtonItem_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(analiza, new object[] { null, null });
                wykres.Update();
                Assert.True(wykres.Width > szerokosc, $"{szerokosc} {wykres.Width}");
                Assert.Equal(wykres.ClientRectangle, rysowane);
            }
        }

        [Fact]
        public void StanyOszczednosciBezLiniiTrenduDopokiNieZaznaczonaWLegendzie()
        {
            var (przed, po) = zeStanamiPortfela(w =>
            {
                // przed kliknięciem czerwony jest tylko znacznik linii w legendzie
                int bez = punktyWKolorze(w, Color.Red);
                // The single indicator of the first series' view is the trend line, and its
                // position is found by hit testing.
                var linia = ((XYDiagram2DSeriesViewBase)w.Series[0].View).Indicators.Single();
                kliknijMysza(w, punktyWykresu(w).First(p => w.HitTest(p.X, p.Y).Contains(linia)));
                Application.DoEvents();
                return (bez, punktyWKolorze(w, Color.Red));
            });
            // Fewer than 50 red pixels before and more than 100 after means the line is drawn only
            // once clicked.
            Assert.True(przed < 50 && po > 100, $"{przed} {po}");
        }

        [Fact]
        public void StanyOszczednosciStojaNaOsiWedlugDat()
        {
            // środek punktu: średnie x jego pola trafienia
            var punkty = zeStanamiPortfela(w => punktyWykresu(w).Select(p => (p.X, w.CalcHitInfo(p).SeriesPoint)).Where(t => t.SeriesPoint != null)
                .GroupBy(t => t.SeriesPoint, t => t.X).Select(g => (data: g.Key.DateTimeArgument, x: g.Average())).OrderBy(t => t.data).ToList());
            var (pierwszy, ostatni) = (punkty.First(), punkty.Last());
            // At least four points are needed so the check covers more than the two ends.
            Assert.True(punkty.Count >= 4);
            // Each point's share of the x span must match its share of the date span within 0.02;
            // e.g. a point 30 of 40 days in must sit 73% to 77% across.
            Assert.All(punkty, p => Assert.InRange((p.x - pierwszy.x) / (ostatni.x - pierwszy.x) - (p.data - pierwszy.data).TotalDays / (ostatni.data - pierwszy.data).TotalDays, -0.02, 0.02));
        }

        [Fact]
        public void StanyOszczednosciMajaMiejsceNaNajszerszaWartoscOsi()
        {
            var (lewy, szerokosc) = zeStanamiPortfela(w =>
            {
                // The smallest value, formatted with N2, is measured as the widest axis label.
                var najmniejsza = w.Series[0].Points.Cast<SeriesPoint>().Min(p => p.Values[0]);
                using (var g = w.CreateGraphics())
                    return (punktyWykresu(w).First(p => w.HitTest(p.X, p.Y).Contains(((XYDiagram)w.Diagram).DefaultPane)).X, g.MeasureString(najmniejsza.ToString("N2"), w.Font).Width);
            });
            Assert.True(lewy > szerokosc, $"{lewy} {szerokosc}");
        }

        [Fact]
        public void WykresSpalaniaWOknieMaWlasneSerie()
        {
            using (var okno = otworzZSamochodem())
            {
                // Two refuels of 40, at 10500 ten days ago and 11100 today, give the consumption
                // chart its data.
                foreach (var (przebieg, dni) in new[] { (10500m, -10), (11100m, 0) })
                    zOknemIOK<FormDodajEdytujPojazdTankowanie>(() => polecenie(okno, "Pojazdy", "Dodaj tankowanie").PerformClick(),
                        d => { d.Tankowanie1 = 40m; d.Przebieg = przebieg; d.DataDodania = DateTime.Today.AddDays(dni); });
                var koszty = kosztyPojazdow(okno);
                var seria = pole<ChartControl>(koszty, "chartControlSpalanie").Series[0];
                // Opens the chart in its own FormWykres; Single expects exactly one such form to
                // be open.
                pole<SimpleButton>(koszty, "simpleButtonPokazWykresSpalaniaWOknie").PerformClick();
                using (var wOknie = Application.OpenForms.OfType<FormWykres>().Single())
                {
                    // odznaczenie serii w legendzie okna
                    var wykres = pole<ChartControl>(wOknie, "_wykres");
                    kliknijMysza(wykres, punktyWykresu(wykres).First(p => wykres.HitTest(p.X, p.Y).Contains(wykres.Series[0])));
                    Application.DoEvents();
                    Assert.False(wykres.Series[0].CheckedInLegend);
                }
                // The tab's chart series stays checked, so the window's chart has separate series
                // objects.
                Assert.True(seria.CheckedInLegend);
            }
        }
    }
}
