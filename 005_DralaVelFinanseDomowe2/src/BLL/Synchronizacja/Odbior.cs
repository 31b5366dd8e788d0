using Newtonsoft.Json;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    /// <summary>
    /// Incoming package; received bytes are decrypted with Haslo, unzipped and parsed from JSON
    /// into DaneDoSynchronizacji.
    /// </summary>
    public class Odbior : TransferBaza
    {
        private byte[] _DaneOdebrane;
        private StatusPobierania _StatusPobierania;

        /// <summary>
        /// Zawiera dane do przetworzenia
        /// </summary>   
        public byte[] DaneOdebrane
        {
            get => _DaneOdebrane;
            set
            {
                _DaneOdebrane = value;
                ustawStatusOdbierania(value);
                onPropertyChanged(nameof(RozmiarDanych));                
            }
        }

        /// <summary>
        /// Unlike the outgoing side, a null array gives null here instead of a zero size.
        /// </summary>
        public string RozmiarDanych => DaneOdebrane == null ? null : ((long)DaneOdebrane.Length).BytesToString();

        public StatusPobierania StatusPobierania
        {
            get => _StatusPobierania;
            set
            {
                _StatusPobierania = value;
                onPropertyChanged(nameof(StatusPobierania));
            }
        }

        public DaneDoSynchronizacji DaneDoSynchronizacji { get; private set; }

        public bool GotowaDoPobrania()
        {
            // Only a download already in progress blocks a new one; failed or empty states allow
            // retrying.
            return StatusPobierania != StatusPobierania.WTrakciePobierania;
        }

        /// <summary>
        /// Ustawia właściwość StatusPobierania na podstawie dostarczonych danych. 
        /// Jeżeli dane są puste to ustawiany jes status BrakDanych. 
        /// W przeciwnym razie ustawiany jest status Sukces.
        /// </summary>
        private void ustawStatusOdbierania(byte[] daneDoWyslania)
        {
            // Any non-empty array is marked Sukces before it has been decrypted or parsed.
            if (daneDoWyslania != null && daneDoWyslania.Length > 0)
                StatusPobierania = StatusPobierania.Sukces;
            else
                StatusPobierania = StatusPobierania.BrakDanych;            
        }

        /// <summary>
        /// Odczytuje dane z wczytanego pliku. Klasa ma pole DaneOdebrane, która zawiera wczytane dane.
        /// Dane te są publicznie odczytywane jako DaneDoSynchronizacji.
        /// </summary>
        internal bool OdczytajDaneOdebrane()
        {
            // Order matters: decryption, then decompression, then JSON; each step expects the
            // previous step's output.
            try
            {
                var odszyfrowaneDane = AesEncryptDecrypt.DecryptBytes(_DaneOdebrane, Haslo);
                var stringZnaDanymi = ZIP.DekompresujString(odszyfrowaneDane);
                DaneDoSynchronizacji = DaneDoSynchronizacji.FromJson(stringZnaDanymi);
                return true;
            }
            catch (Exception)
            {
                // Any failure in any step, such as a wrong password or bad data, gives false and
                // leaves DaneDoSynchronizacji unchanged.
                return false;
            }
        }

        public void ResetujStatus()
        {
            // Setting null through the property sets BrakDanych first, which the next line then
            // overrides.
            DaneOdebrane = null;
            StatusPobierania = StatusPobierania.GotowyDoPobrania;
            Postep = 0;
            DataRozpoczecia = null;
            DataZakonczenia = null;
            Blad = null;
        }
    }
}
