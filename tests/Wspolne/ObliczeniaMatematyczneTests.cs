/*
 * Checks the shared math helpers on small inputs whose results can be worked by hand: fitting a
 * polynomial through points, a least-squares line, intermediate dates and values between two
 * points, and the mean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne.ObliczeniaMatematyczne;
using Xunit;

namespace FinanseDomowe2.Tests.Wspolne
{
    public class ObliczeniaMatematyczneTests
    {
        [Fact]
        public void AproksymacjaOdtwarzaWielomianIZachowujeDni()
        {
            var dzien = new DateTime(2024, 1, 1);
            // y = 1 + 2x + 3x^2
            var punkty = Enumerable.Range(0, 5).Select(x => new Punkt(x, 1 + 2 * x + 3 * x * x) { Dzien = dzien.AddDays(x) }).ToList();
            // The points at x 0 to 4 have y values 1, 6, 17, 34, 57.
            var aproksymacja = new Aproksymacja();

            // Degree 2, so three coefficients are fitted.
            var wynik = aproksymacja.WyznaczPunktyWielomianu(punkty, 2);

            // Coefficients come in order of rising power and are rounded to six places.
            Assert.Equal(new[] { 1d, 2d, 3d }, aproksymacja.WspolczynnikiWielomianu.Select(w => Math.Round(w, 6)));
            Assert.Equal(punkty.Select(p => p.Y), wynik.Select(p => Math.Round(p.Y, 6)));
            // The fitted points keep their Dzien values in the same order.
            Assert.Equal(punkty.Select(p => p.Dzien), wynik.Select(p => p.Dzien));
            Assert.True(aproksymacja.BladAproksymacji < 1e-9);
            // At x 10: 1 + 20 + 300 = 321.
            Assert.Equal(1 + 2 * 10 + 3 * 100, aproksymacja.ObliczWartoscWielomianuWPunkcie(10), 6);
        }

        [Fact]
        public void AproksymacjaOdrzucaZbytMaloRoznychPunktow()
        {
            // Both points share x = 1, so a curve of degree 2 cannot be fitted and an
            // ArithmeticException is expected.
            var punkty = new List<Punkt> { new Punkt(1, 1), new Punkt(1, 2) };

            Assert.Throws<ArithmeticException>(() => new Aproksymacja().WyznaczPunktyWielomianu(punkty, 2));
        }

        [Fact]
        public void LiniaTrenduIDatyPosrednie()
        {
            // Points (1,3), (2,5), (3,7) give slope 2 in Key and intercept 1 in Value.
            var wspolczynniki = LiniaTrendu.PoliczWspolczynniki(new List<double> { 1, 2, 3 }, new List<double> { 3, 5, 7 });
            Assert.Equal(2, wspolczynniki.Key, 9);
            Assert.Equal(1, wspolczynniki.Value, 9);

            // all X equal: a flat line at the average of Y
            Assert.Equal(new KeyValuePair<double, double>(0, 2), LiniaTrendu.PoliczWspolczynniki(new List<double> { 5, 5 }, new List<double> { 1, 3 }));

            // From 10 to 40 over three days, each day adds 10. The two days in between get 20 and
            // 30, and the end points are left out.
            var posrednie = LiniaTrendu.WyznaczDatyIWartosciPosrednie(new DateTime(2024, 1, 1), 10, new DateTime(2024, 1, 4), 40);
            Assert.Equal(new[] { 20m, 30m }, posrednie.Values);
            Assert.Equal(new[] { new DateTime(2024, 1, 2), new DateTime(2024, 1, 3) }, posrednie.Keys);
        }

        [Fact]
        public void SredniaPustejListyToNaN()
        {
            // (1+2+3+4)/4 = 2.5, and an empty list gives NaN rather than throwing.
            Assert.Equal(2.5, Srednia.Oblicz(new[] { 1d, 2d, 3d, 4d }));
            Assert.True(double.IsNaN(Srednia.Oblicz(new double[0])));
        }
    }
}
