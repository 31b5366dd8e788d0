using System.Linq;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Wykres odczytów licznika prądu (skala dat bez ustawionego trybu) stawia odczyty według dat.
    /// </summary>
    public partial class PodsumowanieIWykresyLicznikowTests
    {
        [Fact]
        public void WykresLicznikaStawiaOdczytyWedlugDat()
        {
            // odczyty co 30, 10 i 51 dni
            naWykresieLicznika(new (decimal, int, decimal?)[] { (1500m, -91, null), (1600m, -61, null), (1630m, -51, null), (1800m, 0, null) }, (licznik, w) =>
            {
                // środki punktów (średnie x miejsc, które trafiają w punkt) w odstępach w proporcji 30 : 10 : 51
                var x = (from px in Enumerable.Range(0, w.Width / 2) from py in Enumerable.Range(0, w.Height / 2) let p = new System.Drawing.Point(px * 2, py * 2)
                         let punkt = w.CalcHitInfo(p).SeriesPoint where punkt != null group p.X by punkt.DateTimeArgument into g orderby g.Key select g.Average()).ToList();
                Assert.Equal(4, x.Count);
                Assert.InRange((x[1] - x[0]) / (x[2] - x[1]), 2.7, 3.3);
                Assert.InRange((x[3] - x[2]) / (x[2] - x[1]), 4.6, 5.6);
            });
        }
    }
}
