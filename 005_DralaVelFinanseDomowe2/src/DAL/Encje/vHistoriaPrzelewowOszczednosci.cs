/*
 * Transfer history row between two savings, carrying display names, the source and destination
 * currencies and a period name. The amount is formatted in the source culture,
 * WalutaZNazwaKultury, and WalutaSkrot also reports the source abbreviation. Setting NazwaOkresu
 * parses the year and clears the cached NazwaOkresuDoAnaliz; setting NrOkresuWRoku clears it too.
 * The cache is rebuilt on the next read from the year, the period number and the name.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using System.Globalization;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vHistoriaPrzelewowOszczednosci : HistoriaPrzelewowOszczednosci, IGrupaOsob, IPosiadamWalute
    {
        /// <summary>
        /// Dodatkowy Indentyfikator używany do grupowania Osób.
        /// </summary>
        private int _IdGrupaOsob;
        /// <summary>
        /// Wewnętrzna nazwa grupy Oszczędności i Długów.
        /// </summary>
        private string _NazwaGrupy;

        /// <summary>
        /// Nazwa oszczędności.
        /// </summary>
        private string _NazwaOszczednosciZ;
        /// <summary>
        /// Nazwa oszczędności.
        /// </summary>
        private string _NazwaOszczednosciNa;

        /// <summary>
        /// Skrót nazwy waluty.
        /// </summary>
        private string _WalutaZSkrot;
        /// <summary>
        /// Unikalna nazwa kultury zdefiniowana dla .NET.
        /// </summary>
        private string _WalutaZNazwaKultury;

        /// <summary>
        /// Skrót nazwy waluty.
        /// </summary>
        private string _WalutaNaSkrot;
        /// <summary>
        /// Unikalna nazwa kultury zdefiniowana dla .NET.
        /// </summary>
        private string _WalutaNaNazwaKultury;

        /// <summary>
        /// Wyświetlana nazwa odbiornika płatności podczas operacji wydatków oraz nazwa źródła płatności dla operacji przychodów (imię + jednoliterowy przyrostek nazwiska, lub pseudonim serwisu).
        /// </summary>
        private string _OsobaNazwaWyswietlana;

        /// <summary>
        /// Ciąg znaków zawierający nazwę okresu w formacie RRRRDDD - gdzie RRRR to pole roku, a DDD to pole nazwy okresu.
        /// </summary>
        private string _NazwaOkresu;
        /// <summary>
        /// Pole roku do którego należy określony okres.
        /// </summary>
        private int _RokZNazwyOkresu;
        /// <summary>
        /// Zwraca kolejne miesiące roku. Jeśli okres nie należy do żadnego miesiąca to wartość tego pola wynosi 0 (np.dla kwartału).
        /// </summary>
        private int _NrOkresuWRoku;

        /// <summary>
        /// Cache for NazwaOkresuDoAnaliz; null means it must be rebuilt, so both setters that feed
        /// it reset it to null.
        /// </summary>
        private string _NazwaOkresuDoAnaliz;

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    this.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
        public string NazwaGrupy
        {
            get { return _NazwaGrupy; }
            set
            {
                if (_NazwaGrupy != value)
                {
                    _NazwaGrupy = value;
                    this.onPropertyChanged(nameof(NazwaGrupy));
                }
            }
        }
        public string NazwaOszczednosciZ
        {
            get { return _NazwaOszczednosciZ; }
            set
            {
                if (_NazwaOszczednosciZ != value)
                {
                    _NazwaOszczednosciZ = value;
                    this.onPropertyChanged(nameof(NazwaOszczednosciZ));
                }
            }
        }
        public string NazwaOszczednosciNa
        {
            get { return _NazwaOszczednosciNa; }
            set
            {
                if (_NazwaOszczednosciNa != value)
                {
                    _NazwaOszczednosciNa = value;
                    this.onPropertyChanged(nameof(NazwaOszczednosciNa));
                }
            }
        }

        /// <summary>
        /// Built on each read from the source culture name; the destination culture is used for no
        /// formatting here.
        /// </summary>
        public CultureInfo CultureInfo { get => this.GetCultureInfo(this.WalutaZNazwaKultury); }

        public string WalutaZSkrot
        {
            get { return _WalutaZSkrot; }
            set
            {
                if (_WalutaZSkrot != value)
                {
                    _WalutaZSkrot = value;
                    this.onPropertyChanged(nameof(WalutaZSkrot));
                    // The formatted amount depends on the source currency, so it is announced
                    // together with it.
                    this.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string WalutaZNazwaKultury
        {
            get { return _WalutaZNazwaKultury; }
            set
            {
                if (_WalutaZNazwaKultury != value)
                {
                    _WalutaZNazwaKultury = value;
                    this.onPropertyChanged(nameof(WalutaZNazwaKultury));
                    this.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                // A missing amount gives null rather than an empty string; otherwise currency
                // format, e.g. 250 under an en-US source culture gives $250.00.
                if (!this.KwotaPrzelewu.HasValue)
                    return null;
                else
                    return string.Format(this.CultureInfo, "{0:C}", this.KwotaPrzelewu.Value);
            }
        }

        /// <summary>
        /// Destination currency setters notify only themselves, since KwotaWyswietlana uses only
        /// the source culture.
        /// </summary>
        public string WalutaNaSkrot
        {
            get { return _WalutaNaSkrot; }
            set
            {
                if (_WalutaNaSkrot != value)
                {
                    _WalutaNaSkrot = value;
                    this.onPropertyChanged(nameof(WalutaNaSkrot));
                }
            }
        }
        public string WalutaNaNazwaKultury
        {
            get { return _WalutaNaNazwaKultury; }
            set
            {
                if (_WalutaNaNazwaKultury != value)
                {
                    _WalutaNaNazwaKultury = value;
                    this.onPropertyChanged(nameof(WalutaNaNazwaKultury));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    this.onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Read-only alias of IdZlecenieStale; it is null whenever IdZlecenieStale is null.
        /// </summary>
        public int? ID
        {
            get { return IdZlecenieStale; }
        }
        
        public string NazwaOkresu
        {
            get { return _NazwaOkresu; }
            set
            {
                // An equal name changes nothing: the year is not re-parsed and the cached analysis
                // name is kept.
                if (_NazwaOkresu != value)
                {
                    _NazwaOkresu = value;
                    // The year is derived here once, so RokZNazwyOkresu stays in step with
                    // NazwaOkresu; it has no setter of its own.
                    _RokZNazwyOkresu = wyciagRokZNazwyOkresu(value);
                    // Clearing the cache makes NazwaOkresuDoAnaliz rebuild with the new name and
                    // year on its next read.
                    _NazwaOkresuDoAnaliz = null;
                    this.onPropertyChanged(nameof(NazwaOkresu));
                }
            }
        }

        public int RokZNazwyOkresu { get => _RokZNazwyOkresu; }
        /// <summary>
        /// No equality check and no notification: every assignment, even of the same value, clears
        /// the cache.
        /// </summary>
        public int NrOkresuWRoku
        {
            get { return _NrOkresuWRoku; }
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
                // Built lazily through MenadzerOkresow.ZlozNazweOkresuDlaAnaliz, and the stored
                // result is reused until NazwaOkresu or NrOkresuWRoku changes. If the builder
                // returns null, the call repeats on each read.
                if (_NazwaOkresuDoAnaliz == null)
                    _NazwaOkresuDoAnaliz = BLL.OkresyRozliczeniowe.MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(this.RokZNazwyOkresu, this.NrOkresuWRoku, NazwaOkresu);

                return _NazwaOkresuDoAnaliz;
            }
        }
        /// <summary>
        /// Expression-bodied alias of WalutaZSkrot, so the transfer reports the source currency as
        /// its currency.
        /// </summary>
        public string WalutaSkrot => this.WalutaZSkrot;
    }
}
