/*
 * Describes a device by name, identifier and password. Each property raises onPropertyChanged only
 * when the assigned value differs from the stored one, so assigning the same value again stays
 * silent.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public class Urzadzenie : Encja, IUrzadzenie
    {
        public string _Nazwa;
        public string _Identyfikator;
        private string _Haslo;

        public string Nazwa
        {
            get => _Nazwa;
            set
            {
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChanged(nameof(Nazwa));
                }
            }
        }
    
        /// <summary>
        /// Comparison is ordinal string equality, so identifiers that differ only in letter case
        /// count as a change.
        /// </summary>
        public string Identyfikator
        {
            get => _Identyfikator;
            set
            {
                if (_Identyfikator != value)
                {
                    _Identyfikator = value;
                    onPropertyChanged(nameof(Identyfikator));
                }
            }
        }

        public string Haslo
        {
            get => _Haslo;
            set
            {
                if (_Haslo != value)
                {
                    _Haslo = value;
                    onPropertyChanged(nameof(Haslo));
                }
            }
        }
       
    }
}
