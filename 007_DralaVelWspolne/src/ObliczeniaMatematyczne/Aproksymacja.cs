/*
 * Fits a least-squares polynomial of a chosen degree to a list of points and keeps its
 * coefficients for later evaluation. WyznaczPunktyWielomianu builds the normal equations and
 * solves them by Gauss-Jordan elimination. It stores the coefficients, lowest power first, in
 * WspolczynnikiWielomianu, records the sum of squared residuals in BladAproksymacji and returns
 * the fitted Y for each input X. ObliczWartoscWielomianuWPunkcie then evaluates the stored
 * polynomial at any X, so it reflects only the most recent fit.
 */
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.Wspolne.ObliczeniaMatematyczne
{
    /// <summary>
    /// http://stackoverflow.com/questions/9806500/polynomial-curve-fitting-c-sharp
    /// </summary>
    public class Aproksymacja
    {
        #region Dekleracja wlasciwosci
        public double BladAproksymacji { get; private set; }
        public List<double> WspolczynnikiWielomianu { get; private set; } 
        #endregion

        #region Metody

        public Aproksymacja()
        {
            WspolczynnikiWielomianu=new List<double>();
        }

        /// <summary>
        /// Coefficients run from the constant term upward, and xn holds x to the power i; e.g.
        /// coefficients 1, 2, 3 at x = 2 give 1 + 2·2 + 3·4 = 17.
        /// </summary>
        public double F(List<double> coeffs, double x)
        {
            var result = 0.0;
            var xn = 1.0;

            for (var i = 0; i < coeffs.Count; i++)
            {
                result += xn * coeffs[i];
                xn *= x;
            }

            return result;
        }

        /// <summary>
        /// This is the sum of squared vertical differences between each point and the polynomial,
        /// not a mean, so it grows with the number of points.
        /// </summary>
        private double ObliczBlad(List<Punkt> points, List<double> coeffs)
        {
            var result = 0.0;

            foreach (var e in points)
            {
                var y = e.Y - F(coeffs, e.X);
                result += y * y;
            }

            return result;
        }

        // https://www.codeproject.com/Articles/548731/Polynomial-Fitting
        private List<double> FindPolynomialLeastSquaresFit(List<Punkt> points, int degree)
        {
            // Augmented matrix of the normal equations: row r, column c holds the sum of x^(r+c),
            // and the last column holds the sum of x^r·y. Both sides are negated, which leaves the
            // solution unchanged.
            var xm = new double[degree + 1, degree + 2];

            for (var row = 0; row <= degree; row++)
            {
                xm[row, degree + 1] = 0;

                foreach (var e in points)
                    xm[row, degree + 1] -= System.Math.Pow(e.X, row) * e.Y;

                for (var column = 0; column <= degree; column++)
                {
                    xm[row, column] = 0;

                    foreach (var e in points)
                        xm[row, column] -= System.Math.Pow(e.X, column + row);
                }
            }

            return GaussianElimination(xm).ToList();
        }

        /// <summary>
        /// Modifies the passed matrix in place: each pivot row is scaled so its pivot becomes 1,
        /// and that column is cleared from every other row, so the last column ends up holding the
        /// solution. Rows are swapped only when a pivot is exactly zero.
        /// </summary>
        private double[] GaussianElimination(double[,] coeffs)
        {
            var bound = coeffs.GetUpperBound(0);
            var rhsIndex = coeffs.GetUpperBound(1);

            for (var i = 0; i <= bound; i++)
            {
                if (coeffs[i, i] == 0)
                    for (var j = i + 1; j <= bound; j++)
                        if (coeffs[j, i] != 0)
                        {
                            // swap them
                            for (var k = i; k <= rhsIndex; k++)
                            {
                                var temp = coeffs[i, k];
                                coeffs[i, k] = coeffs[j, k];
                                coeffs[j, k] = temp;
                            }
                            // get out of j loop
                            break;
                        }

                var denominator = coeffs[i, i];

                // No row below has a nonzero entry in this column, so no unique solution exists
                // and the whole fit is aborted.
                if (denominator == 0)
                    throw new System.ArithmeticException("There is no unique solution for these points.");

                for (var j = i; j <= rhsIndex; j++)
                    coeffs[i, j] /= denominator;

                for (var j = 0; j <= bound; j++)
                {

                    if (j != i)
                    {
                        var a = coeffs[j, i];

                        for (var k = 0; k <= rhsIndex; k++)
                            coeffs[j, k] -= coeffs[i, k] * a;
                    }
                }
            }

            var result = new double[bound + 1];

            for (var i = 0; i <= bound; i++)
                result[i] = coeffs[i, rhsIndex];

            return result;
        }

        /// <summary>
        /// Gives the same result as F, but computes each term with Math.Pow.
        /// </summary>
        private double ObliczWartoscWielomianu(List<double> w, double x)
        {
            double y = 0;
            int xires = 0;

            for (int xi = 0; xi < w.Count; xi++)
            {
                y += w[xires] * System.Math.Pow(x, xi);
                xires++;
            }
            return y;
        }

        /// <summary>
        /// Returns 0 before any fit, and also when the last fit threw after the coefficients were
        /// cleared.
        /// </summary>
        public double ObliczWartoscWielomianuWPunkcie(double punktX)
        {
            if (!WspolczynnikiWielomianu.Any())
                return 0;
            else
                return ObliczWartoscWielomianu(WspolczynnikiWielomianu, punktX);
        }

        public List<Punkt> WyznaczPunktyWielomianu(List<Punkt> punktyDoAproksymacji, int stopienWielomianu)
        {
            var punktyWynikowe = new List<Punkt>();
            WspolczynnikiWielomianu.Clear();

            // An ArithmeticException from here reaches the caller, leaving the coefficient list
            // empty and BladAproksymacji still holding the value from the previous fit.
            var wspolczynnikiWielomianu = FindPolynomialLeastSquaresFit(punktyDoAproksymacji, stopienWielomianu);
            WspolczynnikiWielomianu.AddRange(wspolczynnikiWielomianu);

            BladAproksymacji = ObliczBlad(punktyDoAproksymacji, wspolczynnikiWielomianu);


            foreach (var p in punktyDoAproksymacji)
            {
                var y = ObliczWartoscWielomianu(wspolczynnikiWielomianu, p.X);
                // Each output point keeps its input's X and Dzien and replaces Y with the fitted
                // value, in input order.
                punktyWynikowe.Add(new Punkt(p.X, y) { Dzien = p.Dzien });
            }
            return punktyWynikowe;
        }

        #endregion

    }
}
