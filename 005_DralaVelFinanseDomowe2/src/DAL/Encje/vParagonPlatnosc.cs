/*
 * Extends ParagonPlatnosc with a person-group id kept only on this object. Its setter raises
 * onPropertyChanged only when the value changes.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vParagonPlatnosc : ParagonPlatnosc
    {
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
