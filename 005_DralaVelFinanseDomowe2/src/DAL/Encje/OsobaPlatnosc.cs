/*
 * Link entity that ties an IdOsoba to an IdPlatnosc under its own key IdOsobaPlatnosc and carries
 * a RodzajPlatnosci value.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class OsobaPlatnosc : Encja
    {
        private int _IdOsobaPlatnosc;
        private int _IdOsoba;
        private int _IdPlatnosc;

        public int IdOsobaPlatnosc
        {
            get => _IdOsobaPlatnosc;
            set
            {
                if (_IdOsobaPlatnosc != value)
                {
                    _IdOsobaPlatnosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdOsoba
        {
            get => _IdOsoba;
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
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
        /// Plain auto-property: unlike the three ids it has no change check and never calls
        /// onPropertyChangedPlusModyfikacja, so changing it alone triggers no such call.
        /// </summary>
        public RodzajPlatnosci RodzajPlatnosci { get; set; }
    }
}
