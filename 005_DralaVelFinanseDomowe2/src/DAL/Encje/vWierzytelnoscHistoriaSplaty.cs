/*
 * Extends a repayment history row with the parent loan's details needed to show it: group and
 * person names, currency culture and symbol, the lent and due amounts, the borrower and the loan
 * dates. Amount strings use the culture from GetCultureInfo when IdWaluta is set, and a plain
 * grouped number format otherwise. Setters skip unchanged values and announce the display strings
 * that depend on them. The Wierzytelnosc property builds a one-line description of the loan from
 * its id, date, borrower and amounts on first read and keeps it.
 */
using System.ComponentModel;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.Walidacja;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vWierzytelnoscHistoriaSplaty : WierzytelnoscHistoriaSplaty, IWaluta, IPosiadamWalute
    {
        #region Klasa vWierzytelnoscHistoriaSplaty

        #region NazwyKolumnProperty
        #region IdGrupaOsob
        /// <summary>
        /// Pole IdGrupaOsob w bazie danych
        /// </summary>
        [DataMember]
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
                    onPropertyChanged("IdGrupaOsob");
                }
            }
        }
        private int _IdGrupaOsob;
        #endregion
        #region OsobaRobiacaZwrotNazwaWyswietlana

        [DataMember]
        public string OsobaRobiacaZwrotNazwaWyswietlana
        {
            get
            {
                return _OsobaRobiacaZwrotNazwaWyswietlana;
            }
            set
            {
                if (_OsobaRobiacaZwrotNazwaWyswietlana != value)
                {
                    _OsobaRobiacaZwrotNazwaWyswietlana = value;
                    onPropertyChanged("OsobaRobiacaZwrotNazwaWyswietlana");
                }
            }
        }
        private string _OsobaRobiacaZwrotNazwaWyswietlana;

        #endregion
        #region NazwaGrupyOsob

        [DataMember]
        public string NazwaGrupyOsob
        {
            get
            {
                return _NazwaGrupyOsob;
            }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    onPropertyChanged("NazwaGrupyOsob");
                }
            }
        }
        private string _NazwaGrupyOsob;

        #endregion
        #region NazwaOszczednosci
        /// <summary>
        /// Pole NazwaOszczednosci w bazie danych
        /// </summary>
        [DataMember]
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
                    onPropertyChanged("NazwaOszczednosci");
                }
            }
        }
        private string _NazwaOszczednosci;
        #endregion
        #region CultureInfo

        [DataMember]
        public CultureInfo CultureInfo
        {
            get
            {
                // Resolved on each read from WalutaNazwaKultury through GetCultureInfo. All three
                // amount strings in this class format with it.
                return GetCultureInfo(WalutaNazwaKultury);
            }
        }

        #endregion
        #region WalutaSkrot

        [DataMember]
        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged("WalutaSkrot");

                    onPropertyChanged("KwotaZwroconaWyswietlana");

                    onPropertyChanged("KwotaPozyczonaWyswietlana");
                }
            }
        }
        private string _WalutaSkrot;

        #endregion
        #region WalutaNazwaKultury

        [DataMember]
        public string WalutaNazwaKultury
        {
            get
            {
                return _WalutaNazwaKultury;
            }
            set
            {
                if (_WalutaNazwaKultury != value)
                {
                    _WalutaNazwaKultury = value;
                    onPropertyChanged("WalutaNazwaKultury");

                    // CultureInfo is derived from this name, so the returned and lent amount
                    // strings that use it are announced as well.
                    onPropertyChanged("KwotaZwroconaWyswietlana");

                    onPropertyChanged("KwotaPozyczonaWyswietlana");
                }
            }
        }
        private string _WalutaNazwaKultury;

        #endregion
        #region KwotaZwroconaWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaZwroconaWyswietlana
        {
            get
            {
                // The returned amount is formatted with the row's own IdWaluta and CultureInfo;
                // this class has no separate repayment currency.
                if (IdWaluta.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaZwrocona);
                else
                    return string.Format("{0:#,##0.###########}", KwotaZwrocona);
            }
        }

        #endregion
        #region KwotaPozyczona
        /// <summary>
        /// Pole KwotaPozyczona w bazie danych
        /// </summary>
        [DataMember]
        [TypeConverter]		
        public decimal KwotaPozyczona
        {
            set
            {
                if (_KwotaPozyczona != value)
                {
                    _KwotaPozyczona = value;
                    onPropertyChanged("KwotaPozyczona");

                    // KwotaPozyczonaWyswietlana reads this value, so it is announced on change.
                    // The cached Wierzytelnosc text is not rebuilt.
                    onPropertyChanged("KwotaPozyczonaWyswietlana");
                }
            }
            get
            {
                return _KwotaPozyczona;
            }
        }
        private decimal _KwotaPozyczona;
        #endregion

        #region KwotaPozyczonaWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaPozyczonaWyswietlana
        {
            get
            {
                // With a currency id the value uses the currency format of CultureInfo. Otherwise
                // #,##0.########### under the current culture groups thousands and keeps up to
                // eleven decimals, so 2500.75 becomes 2,500.75 with comma grouping.
                if (IdWaluta.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaPozyczona);
                else
                    return string.Format("{0:#,##0.###########}", KwotaPozyczona);
            }
        }

        #endregion

        #region KomuPozyczono
        /// <summary>
        /// Pole KomuPozyczono w bazie danych
        /// </summary>
        [DataMember]
        public string KomuPozyczono
        {
            get
            {
                return _KomuPozyczono;
            }
            set
            {
                if (_KomuPozyczono != value)
                {
                    _KomuPozyczono = value;
                    onPropertyChanged("KomuPozyczono");
                }
            }
        }
        private string _KomuPozyczono;
        #endregion
        #region KwotaDoZwrotu
        /// <summary>
        /// Pole KwotaDoZwrotu w bazie danych
        /// </summary>
        [DataMember]
        public decimal? KwotaDoZwrotu
        {
            get
            {
                return _KwotaDoZwrotu;
            }
            set
            {
                if (_KwotaDoZwrotu != value)
                {
                    _KwotaDoZwrotu = value;
                    onPropertyChanged("KwotaDoZwrotu");

                    onPropertyChanged("KwotaDoZwrotuWyswietlana");
                }
            }
        }
        private decimal? _KwotaDoZwrotu;
        #endregion

        #region KwotaDoZwrotuWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaDoZwrotuWyswietlana
        {
            get
            {
                // Null, not an empty string, when no amount to repay is recorded.
                if (KwotaDoZwrotu == null)
                    return null;

                if (IdWaluta.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaDoZwrotu);
                else
                    return string.Format("{0:#,##0.###########}", KwotaDoZwrotu);
            }
        }

        #endregion

        #region WierzytelnoscDataDodania
        /// <summary>
        /// Pole WierzytelnoscDataDodania w bazie danych
        /// </summary>
        [DataMember]
        public DateTime WierzytelnoscDataDodania
        {
            get
            {
                return _WierzytelnoscDataDodania;
            }
            set
            {
                if (_WierzytelnoscDataDodania != value)
                {
                    _WierzytelnoscDataDodania = value;
                    onPropertyChanged("WierzytelnoscDataDodania");
                }
            }
        }
        private DateTime _WierzytelnoscDataDodania;
        #endregion
        #region WierzytelnoscDataPozyczenia
        /// <summary>
        /// Pole WierzytelnoscDataPozyczenia w bazie danych
        /// </summary>
        [DataMember]
        public DateTime? WierzytelnoscDataPozyczenia
        {
            get
            {
                return _WierzytelnoscDataPozyczenia;
            }
            set
            {
                if (_WierzytelnoscDataPozyczenia != value)
                {
                    _WierzytelnoscDataPozyczenia = value;
                    onPropertyChanged("WierzytelnoscDataPozyczenia");
                }
            }
        }
        private DateTime? _WierzytelnoscDataPozyczenia;
        #endregion
        #endregion
        #region AutomatycznePolaDodatkowe

        public int ID
        {
            // Returns the parent loan's id under a general name.
            get { return IdWierzytelnosc; }
        }

        [DataMember]
        [IgnorePropertyBazaDanych]
        public string Wierzytelnosc
        {
            get
            {
                // Built only on first read and then cached, so later changes to the fields it uses
                // are not reflected. It should be read only after the row is filled.
                if (_Wierzytelnosc == null)
                {
                    // The id is zero-padded to four digits, so 42 becomes 0042 and 12345 stays
                    // 12345. The markers {0} to {4} are written literally and are not filled in by
                    // this class.
                    _Wierzytelnosc = "{0} " + IdWierzytelnosc.ToString("D4");
                    _Wierzytelnosc += " {1} ";
                    // The lending date is preferred and the creation date is the fallback. Only
                    // the date part is shown, in the current culture's short date pattern.
                    if (WierzytelnoscDataPozyczenia != null)
                        _Wierzytelnosc += WierzytelnoscDataPozyczenia.Value.Date.ToShortDateString();
                    else
                        _Wierzytelnosc += WierzytelnoscDataDodania.Date.ToShortDateString();
                    _Wierzytelnosc += " {2} ";
                    _Wierzytelnosc += KomuPozyczono;
                    _Wierzytelnosc += ", {3} ";
                    _Wierzytelnosc += KwotaPozyczonaWyswietlana;
                    // The due amount is appended only when it is set and differs from the lent
                    // amount. For id 7, lent 500 and due 550, the text is {0} 0007 {1}, the date,
                    // {2}, the borrower, then {3} with 500 formatted and {4} with 550 formatted.
                    // With due 500 or no due amount, the part from {4} on is left out.
                    if (KwotaDoZwrotu != null && KwotaDoZwrotu != KwotaPozyczona)
                    {
                        _Wierzytelnosc += ", {4} ";
                        _Wierzytelnosc += KwotaDoZwrotuWyswietlana;
                    }
                }
                return _Wierzytelnosc;
            }
        }
        private string _Wierzytelnosc;
        #endregion
        #endregion
    }
}
