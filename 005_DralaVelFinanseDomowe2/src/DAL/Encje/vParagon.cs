using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Receipt for display, extended with selection state, the buyer's display name and the person
    /// group it is shared with.
    /// </summary>
    public class vParagon : Paragon
    {
        /// <summary>
        /// Właściwość wykorzystywana w celu określenia czy obiekt został zaznaczony
        /// </summary>
        public bool Wybrany { get; set; } = false;

        private string _OsobaNazwaWyswietlana;

        /// <summary>
        /// Nazwa osoby która wykonała zakup
        /// </summary>
        public string OsobaNazwaWyswietlana
        {
            get => _OsobaNazwaWyswietlana;
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        private int _IdGrupaOsob;

        /// <summary>
        /// Identyfikator grupy, do której należy wszystko (dotyczy obecnie wydatku, możliwe że będzie dotyczył przychodu w przyszłości)
        /// </summary>
        public int IdGrupaOsob
        {
            get => _IdGrupaOsob;
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
    
        /// <summary>
        /// Nazwa grupy osob, którym udostępniony jest niniejszy wpis
        /// </summary>
        public string NazwaGrupyOsob { get; set; }
    }
}
