using System;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Tłumacz tekstów programu z polskiego na język wyjściowy. Teksty bez tłumaczenia zostają
    /// w brzmieniu polskim.
    /// </summary>
    public class Tlumacz : IDisposable
    {
        private readonly DziennikZdarzen.DziennikZdarzen _dziennikZdarzen;

        public Jezyk JezykWyjsciowyTlumaczen { get; set; } = Jezyk.POL;

        public Tlumacz(DziennikZdarzen.DziennikZdarzen dziennikZdarzen)
        {
            _dziennikZdarzen = dziennikZdarzen;
        }

        public string Przetlumacz(string tekstPL)
        {
            return tekstPL;
        }

        public void Dispose()
        {
        }
    }
}
