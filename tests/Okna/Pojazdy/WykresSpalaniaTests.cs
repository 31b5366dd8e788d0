/*
 * Checks the fuel consumption chart in the vehicle costs view of the main window. A shared helper
 * records four refuellings through the add-refuelling command, and the two tests then read the
 * drawn chart pixel by pixel. One test measures the horizontal spacing of the consumption points,
 * and the other looks for dark pixels on the X axis title.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraCharts;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wykres spalania samochodu z tankowaniami przy 10 500, 11 100, 11 800 i 12 200 km stawia punkty według przebytej drogi
    /// i pokazuje tytuł jej osi.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Each refuelling is 40, at a rising mileage, and is dated 30, 20, 10 and 0 days before
        /// today. Each one is entered through the dialog opened from the Pojazdy menu, and the
        /// chart is fetched only after all four are saved.
        /// </summary>
        private ChartControl wykresSpalania(FormGlowny okno)
        {
            foreach (var (przebieg, dni) in new[] { (10500m, -30), (11100m, -20), (11800m, -10), (12200m, 0) })
                zOknemIOK<FormDodajEdytujPojazdTankowanie>(() => polecenie(okno, "Pojazdy", "Dodaj tankowanie").PerformClick(),
                    d => { d.Tankowanie1 = 40m; d.Przebieg = przebieg; d.DataDodania = DateTime.Today.AddDays(dni); });
            return pole<ChartControl>(kosztyPojazdow(okno), "chartControlSpalanie");
        }

        [Fact]
        public void WykresSpalaniaStawiaPunktyWedlugDrogi()
        {
            using (var okno = otworzZSamochodem())
            {
                // Every probed pixel that hits a series point is grouped by that point's numeric
                // argument, and its X values are averaged, giving one centre column per point in
                // argument order.
                var w = wykresSpalania(okno);
                // środki punktów przy 600, 1 300 i 1 700 km: odstępy w proporcji 700 : 400
                var x = punktyWykresu(w).Select(p => (p.X, w.CalcHitInfo(p).SeriesPoint)).Where(t => t.SeriesPoint != null)
                    .GroupBy(t => t.SeriesPoint.NumericalArgument, t => t.X).OrderBy(g => g.Key).Select(g => g.Average()).ToList();
                // The gaps between point centres are 1300 − 600 = 700 km and 1700 − 1300 = 400 km,
                // so a chart spaced by distance gives 700 / 400 = 1.75, inside 1.7 to 1.8. Evenly
                // spaced points would give 1.
                Assert.InRange((x[1] - x[0]) / (x[2] - x[1]), 1.7, 1.8);
            }
        }

        [Fact]
        public void WykresSpalaniaRysujeTytulOsiDrogi()
        {
            using (var okno = otworzZSamochodem())
            {
                var w = wykresSpalania(okno);
                var tytul = ((XYDiagram)w.Diagram).AxisX.Title;
                // The title counts as drawn when some chart pixel both hits the title and is
                // darker than brightness 0.5 in the rendered image.
                using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(w))
                    Assert.Contains(punktyWykresu(w), p => w.HitTest(p.X, p.Y).Contains(tytul) && obraz.GetPixel(p.X, p.Y).GetBrightness() < 0.5);
            }
        }
    }
}
