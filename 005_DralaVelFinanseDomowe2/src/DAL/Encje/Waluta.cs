using DralaVel.BazaDanych._KlasaBazowa;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class Waluta : Encja
    {
        //--------------------------------------------------------------------------------
        // pola prywatne
        //--------------------------------------------------------------------------------
        private int _IdWaluta;
        private string _Nazwa;
        private int? _Nr;
        private string _NazwaKultury;
        private string _Skrot;
        private string _Symbol;
        //--------------------------------------------------------------------------------


        #region właściwości

        //--------------------------------------------------------------------------------
        // metody statyczne
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Metoda zwraca waluta domyślną dla aktualnej kultury. Pobiera walutę z przekazanej kolekcji, w której wskazany jest Symbol waluty zgodny z modelem komputera na którym uruchomiono aplikację.
        /// Jeżeli nie uda się tego zrobić, używa innej metody - wyszukuje walutę o skrócie EUR
        /// Jeżeli i to się nie uda, zwracana jest pierwsza waluta przekazana w kolekcji.
        /// </summary>
        /// <param name="walutyDostepneWBazieDanych"></param>
        /// <returns></returns>
        public static Waluta ZwrocDomyslnaWaluteDlaAktualnejKultury(IEnumerable<Waluta> walutyDostepneWBazieDanych)
        {
            // This is the culture of the current thread, so the result depends on the user's
            // regional settings on that thread.
            CultureInfo ci = CultureInfo.CurrentCulture;

            // Lookup order: first by currency symbol, then by EUR, then the first currency in the
            // collection. Null is returned only when the collection is empty.
            Waluta walutaDefaultowa;

            //ustal wartsc domyslna
            if (ci != null && ci.NumberFormat != null && !string.IsNullOrEmpty(ci.NumberFormat.CurrencySymbol))
            {
                //try to set maping
                Waluta walutaPrawidlowa = walutyDostepneWBazieDanych.FirstOrDefault(w => w.Symbol == ci.NumberFormat.CurrencySymbol);

                // Only the first currency with a matching symbol is taken. Symbols that several
                // currencies share, such as "$", resolve by collection order. Symbols are compared
                // exactly, with case and culture both counting.
                if (walutaPrawidlowa != null)
                    walutaDefaultowa = walutaPrawidlowa;
                else
                {
                    //2020-03-23 try to find euro
                    walutaDefaultowa = walutyDostepneWBazieDanych.FirstOrDefault(w => w.Skrot == "EUR");
                }
            }
            else
            {
                //2020-03-23 try to find euro
                walutaDefaultowa = walutyDostepneWBazieDanych.FirstOrDefault(w => w.Skrot == "EUR");
            }

            // The collection is enumerated up to three times, so a lazy or one-pass sequence
            // should be turned into a list first.
            return (walutaDefaultowa ?? walutyDostepneWBazieDanych.FirstOrDefault());
        }
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Dostarcza instancję klasy CultureInfo możliwą do użycia przy formatowaniu wyjściowym.
        /// </summary>
        public CultureInfo CultureInfo
        {
            // This is built each time from NazwaKultury, so it follows later changes to the
            // culture name.
            get { return GetCultureInfo(NazwaKultury); }
        }

        public int IdWaluta
        {
            get { return _IdWaluta; }
            set 
            { 
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja("IdWaluta");
                }
            }
        }
        public string Nazwa
        {
            get { return _Nazwa; }
            set 
            { 
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja("Nazwa");
                }
            }
        }

        public int? Nr
        {
            get { return _Nr; }
            set 
            { 
                if (_Nr != value)
                {
                    _Nr = value;
                    onPropertyChangedPlusModyfikacja("Nr");
                }
            }
        }
        public string NazwaKultury
        {
            get { return _NazwaKultury; }
            set 
            { 
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChangedPlusModyfikacja("NazwaKultury");
                }
            }
        }
        public string Skrot
        {
            get { return _Skrot; }
            set 
            {
                if (_Skrot != value)
                {
                    _Skrot = value;
                    onPropertyChangedPlusModyfikacja("Skrot");
                }
            }
        }

        public string Symbol
        {
            get { return _Symbol; }
            set 
            {
                if (_Symbol != value)
                {
                    _Symbol = value;
                    onPropertyChangedPlusModyfikacja("Symbol");
                }
            }
        }

        #endregion


        #region konstruktory

        #endregion
    }
}
