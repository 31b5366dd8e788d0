/*
 * Adds a person-group id to a person's payment; its setter passes the property name to base
 * onPropertyChanged only when the id changes.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOsobaPlatnosc : OsobaPlatnosc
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
