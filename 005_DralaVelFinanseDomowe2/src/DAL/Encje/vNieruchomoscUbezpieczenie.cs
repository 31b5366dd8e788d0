/*
 * Extends a property insurance policy with joined display data, the details of a linked expense,
 * and a countdown to the policy's end date. Setters pass their property name to the base
 * onPropertyChanged only when the value changes. IloscDniDoKonca is computed on each read from
 * DataDo, InformujGdyKoniec and the local clock, so its value moves with the calendar day but
 * raises no notification.
 */
using System;
using System.Globalization;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscUbezpieczenie : NieruchomoscUbezpieczenie, IEncjaPowiazanaZWydatkiem
    {
        private string _NazwaNieruchomosci;
        private int _IdGrupaOsob;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;
        private string _WydatekWalutaNazwaKultury;
        private DateTime? _WydatekDataDodania;
        private decimal? _WydatekKwota;
        private string _WydatekWalutaSkrot;

        /// <summary>
        /// Set-only explicit interface member that writes the inherited DataModyfikacji for callers
        /// holding only an IEncjaPowiazanaZWydatkiem.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji { set => DataModyfikacji = value; }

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

        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                // The comparison keeps a repeated assignment of the same id from raising a
                // notification.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    base.onPropertyChanged(nameof(IdGrupaOsob));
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
                // Rebuilt from WydatekWalutaNazwaKultury on each read; nothing is cached.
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
                // Currency format in the expense's culture; a null WydatekKwota gives an empty
                // string.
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
            // Passes this entity to the static vWydatek.UsunPowiazanieZWydatkiem; nothing here
            // changes directly.
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }

        public int? IloscDniDoKonca
        {
            get
            {
                // There is no countdown when the policy has no end date or when end-of-policy
                // alerts are switched off.
                if (DataDo == null || !InformujGdyKoniec)
                    return null;

                // Both dates are cut to midnight, so the difference is a whole number of days and
                // Floor leaves it unchanged. For example, a DataDo three days ahead at 18:00 gives
                // 3, a DataDo of today gives 0, and yesterday gives -1. Because DateTime.Now is
                // used, the local time zone sets the day boundary.
                return (int)Math.Floor((DataDo.Value.Date - DateTime.Now.Date).TotalDays);
            }
        }
    }
}
