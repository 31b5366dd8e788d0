/*
 * Models one savings resource, whose kind is read from TypZasobuFinansowego in the shared base,
 * and decides in which windows it may be offered. Each settable property compares the new value
 * with the stored one and calls onPropertyChangedPlusModyfikacja only on a real change, so
 * repeated identical assignments raise nothing. The Wyswietl properties and
 * MoznaPrzelacZOszczednosci combine the type, the Aktywna flag and OszczednoscMaMozliwoscZaplaty.
 * That method in turn checks MozliwoscZaplaty and the lock date against the local clock.
 */
using System;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;

using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Nie jest to wykres. Jest to zbiorka kont, lokat itp.
    /// </summary>
    public class Oszczednosc : CzescWspolnaOszczednosciDlugu
    {        
        public int IdOszczednosc
        {
            get
            {
                return _IdOszczednosc;
            }
            set
            {
                if (_IdOszczednosc != value)
                {
                    _IdOszczednosc = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOszczednosc));
                }
            }
        }

        /// <summary>
        /// Nullable parent id. The lifted != treats null and null as equal, so clearing an already
        /// empty parent raises no notification.
        /// </summary>
        public int? IdOszczednoscNadrzedna
        {
            get
            {
                return _IdOszczednoscNadrzedna;
            }
            set
            {
                if(_IdOszczednoscNadrzedna != value)
                {
                    _IdOszczednoscNadrzedna = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOszczednoscNadrzedna));
                }
            }
        }

        public DateTime? MozliwoscZaplatyZablokowanaDo
        {
            get
            {
                return _MozliwoscZaplatyZablokowanaDo;                
            }
            set
            {
                if(_MozliwoscZaplatyZablokowanaDo != value)
                {
                    _MozliwoscZaplatyZablokowanaDo = value;
                    onPropertyChangedPlusModyfikacja(nameof(MozliwoscZaplatyZablokowanaDo));
                }
            }
        }

        /// <summary>
        /// Shown in income windows when the resource is active and of one of these five types.
        /// Unlike the expense rule, the payment flag and the lock date play no part.
        /// </summary>
        public bool WyswietlWOknachPrzychodow
        {
            get
            {
                return (TypZasobuFinansowego == TypZasobuFinansowego.Gotowka ||
                        TypZasobuFinansowego == TypZasobuFinansowego.KontoBankowe ||
                        TypZasobuFinansowego == TypZasobuFinansowego.KontoBankoweKredytOdnawialny ||
                        TypZasobuFinansowego == TypZasobuFinansowego.WalutaKryptowaluta ||
                        TypZasobuFinansowego == TypZasobuFinansowego.KartaKredytowa) && Aktywna;
            }
        }

        /// <summary>
        /// Evaluates as ((cash-like type and OszczednoscMaMozliwoscZaplaty()) or (card, debt or
        /// credit and MozliwoscZaplaty)) and Aktywna. For card, debt and credit only the flag
        /// counts. An active credit card with MozliwoscZaplaty set is shown even while
        /// MozliwoscZaplatyZablokowanaDo lies in the future, whereas a bank account in the same
        /// state is hidden.
        /// </summary>
        public bool WyswietlWOknachWydatkow
        {
            get
            {   //Oszczednosc jest wyswietlana jesli:
                return ((TypZasobuFinansowego == TypZasobuFinansowego.Gotowka || //jest rodzaju Gotowka
                        TypZasobuFinansowego == TypZasobuFinansowego.KontoBankowe ||
                        TypZasobuFinansowego == TypZasobuFinansowego.KontoBankoweKredytOdnawialny ||
                        TypZasobuFinansowego == TypZasobuFinansowego.WalutaKryptowaluta) &&
                        OszczednoscMaMozliwoscZaplaty() ||
                        ((TypZasobuFinansowego == TypZasobuFinansowego.KartaKredytowa ||
                        TypZasobuFinansowego == TypZasobuFinansowego.Dlug ||
                        TypZasobuFinansowego == TypZasobuFinansowego.Kredyt) && MozliwoscZaplaty)) &&
                        Aktywna;
            }
        }

        /// <summary>
        /// True only for active cash, bank, revolving-credit bank or crypto resources whose payment
        /// is currently allowed; every other type returns false.
        /// </summary>
        public bool WyswietlWOknieDodawaniaKonczeniaLokaty
        {
            get
            {                    
                if (TypZasobuFinansowego == TypZasobuFinansowego.Gotowka ||
                    TypZasobuFinansowego == TypZasobuFinansowego.KontoBankowe ||
                    TypZasobuFinansowego == TypZasobuFinansowego.KontoBankoweKredytOdnawialny ||
                    TypZasobuFinansowego == TypZasobuFinansowego.WalutaKryptowaluta)
                {
                    if (Aktywna)
                        return OszczednoscMaMozliwoscZaplaty();
                    else
                        return false;
                }
                else
                    return false;                    
            }
        }

        /// <summary>
        /// Any type except Lokata qualifies, provided the resource is active.
        /// </summary>
        public bool WyswietlWOknachPrzelewowKontrolkaNa
        {
            get
            {                
                return (TypZasobuFinansowego != TypZasobuFinansowego.Lokata) ? Aktywna : false;
            }
        }

        /// <summary>
        /// Payment is allowed when MozliwoscZaplaty is set and either no lock date exists or the
        /// lock date is strictly earlier than local DateTime.Now. A lock equal to the current
        /// moment still blocks payment.
        /// </summary>
        public bool OszczednoscMaMozliwoscZaplaty()
        {
            if (MozliwoscZaplaty)
            {
                if (MozliwoscZaplatyZablokowanaDo.HasValue)
                    return MozliwoscZaplatyZablokowanaDo.Value < DateTime.Now;
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Transfers out need the same payment check, an active resource, and any type other than
        /// Lokata.
        /// </summary>
        public bool MoznaPrzelacZOszczednosci()
        {
            return OszczednoscMaMozliwoscZaplaty() && Aktywna && TypZasobuFinansowego != TypZasobuFinansowego.Lokata;
        }

        public bool Domyslna
        {
            get
            {
                return _Domyslna;
            }
            set
            {
                if (_Domyslna != value)
                {
                    _Domyslna = value;
                    onPropertyChangedPlusModyfikacja(nameof(Domyslna));
                }
            }
        }

        /// <summary>
        /// Do wyświetlania
        /// </summary>
        public string IdNazwa => ToString(IdOszczednosc, Nazwa);

        public DateTime? DataOtwarcia
        {
            get
            {
                return _DataOtwarcia;
            }
            set
            {
                if (_DataOtwarcia != value)
                {
                    _DataOtwarcia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataOtwarcia));
                }
            }
        }
        public DateTime? DataZamkniecia
        {
            get
            {
                return _DataZamkniecia;
            }
            set
            {
                if (_DataZamkniecia != value)
                {
                    _DataZamkniecia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataZamkniecia));
                }
            }
        }

        #region Prywatne

        private int _IdOszczednosc;
        private int? _IdOszczednoscNadrzedna;        
        private DateTime? _MozliwoscZaplatyZablokowanaDo;
        private bool _Domyslna;
        private DateTime? _DataOtwarcia;
        private DateTime? _DataZamkniecia;
        #endregion
    }
}
