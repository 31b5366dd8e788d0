/*
 * Computes linear trend lines by ordinary least squares and fills in straight-line values between
 * two dated points. The overloads that take dates or date-value pairs convert the dates with
 * ToOADate and pass the work to the double version. That version returns the slope as Key and the
 * intercept as Value, so a slope computed from dates is per day. WyznaczDatyIWartosciPosrednie
 * interpolates daily values strictly between a start date and an end date.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.Wspolne.ObliczeniaMatematyczne
{
    public static class LiniaTrendu
    {
        public static KeyValuePair<double, double> PoliczWspolczynniki(IList<double> wartosciX, IList<double> wartosciY)
        {
            // Null or empty input gives a slope and intercept of 0 rather than throwing.
            if (wartosciX == null || wartosciY == null || wartosciX.Count == 0 || wartosciY.Count == 0)
                return new KeyValuePair<double, double>(0, 0);

            // When the lists differ in length, only the first count pairs enter the sums, while
            // both means are taken over each whole list.
            var count = Math.Min(wartosciX.Count, wartosciY.Count);

            var average = Srednia.Oblicz(wartosciX);
            var averageY = Srednia.Oblicz(wartosciY);

            var sumXY = 0.0;
            var sumX2 = 0.0;

            for (var i = 0; i < count; i++)
            {
                sumXY += (wartosciX[i] - average) * (wartosciY[i] - averageY);
                sumX2 += Math.Pow(wartosciX[i] - average, 2);
            }

            // When every X equals the mean, all deviations are zero and sumXY is 0 too, so this
            // fallback yields slope 0 with the intercept at the mean of Y.
            if (sumX2 == 0)
                sumX2 = 1;

            // E.g. X 1, 2, 3 and Y 2, 4, 6: the means are 2 and 4, sumXY is 4 and sumX2 is 2, so
            // the slope is 2 and the intercept 0.
            var a = sumXY / sumX2;
            var b = averageY - a * average;

            return new KeyValuePair<double, double>(a, b);
        }

        public static KeyValuePair<double, double> PoliczWspolczynniki(IList<DateTime> wartosciX, IList<double> wartosciY)
        {
            if (wartosciX == null || wartosciX.Count == 0)
                return new KeyValuePair<double, double>(0, 0);


            return PoliczWspolczynniki(wartosciX.Select(s => s.ToOADate()).ToList(), wartosciY);

        }

        public static KeyValuePair<double, double> PoliczWspolczynniki(IList<KeyValuePair<DateTime, double>> wartosci)
        {
            if (wartosci == null || wartosci.Count == 0)
                return new KeyValuePair<double, double>(0, 0);

            return PoliczWspolczynniki(wartosci.Select(s => s.Key).ToList(), wartosci.Select(s => s.Value).ToList());

        }

        public static KeyValuePair<double, double> PoliczWspolczynniki(IList<KeyValuePair<DateTime, decimal>> wartosci)
        {
            if (wartosci == null || wartosci.Count == 0)
                return new KeyValuePair<double, double>(0, 0);

            return PoliczWspolczynniki(wartosci.Select(s => s.Key).ToList(), wartosci.Select(s => (double)s.Value).ToList());

        }

        public static Dictionary<DateTime, decimal> WyznaczDatyIWartosciPosrednie(DateTime dataPoczatkowa, decimal y1, DateTime dataKoncowa, decimal y2)
        {
            var dic = new Dictionary<DateTime, decimal>();
            var x1 = 0; // data początkowa zawsze ma x=0
            // Only whole days count, and a partial day is dropped; with a gap of 1 day or less
            // there is nothing between the dates.
            var x2 = (dataKoncowa - dataPoczatkowa).Days; // data końcową ustawiamy jako różnicę w dniach

            if (x2 <= 1)
                return dic;

            // E.g. start value 10 and end value 18 four days later: slope 2 and intercept 10 give
            // 12, 14 and 16 for the three days between, and neither end date is included.
            var a = (y2 - y1) / (x2 - x1); // obliczamy współczynnik kierunkowy funkcji
            var b = y1 - a * x1; // obliczamy wsp. przecięcia 

            var x = 1; // wartosci wyliczmy zaczynając od 1
            for (var data = dataPoczatkowa.AddDays(1); data < dataKoncowa; data = data.AddDays(1))
            {
                dic[data] = a * x + b;
                x++;
            }

            return dic;

        }

    }
}
