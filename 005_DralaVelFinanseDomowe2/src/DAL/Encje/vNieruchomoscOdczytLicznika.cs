/*
 * Abstract base for a property's meter readings, extended with joined display data, linked-expense
 * details and billing-period data. UtworzNowy maps a TypLicznika to the matching subclass, and
 * that subclass's constructor stores the type. Setting NazwaOkresu derives RokZNazwyOkresu from
 * the name and the reading's year. NazwaOkresuDoAnaliz is built lazily from the year,
 * NrOkresuWRoku and the name, and stays cached until either period setter clears it.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public abstract class vNieruchomoscOdczytLicznika : NieruchomoscOdczytLicznika, IPosiadamWalute, IEncjaPowiazanaZWydatkiem
    {
        private int _IdGrupaOsob;
        private string _NazwaNieruchomosci;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;
        private string _WydatekWalutaNazwaKultury;
        private DateTime? _WydatekDataDodania;
        private decimal? _WydatekKwota;
        private string _WydatekWalutaSkrot;
        private string _NazwaOkresu;
        private int _RokZNazwyOkresu;
        private int _NrOkresuWRoku=0;
        /// <summary>
        /// Cache for NazwaOkresuDoAnaliz, where null marks it as stale. A null result from the
        /// builder is therefore rebuilt on every read.
        /// </summary>
        private string _NazwaOkresuDoAnaliz;

        internal static vNieruchomoscOdczytLicznika UtworzNowy(TypLicznika typLicznika)
        {
            // Each listed meter type yields its own subclass; any other value throws
            // NotImplementedException, which names that value.
            switch (typLicznika)
            {
                case TypLicznika.Woda:
                    return new vNieruchomoscOdczytLicznikaWody();
                case TypLicznika.Prad:
                    return new vNieruchomoscOdczytLicznikaPradu();
                case TypLicznika.Gaz:
                    return new vNieruchomoscOdczytLicznikaGazu();
                case TypLicznika.Cieplo:
                    return new vNieruchomoscOdczytLicznikaCiepla();
                default:
                    throw new NotImplementedException($"Nieobsługiwany typ licznika '{typLicznika}'");
            }
        }


        /// <summary>
        /// Set-only explicit interface member that writes the inherited DataModyfikacji for code
        /// holding only an IEncjaPowiazanaZWydatkiem.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji { set => DataModyfikacji = value; }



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

        public string OdczytWyswietlany
        {
            get
            {
                // The reading with grouped digits and trailing zero decimals dropped, then a space
                // and the unit for this meter type; e.g. 1234.50 with unit u gives "1,234.5 u"
                // where the culture groups with commas.
                return $"{Odczyt:#,##0.###########} {UstawieniaNieruchomosci.JednostkaOdczytu(TypLicznika)}";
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
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }

        public string NazwaOkresu
        {
            get
            {
                return _NazwaOkresu;
            }

            set
            {
                // Only a real change recomputes the year, so assigning the same name again keeps
                // the year taken from the earlier DataOdczytu.
                if (_NazwaOkresu != value)
                {
                    _NazwaOkresu = value;
                    // The year is taken at the moment the name is set, with DataOdczytu.Year as
                    // the second argument, so DataOdczytu should hold its final value first.
                    // Changing DataOdczytu later does not update RokZNazwyOkresu.
                    _RokZNazwyOkresu = MenadzerOkresow.PobierzRokZNazwyOkresu(value, DataOdczytu.Year);
                    // Drops the cached analysis name, because it was built from the old name and
                    // year.
                    _NazwaOkresuDoAnaliz = null;
                    onPropertyChanged(nameof(NazwaOkresu));
                }
            }
        }

        public int RokZNazwyOkresu
        {
            get
            {
                return _RokZNazwyOkresu;
            }
        }

        public int NrOkresuWRoku
        {
            get
            {
                return _NrOkresuWRoku;
            }
            // There is no equality check and no notification: every assignment stores the number
            // and invalidates the cached analysis name.
            set
            {
                _NrOkresuWRoku = value;
                _NazwaOkresuDoAnaliz = null;
            }
        }

        public string NazwaOkresuDoAnaliz
        {
            get
            {
                // Built on the first read after a reset from RokZNazwyOkresu, NrOkresuWRoku and
                // NazwaOkresu, then reused until NazwaOkresu or NrOkresuWRoku changes.
                if (_NazwaOkresuDoAnaliz == null)
                {
                    _NazwaOkresuDoAnaliz = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(RokZNazwyOkresu, NrOkresuWRoku, NazwaOkresu);
                }

                return _NazwaOkresuDoAnaliz;
            }
        }
        /// <summary>
        /// Plain auto-property that starts as an empty string; assigning it raises no change
        /// notification.
        /// </summary>
        public string WalutaSkrot { get; set; } = string.Empty;
    }
}
