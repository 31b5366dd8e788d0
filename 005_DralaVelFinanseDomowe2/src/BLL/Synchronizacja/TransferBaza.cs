/*
 * Holds the state shared by sending and receiving transfers: the two device identifiers, password,
 * device name, progress, start and end times, and an error text. Progress and the two times notify
 * through onPropertyChangedPlusModyfikacja only when the value actually changes. The identifiers,
 * password, name and error are plain auto-properties that raise nothing.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public abstract class TransferBaza : Encja
    {
        private DateTime? _DataRozpoczecia;
        private DateTime? _DataDataZakonczenia;
        private int? _Postep;

        public string IdentyfikatorOd { get; set; }
        public string IdentyfikatorDo { get; set; }
        public string Haslo { get; set; }
        
        public string NazwaUrzadzenia { get; set; }

        public DateTime? DataRozpoczecia
        {
            get => _DataRozpoczecia;
            set
            {
                if (_DataRozpoczecia != value)
                {
                    _DataRozpoczecia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataRozpoczecia));
                }
            }
        }

        public DateTime? DataZakonczenia
        {
            get => _DataDataZakonczenia;
            set
            {
                if (_DataDataZakonczenia != value)
                {
                    _DataDataZakonczenia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataZakonczenia));
                }
            }
        }
        public int? Postep
        {
            get => _Postep;
            set
            {
                if (_Postep != value)
                {
                    _Postep = value;
                    onPropertyChangedPlusModyfikacja(nameof(Postep));
                }
            }
        }

        public string Blad { get; set; }

        public TransferBaza()
        {
            // Each new transfer gets a fresh random GUID string, stored in the GUID member of
            // Encja.
            GUID = Guid.NewGuid().ToString();
        }
        
        /// <summary>
        /// Zwraca nazwę pliku 
        /// </summary>
        public string ZwrocNazwePliku()
        {
            // Joins the source and target identifiers with an underscore and lowercases the
            // result, e.g. "PC1" and "Tel" give "pc1_tel"; a null identifier formats as empty, so
            // null and "X" give "_x".
            return string.Format("{0}_{1}", IdentyfikatorOd, IdentyfikatorDo).ToLower();
        }
    }
}
