/*
 * Extends the import history entity with a group identifier and a display name. Both setters call
 * onPropertyChanged rather than onPropertyChangedPlusModyfikacja and skip the call when the value
 * is unchanged.
 */
using DralaVel.BazaDanych._KlasaBazowa;
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa widoków [vHistoriaImportow]
    /// </summary>
    public class vHistoriaImportow : HistoriaImportow
    {
        #region Pola
        private int _IdGrupaOsob;

        private string _OsobaNazwaWyswietlana;
        #endregion

        #region Właściwości

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                // Although it sits among the regular properties, this one also notifies through
                // onPropertyChanged, like the display-only name below.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged("IdGrupaOsob");
                }
            }
        }
        #endregion

        #region Właściwości niebazodanowe

        /// <summary>
        /// Nazwa osoby lub grupy osób
        /// </summary>
        public string OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }
        #endregion
    }
}
