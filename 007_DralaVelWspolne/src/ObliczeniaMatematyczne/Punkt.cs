using System;

namespace DralaVel.Wspolne.ObliczeniaMatematyczne
{
    /// <summary>
    /// Punkt na płaszczyźnie; Dzien to data, której dotyczy punkt na osi X.
    /// </summary>
    public class Punkt
    {
        public double X { get; set; }
        public double Y { get; set; }
        public DateTime Dzien { get; set; }

        public Punkt(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
