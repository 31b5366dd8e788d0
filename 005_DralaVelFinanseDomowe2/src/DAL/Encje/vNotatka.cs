/*
 * Extends a note with display data joined from elsewhere: the person-group id, the person's
 * display name and the group name. Each setter stores the value and passes its property name to
 * the base onPropertyChanged.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNotatka : Notatka
    {
        private int _IdGrupaOsob;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;

        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                // Comparing first means that assigning the same value again raises no
                // notification. The string setters compare by value in the same way.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    base.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get
            {
                return _OsobaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    base.onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        public string NazwaGrupyOsob
        {
            get
            {
                return _NazwaGrupyOsob;
            }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    base.onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }
    }
}
