/*
 * Link entity that ties an IdParagon to an IdPlatnosc under its own key IdParagonPlatnosc, built
 * the same way as OsobaPlatnosc.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class ParagonPlatnosc : Encja
    {
        private int _IdParagonPlatnosc;
        private int _IdParagon;
        private int _IdPlatnosc;

        public int IdParagonPlatnosc
        {
            get => _IdParagonPlatnosc;
            set
            {
                if (_IdParagonPlatnosc != value)
                {
                    _IdParagonPlatnosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdParagon
        {
            get => _IdParagon;
            set
            {
                if (_IdParagon != value)
                {
                    _IdParagon = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdPlatnosc
        {
            get => _IdPlatnosc;
            set
            {
                if (_IdPlatnosc != value)
                {
                    _IdPlatnosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// Auto-property outside the change pattern: assigning RodzajPlatnosci skips the comparison
        /// and never calls onPropertyChangedPlusModyfikacja, while the three id setters call it on
        /// each real change.
        /// </summary>
        public RodzajPlatnosci RodzajPlatnosci { get; set; }
    }
}
