/*
 * Adds display data to the correction entity Korekta: currency abbreviation, culture name, person
 * group, person display name and savings name. It also exposes two read-only strings that format
 * the correction size and the amount before correction as currency. These strings are computed on
 * every read with the culture resolved from NazwaKultury, so nothing is stored for them. Instead,
 * the WalutaSkrot and NazwaKultury setters raise change notifications for both strings.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vKorekta.
    /// </summary>
    public class vKorekta : Korekta, IWaluta, IPosiadamWalute
    {
        private string _WalutaSkrot;
        private string _NazwaKultury;

        private int _IdGrupaOsob;
        private string _OsobaNazwaWyswietlana;

        private string _NazwaOszczednosci;

        /// <summary>
        /// Resolved through GetCultureInfo on every read rather than cached, so it always follows
        /// the current NazwaKultury.
        /// </summary>
        public CultureInfo CultureInfo
        {
            get
            {
                return this.GetCultureInfo(this.NazwaKultury);
            }
        }

        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                // Besides its own name, announces both formatted strings, so views bound to them
                // re-read the text.
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    this.onPropertyChanged("WalutaSkrot");
                    this.onPropertyChanged("WielkoscKorektyWyswietlana");
                    this.onPropertyChanged("KwotaPrzedKorektaWyswietlana");
                }
            }
        }

        public string NazwaKultury
        {
            get
            {
                return _NazwaKultury;
            }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    this.onPropertyChanged("NazwaKultury");
                    this.onPropertyChanged("WielkoscKorektyWyswietlana");
                    this.onPropertyChanged("KwotaPrzedKorektaWyswietlana");
                }
            }
        }

        /// <summary>
        /// The {0:C} format takes the currency symbol, the number of decimals and the separators
        /// from the resolved culture's number format. For example, 12.5 shows as 12,50 zł under
        /// pl-PL.
        /// </summary>
        public string WielkoscKorektyWyswietlana
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.WielkoscKorekty);
            }
        }

        public string KwotaPrzedKorektaWyswietlana
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.KwotaPrzedKorekta);
            }
        }

        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    this.onPropertyChanged("IdGrupaOsob");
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
                    this.onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }

        public string NazwaOszczednosci
        {
            get
            {
                return _NazwaOszczednosci;
            }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    this.onPropertyChanged("NazwaOszczednosci");
                }
            }
        }
    }
}
