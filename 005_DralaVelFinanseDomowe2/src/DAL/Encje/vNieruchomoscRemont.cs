/*
 * Extends a property renovation with joined display data, a reminder date that is hidden once a
 * follow-up renovation exists, and the details of a linked expense. Setters pass their property
 * name to the base onPropertyChanged only when the value changes. The expense amount is formatted
 * with a culture resolved from WydatekWalutaNazwaKultury on every read. Through
 * IEncjaPowiazanaZWydatkiem, callers can stamp DataModyfikacji and have vWydatek remove the
 * expense link.
 */
using System;
using System.Globalization;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscRemont : NieruchomoscRemont, IEncjaPowiazanaZWydatkiem
    {
        private int _IdGrupaOsob;
        private string _NazwaNieruchomosci;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;

        /// <summary>
        /// Explicit set-only interface member that forwards to the inherited DataModyfikacji; it
        /// can be reached only through an IEncjaPowiazanaZWydatkiem reference.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji { set => DataModyfikacji = value; }

        private string _WydatekWalutaNazwaKultury;
        private DateTime? _WydatekDataDodania;
        private decimal? _WydatekKwota;
        private string _WydatekWalutaSkrot;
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
                // Comparing first avoids a notification when the same id is assigned again.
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

        public DateTime? DataPrzypomnieniaWyswietlana
        {
            get
            {
                // Once IdNastepnyWykonanyRemont is set, the reminder is no longer shown: the
                // getter returns null even if DataPrzypomnienia holds a date. Without that id, the
                // stored date is returned as it is, null included.
                if (IdNastepnyWykonanyRemont.HasValue)
                    return null;

                return DataPrzypomnienia;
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
                // Resolved from WydatekWalutaNazwaKultury on each read; nothing is cached.
                return GetCultureInfo(WydatekWalutaNazwaKultury);
            }
        }

        public DateTime? WydatekDataDodania
        {
            get
            {
                return _WydatekDataDodania;
            }
            // WydatekDataDodania is only stored and announced; no other property here reads it.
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
            // Passes this entity to the static vWydatek.UsunPowiazanieZWydatkiem; no field here is
            // changed directly.
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }
    }
}
