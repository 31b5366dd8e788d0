/*
 * Extends PojazdPlatnosc with a vehicle name and a person-group id held only on this object, and
 * implements IvPojazd. Both setters notify only when the value actually changes.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdPlatnosc : PojazdPlatnosc, IvPojazd
    {
        /// <summary>
        /// The vehicle name is held in a private field, not in an inherited column.
        /// </summary>
        string _NazwaPojazdu;
        public string NazwaPojazdu
        {
            get
            {
                return _NazwaPojazdu;
            }
            set
            {
                if (_NazwaPojazdu != value)
                {
                    _NazwaPojazdu = value;
                    onPropertyChanged(nameof(NazwaPojazdu));
                }
            }
        }
        int _IdGrupaOsob;
        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
    }
}
