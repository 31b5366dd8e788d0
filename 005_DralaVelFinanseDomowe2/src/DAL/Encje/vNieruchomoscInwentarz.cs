/*
 * Extends a property inventory item with joined display data and with the details of a linked
 * expense: its amount, culture name, currency code and add date. The item's own amount is
 * formatted with the culture named by WalutaNazwaKultury, and the expense amount with the culture
 * named by WydatekWalutaNazwaKultury. Setters pass their property name to the base
 * onPropertyChanged only when the value changes. Code that works through IEncjaPowiazanaZWydatkiem
 * can stamp the modification date and drop the expense link through
 * vWydatek.UsunPowiazanieZWydatkiem.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscInwentarz : NieruchomoscInwentarz, IWaluta, IPosiadamWalute, IEncjaPowiazanaZWydatkiem
    {
        private int _IdGrupaOsob;
        private string _NazwaNieruchomosci;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;
        private string _WalutaSkrot;
        private string _WalutaNazwaKultury;

        /// <summary>
        /// Explicit, set-only interface member that forwards to the inherited DataModyfikacji, so
        /// callers holding only an IEncjaPowiazanaZWydatkiem can stamp the entity.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji { set => DataModyfikacji = value; }

        private string _WydatekWalutaNazwaKultury;
        private DateTime? _WydatekDataDodania;
        private decimal? _WydatekKwota;
        private string _WydatekWalutaSkrot;

        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                // The equality check keeps a repeated assignment of the same id from raising a
                // change notification.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    base.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string NazwaNieruchomosci
        {
            get
            {
                return _NazwaNieruchomosci;
            }
            set
            {
                if (_NazwaNieruchomosci != value)
                {
                    _NazwaNieruchomosci = value;
                    base.onPropertyChanged(nameof(NazwaNieruchomosci));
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
                    base.onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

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
                    base.onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }

        public CultureInfo CultureInfo
        {
            get
            {
                return GetCultureInfo(WalutaNazwaKultury);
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
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    base.onPropertyChanged(nameof(WalutaSkrot));
                    base.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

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
                    base.onPropertyChanged(nameof(WalutaNazwaKultury));
                    // KwotaWyswietlana formats through CultureInfo, which is derived from this
                    // name, so the formatted amount is announced as changed as well.
                    base.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                // With no currency the amount is a plain grouped number, e.g. 2500 shows as
                // "2,500" where the culture groups with commas. Otherwise the currency format of
                // CultureInfo is used.
                if (IdWaluta == null)
                    return string.Format("{0:#,##0.###########}", Kwota);

                return string.Format(CultureInfo, "{0:C}", Kwota);
            }
        }

        public string WydatekWalutaNazwaKultury
        {
            get
            {
                return _WydatekWalutaNazwaKultury;
            }
            set
            {
                if (_WydatekWalutaNazwaKultury != value)
                {
                    _WydatekWalutaNazwaKultury = value;
                    base.onPropertyChanged(nameof(WydatekWalutaNazwaKultury));
                }
            }
        }

        public CultureInfo WydatekCultureInfo
        {
            get
            {
                // Rebuilt on each read from WydatekWalutaNazwaKultury, so it follows that name
                // without caching.
                return GetCultureInfo(WydatekWalutaNazwaKultury);
            }
        }

        public DateTime? WydatekDataDodania
        {
            get
            {
                return _WydatekDataDodania;
            }
            set
            {
                if (_WydatekDataDodania != value)
                {
                    _WydatekDataDodania = value;
                    base.onPropertyChanged(nameof(WydatekDataDodania));
                }
            }
        }

        public decimal? WydatekKwota
        {
            get
            {
                return _WydatekKwota;
            }
            set
            {
                if (_WydatekKwota != value)
                {
                    _WydatekKwota = value;
                    base.onPropertyChanged(nameof(WydatekKwota));
                }
            }
        }

        public string WydatekKwotaWyswietlana
        {
            get
            {
                // Currency format in the expense's culture; string.Format renders a null
                // WydatekKwota as an empty string.
                return string.Format(WydatekCultureInfo, "{0:C}", WydatekKwota);
            }
        }

        public string WydatekWalutaSkrot
        {
            get
            {
                return _WydatekWalutaSkrot;
            }
            set
            {
                if (_WydatekWalutaSkrot != value)
                {
                    _WydatekWalutaSkrot = value;
                    base.onPropertyChanged(nameof(WydatekWalutaSkrot));
                }
            }
        }

        public void UsunPowiazanieZWydatkiem()
        {
            // Delegates to the static vWydatek.UsunPowiazanieZWydatkiem and passes this entity; no
            // field here is changed directly.
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }
    }
}
