/*
 * Import mapping entity on top of ImportKlasaBazowa. It links an imported operation, identified by
 * its RodzajImportowanejOperacji kind and its description text, to an IdMiejsce. Each setter
 * stores the value and calls onPropertyChangedPlusModyfikacja only when it differs from the
 * current one.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class ImportOperacjaMiejsce : ImportKlasaBazowa
    {
        private RodzajImportowanejOperacji _RodzajOperacji;
        private string _OpisOperacji;
        private int _IdMiejsce;

        public RodzajImportowanejOperacji RodzajOperacji
        {
            get => _RodzajOperacji;
            set
            {
                if (_RodzajOperacji != value)
                {
                    _RodzajOperacji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string OpisOperacji
        {
            get => _OpisOperacji;
            set
            {
                // Null and an empty string count as different values here, so switching between
                // them is a change.
                if (_OpisOperacji != value)
                {
                    _OpisOperacji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdMiejsce
        {
            get => _IdMiejsce;
            set
            {
                if (_IdMiejsce != value)
                {
                    _IdMiejsce = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
    }
}
