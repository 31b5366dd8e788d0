/*
 * Adds a person-group id to a property payment; its setter passes the property name to base
 * onPropertyChanged only when the id actually changes.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscPlatnosc : NieruchomoscPlatnosc
    {
        private int _IdGrupaOsob;

        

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
                    base.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
    }
}
