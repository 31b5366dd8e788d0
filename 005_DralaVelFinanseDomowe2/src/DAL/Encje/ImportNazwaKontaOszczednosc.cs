/*
 * Import mapping entity, built on ImportKlasaBazowa, that pairs an account name with an
 * IdOszczednosc; both setters call onPropertyChangedPlusModyfikacja only when the value differs.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class ImportNazwaKontaOszczednosc : ImportKlasaBazowa
    {
        private string _NazwaKonta;
        private int _IdOszczednosc;

        public string NazwaKonta
        {
            get => _NazwaKonta;
            set
            {
                // String != compares contents, so assigning an equal but separate string changes
                // nothing.
                if (_NazwaKonta != value)
                {
                    _NazwaKonta = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdOszczednosc
        {
            get => _IdOszczednosc;
            set
            {
                if (_IdOszczednosc != value)
                {
                    _IdOszczednosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
    }
}
