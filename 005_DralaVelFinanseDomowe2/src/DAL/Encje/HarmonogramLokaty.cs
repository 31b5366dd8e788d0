/*
 * Describes a term deposit product with its bank, name, term, annual rate, capitalisation, amount
 * limits, early-termination terms and bookkeeping flags, as an Encja with change tracking.
 * UtworzInstancje copies the add-deposit view's values into a new instance and marks it as a fresh
 * addition with a new GUID and a UTC modification time. Each settable property writes its backing
 * field and calls onPropertyChangedPlusModyfikacja only when the incoming value differs from the
 * stored one. NazwaWyswietlana and BankNazwa are rebuilt from the fields on every read, and no
 * setter raises a change for either name.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class HarmonogramLokaty : Encja
    {
        private int _IdHarmonogramLokaty;
        private int _IdGrupaOsob;
        private string _Nazwa;
        private string _Bank;
        //OKRES
        private int _OkresDepozytu;
        private JednostkaDepozytu _JednostkaDepozytu;
        //WYSOKOSC OPROCENTOWANIA
        private decimal _OprocentowanieWSkaliRoku;
        private bool _OprocentowanieStaleWCalymOkresieLokaty;
        //NA KAZDY
        private KapitalizacjaOdsetek _KapitalizacjaOdsetek;
        //KWOTA MINIMALNA PLN
        private decimal _KwotaMinimalna;
        //KWOTA MAKSYMALNA PLN
        private decimal _KwotaMaksymalna;
        //WYMAGANE KONTO OSOBISTE
        private bool _WymaganeKontoOsobisteWTymBanku;
        //MOZLIWOSC WCZESNIEJSZEGO ZERWANIA LOKATY
        private bool _MozliwoscWczesniejszegoZerwaniaLokaty;
        /// <summary>
        /// Kept independently of _MozliwoscWczesniejszegoZerwaniaLokaty; turning that flag off does
        /// not clear this text.
        /// </summary>
        private string _WarunkiWczesniejszegoZerwaniaLokaty;
        //POZOSTALE INFORMACJE
        private string _PozostaleInformacje;
        private string _Komentarz;
        private bool _HarmonogramDodanyPrzezUzytkownika;
        private DateTime _DataDodania;
        private bool _Widocznosc;
        /// <summary>
        /// Builds an unsaved entity: IdHarmonogramLokaty is not copied and stays 0. The initializer
        /// goes through the property setters, so each copied value that differs from its type
        /// default (false, 0, null) calls onPropertyChangedPlusModyfikacja, while values equal to
        /// the default call nothing. A null view throws NullReferenceException on the first read.
        /// </summary>
        public static HarmonogramLokaty UtworzInstancje(IOknoDodajHarmonogramLokatyView widok)
        {
            return new HarmonogramLokaty()
            {
                IdGrupaOsob = widok.IdGrupaOsob,
                Bank = widok.Bank,
                DataDodania = widok.DataDodania,
                HarmonogramDodanyPrzezUzytkownika = widok.HarmonogramDodanyPrzezUzytkownika,
                WymaganeKontoOsobisteWTymBanku = widok.WymaganeKontoOsobisteWTymBanku,
                WarunkiWczesniejszegoZerwaniaLokaty = widok.WarunkiWczesniejszegoZerwaniaLokaty,
                PozostaleInformacje = widok.PozostaleInformacje,
                Komentarz = widok.Komentarz,

                OprocentowanieWSkaliRoku = widok.OprocentowanieWSkaliRoku,
                JednostkaDepozytu = widok.JednostkaDepozytu,
                OprocentowanieStaleWCalymOkresieLokaty = widok.OprocentowanieStaleWCalymOkresieLokaty,
                OkresDepozytu = widok.OkresDepozytu,
                Nazwa = widok.Nazwa,
                KwotaMaksymalna = widok.KwotaMaksymalna,
                KwotaMinimalna = widok.KwotaMinimalna,
                KapitalizacjaOdsetek = widok.KapitalizacjaOdsetek,
                MozliwoscWczesniejszegoZerwaniaLokaty = widok.MozliwoscWczesniejszegoZerwaniaLokaty,
                Widocznosc = widok.Widocznosc,

                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }
        public int IdHarmonogramLokaty
        {
            get { return _IdHarmonogramLokaty; }
            set
            {
                // The guard every setter in this class uses: assigning the value already held
                // returns without calling onPropertyChangedPlusModyfikacja.
                if (_IdHarmonogramLokaty != value)
                {
                    _IdHarmonogramLokaty = value;
                    onPropertyChangedPlusModyfikacja("IdHarmonogramLokaty");
                }
            }
        }
        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }
        public string Nazwa
        {
            get { return _Nazwa; }
            set
            {
                // String inequality compares contents, so an equal string from another instance is
                // a no-op; null and an empty string still count as different.
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja("Nazwa");
                }
            }
        }
        /// <summary>
        /// Example trace: Bank "X", Nazwa "Y", OkresDepozytu 6 and a rate of 0.035 give "X - Y 6{0}
        /// (3.5%)". With a blank bank it becomes "Y 6{0} (3.5%)", and with both blank it starts
        /// directly with the term.
        /// </summary>
        public string NazwaWyswietlana
        {
            get
            {
                var wynik = String.Empty;
                if (!String.IsNullOrWhiteSpace(Bank))
                {
                    // A non-blank bank leads the text and is followed by a space.
                    wynik += String.Format("{0} ", Bank);
                }

                if (!String.IsNullOrWhiteSpace(Nazwa))
                {
                    // The dash goes before the name only when a bank was written first.
                    wynik += String.IsNullOrWhiteSpace(Bank) ? String.Format("{0} ", Nazwa) : String.Format("- {0} ", Nazwa);
                }
                
                // The term is always printed, even when it is 0.
                wynik += String.Format("{0}", OkresDepozytu);
                // Appended as literal text, not a format item, so the result still contains {0}
                // right after the term number and can itself serve as a composite format string.
                wynik += "{0}";

                wynik += " ";

                // The pattern groups thousands and keeps up to eleven decimals with trailing zeros
                // dropped; separators follow the current culture, so 3.5 may appear as 3,5.
                wynik += String.Format("({0:#,##0.###########}%)", OprocentowanieWSkaliRoku * 100);
                
                return wynik;
            }
        }
        public string Bank
        {
            get { return _Bank; }
            set
            {
                if (_Bank != value)
                {
                    _Bank = value;
                    onPropertyChangedPlusModyfikacja("Bank");
                }
            }
        }
        /// <summary>
        /// Reads the fields directly and always includes the dash; a null bank or name is formatted
        /// as empty text, so a missing bank gives " - Y".
        /// </summary>
        public String BankNazwa
        {
            get { return String.Format("{0} - {1}", _Bank, _Nazwa); }
        }
        public int OkresDepozytu
        {
            get { return _OkresDepozytu; }
            set
            {
                if (_OkresDepozytu != value)
                {
                    _OkresDepozytu = value;
                    onPropertyChangedPlusModyfikacja("OkresDepozytu");
                }
            }
        }
        public JednostkaDepozytu JednostkaDepozytu
        {
            get { return _JednostkaDepozytu; }
            set
            {
                if (_JednostkaDepozytu != value)
                {
                    _JednostkaDepozytu = value;
                    onPropertyChangedPlusModyfikacja("JednostkaDepozytu");
                }
            }
        }
        public decimal OprocentowanieWSkaliRoku
        {
            get { return _OprocentowanieWSkaliRoku; }
            set
            {
                // Decimal inequality compares numeric value, so changing 0.05 to 0.050 counts as
                // no change and the old scale is kept.
                if (_OprocentowanieWSkaliRoku != value)
                {
                    _OprocentowanieWSkaliRoku = value;
                    onPropertyChangedPlusModyfikacja("OprocentowanieWSkaliRoku");
                }
            }
        }
        public bool OprocentowanieStaleWCalymOkresieLokaty
        {
            get { return _OprocentowanieStaleWCalymOkresieLokaty; }
            set
            {
                if (_OprocentowanieStaleWCalymOkresieLokaty != value)
                {
                    _OprocentowanieStaleWCalymOkresieLokaty = value;
                    onPropertyChangedPlusModyfikacja("OprocentowanieStaleWCalymOkresieLokaty");
                }
            }
        }
        public KapitalizacjaOdsetek KapitalizacjaOdsetek
        {
            get { return _KapitalizacjaOdsetek; }
            set
            {
                if (_KapitalizacjaOdsetek != value)
                {
                    _KapitalizacjaOdsetek = value;
                    onPropertyChangedPlusModyfikacja("KapitalizacjaOdsetek");
                }
            }
        }
        public decimal KwotaMinimalna
        {
            get { return _KwotaMinimalna; }
            set
            {
                if (_KwotaMinimalna != value)
                {
                    _KwotaMinimalna = value;
                    onPropertyChangedPlusModyfikacja("KwotaMinimalna");
                }
            }
        }
        public decimal KwotaMaksymalna
        {
            get { return _KwotaMaksymalna; }
            set
            {
                // Neither limit setter checks against the other one, so KwotaMinimalna and
                // KwotaMaksymalna are stored exactly as given.
                if (_KwotaMaksymalna != value)
                {
                    _KwotaMaksymalna = value;
                    onPropertyChangedPlusModyfikacja("KwotaMaksymalna");
                }
            }
        }
        public bool WymaganeKontoOsobisteWTymBanku
        {
            get { return _WymaganeKontoOsobisteWTymBanku; }
            set
            {
                if (_WymaganeKontoOsobisteWTymBanku != value)
                {
                    _WymaganeKontoOsobisteWTymBanku = value;
                    onPropertyChangedPlusModyfikacja("WymaganeKontoOsobisteWTymBanku");
                }
            }
        }
        public bool MozliwoscWczesniejszegoZerwaniaLokaty
        {
            get { return _MozliwoscWczesniejszegoZerwaniaLokaty; }
            set
            {
                if (_MozliwoscWczesniejszegoZerwaniaLokaty != value)
                {
                    _MozliwoscWczesniejszegoZerwaniaLokaty = value;
                    onPropertyChangedPlusModyfikacja("MozliwoscWczesniejszegoZerwaniaLokaty");
                }
            }
        }
        public string WarunkiWczesniejszegoZerwaniaLokaty
        {
            get { return _WarunkiWczesniejszegoZerwaniaLokaty; }
            set
            {
                if (_WarunkiWczesniejszegoZerwaniaLokaty != value)
                {
                    _WarunkiWczesniejszegoZerwaniaLokaty = value;
                    onPropertyChangedPlusModyfikacja("WarunkiWczesniejszegoZerwaniaLokaty");
                }
            }
        }
        public string PozostaleInformacje
        {
            get { return _PozostaleInformacje; }
            set
            {
                if (_PozostaleInformacje != value)
                {
                    _PozostaleInformacje = value;
                    onPropertyChangedPlusModyfikacja("PozostaleInformacje");
                }
            }
        }
        public string Komentarz
        {
            get { return _Komentarz; }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }
        public bool HarmonogramDodanyPrzezUzytkownika
        {
            get { return _HarmonogramDodanyPrzezUzytkownika; }
            set
            {
                if (_HarmonogramDodanyPrzezUzytkownika != value)
                {
                    _HarmonogramDodanyPrzezUzytkownika = value;
                    onPropertyChangedPlusModyfikacja("HarmonogramDodanyPrzezUzytkownika");
                }
            }
        }
        public DateTime DataDodania
        {
            get { return _DataDodania; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged.
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }
        public bool Widocznosc
        {
            get { return _Widocznosc; }
            set
            {
                if (_Widocznosc != value)
                {
                    _Widocznosc = value;
                    onPropertyChangedPlusModyfikacja("Widocznosc");
                }
            }
        }
    }
}
