/*
 * Abstract base entity for a balance snapshot of a savings or debt resource after one operation.
 * The constructor fixes whether the snapshot is for savings or debt. UtworzInstancje picks the
 * matching concrete subclass from the resource's RodzajPlatnosci. Amounts and the period name are
 * formatted with a CultureInfo resolved lazily from NazwaKultury. IdEncja reads the key of the
 * linked entity according to its runtime type.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.Wspolne;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class BazowyStan : Encja, IPosiadamWalute
    {
        #region FUNKCJE

        public static BazowyStan UtworzInstancje(Oszczednosc zasobFinansowy)
        {
            // Only the Oszczednosc value yields StanOszczednosci, and any other value yields
            // StanDlugu. The new instance has no other fields filled in. A null argument throws
            // NullReferenceException when RodzajPlatnosci is read.
            if (zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc)
            {
                var stan = new StanOszczednosci();
                return stan;
            }
            var stanDlugu = new StanDlugu();
            return stanDlugu;
        }

        #endregion FUNKCJE

        #region WŁAŚCIWOŚCI

        private CultureInfo _CultureInfo;

        private decimal _KwotaOperacji;

        private TypEncjiPowiazanej _TypEncjiPowiazanejZeStanem;

        private string _Komentarz;

        private string _OsobaNazwaWyswietlana;

        private string _NazwaOszczednosci;

        public int IdWaluta
        {
            get { return _IdWaluta; }
            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int _IdWaluta;

        public CultureInfo CultureInfo
        {
            get
            {
                // The culture is resolved from NazwaKultury on the first read and then kept.
                // Changing NazwaKultury afterwards does not clear it, so later formatting keeps
                // using the first culture resolved.
                if (_CultureInfo == null)
                {
                    _CultureInfo = GetCultureInfo(NazwaKultury);
                }
                return _CultureInfo;
            }
        }

        private string _WalutaSkrot;

        /// <summary>
        /// Zdenormalizowany skrot symbolu waluty w jakiej zapisany jest wydatek. W bazie danych dane pobierane z tabeli "rWaluty" UZWAGA w polu [Skrot]
        /// </summary>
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
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _NazwaKultury;

        /// <summary>
        /// Zdenormalizowana nazwa kultury w jakiej zapisany jest wydatek. W bazie danych dane pobierane z tabeli "rWaluty" w polu [NazwaKultury]
        /// </summary>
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
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private DateTime _DataDodania;

        public DateTime DataDodania
        {
            get
            {
                return _DataDodania;
            }
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public int RokZNazwyOkresu
        {
            get { return DataDodania.Year; }
        }

        public string NazwaOkresuDoAnaliz
        {
            // The result is the year, the two-digit month and the full month name in the record's
            // culture. For example, a date in the third month of year Y under en-US gives "Y (03)
            // March".
            get { return string.Format("{0} ({1}) {2}", DataDodania.Year, DataDodania.Month.ToString("D2"), DataDodania.ToString("MMMM", CultureInfo)); }
        }

        private decimal _SaldoPoOperacji;

        public decimal SaldoPoOperacji
        {
            get
            {
                return _SaldoPoOperacji;
            }
            set
            {
                if (_SaldoPoOperacji != value)
                {
                    _SaldoPoOperacji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string SaldoPoOperacjiWyswietlane
        {
            get
            {
                // "C" is the currency format of the resolved culture. For example, 1234.5 under
                // en-US gives "$1,234.50".
                return string.Format(CultureInfo, "{0:C}", SaldoPoOperacji);
            }
        }

        public decimal KwotaOperacji
        {
            get
            {
                return _KwotaOperacji;
            }
            set
            {
                if (_KwotaOperacji != value)
                {
                    _KwotaOperacji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string KwotaPoOperacjiWyswietlana
        {
            get
            {
                // Despite its name, this formats KwotaOperacji, the operation amount, rather than
                // the balance after the operation.
                return string.Format(CultureInfo, "{0:C}", KwotaOperacji);
            }
        }

        public TypEncjiPowiazanej TypEncjiPowiazanejZeStanem
        {
            get
            {
                return _TypEncjiPowiazanejZeStanem;
            }
            set
            {
                if (_TypEncjiPowiazanejZeStanem != value)
                {
                    _TypEncjiPowiazanejZeStanem = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string TypEncjiPowiazanejZeStanemStr
        {
            // Enum ToString returns the member name, or the number itself when the stored value
            // matches no defined member.
            get { return _TypEncjiPowiazanejZeStanem.ToString(); }
        }

        /// <summary>
        /// This auto-property calls no change notification. IdEncja depends on it being set to one
        /// of the supported view types.
        /// </summary>
        public Encja EncjaPowiazanaZeStanem { get; set; }

        public string Komentarz
        {
            get
            {
                return _Komentarz;
            }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja();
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
                    onPropertyChangedPlusModyfikacja();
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
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public int IdEncja
        {
            get
            {
                // The type checks run in order and the first match supplies the key. An unlisted
                // type throws NotSupportedException. A null linked entity fails every check and
                // reaches the GetType call, which throws NullReferenceException.
                if (EncjaPowiazanaZeStanem is vWydatek)
                    return (EncjaPowiazanaZeStanem as vWydatek).IdWydatek;
                else if (EncjaPowiazanaZeStanem is vPrzychod)
                    return (EncjaPowiazanaZeStanem as vPrzychod).IdPrzychod;
                else if (EncjaPowiazanaZeStanem is vHistoriaPrzelewowOszczednosci)
                    return (EncjaPowiazanaZeStanem as vHistoriaPrzelewowOszczednosci).IdHistoriaPrzelewow;
                else if (EncjaPowiazanaZeStanem is vLokata)
                    return (EncjaPowiazanaZeStanem as vLokata).IdLokata;
                else if (EncjaPowiazanaZeStanem is vKorekta)
                    return (EncjaPowiazanaZeStanem as vKorekta).IdKorektaOszczednosci;
                else if (EncjaPowiazanaZeStanem is vWierzytelnosc)
                    return (EncjaPowiazanaZeStanem as vWierzytelnosc).IdWierzytelnosc;
                else if (EncjaPowiazanaZeStanem is vWierzytelnoscHistoriaSplaty)
                    return (EncjaPowiazanaZeStanem as vWierzytelnoscHistoriaSplaty).IdWierzytelnoscHistoriaSplaty;
                else if (EncjaPowiazanaZeStanem is vDlug)
                    return (EncjaPowiazanaZeStanem as vDlug).IdDlug;
                else if (EncjaPowiazanaZeStanem is vOszczednosc)
                    return (EncjaPowiazanaZeStanem as vOszczednosc).IdOszczednosc;
                else if (EncjaPowiazanaZeStanem is vHistoriaZlecenStalych)
                    return ((EncjaPowiazanaZeStanem as vHistoriaZlecenStalych).IdHistoriaZlecenStalych);
                else
                    throw new NotSupportedException(string.Format("Nieobsługiwany typ encji powiązanej ze stanem: '{0}'", this.EncjaPowiazanaZeStanem.GetType()));
            }
        }

        /// <summary>
        /// The field is protected, so subclasses can assign it directly without going through the
        /// setter and its onPropertyChangedPlusModyfikacja call.
        /// </summary>
        protected int _IdZasobFinansowy;

        public int IdZasobFinansowy
        {
            get
            {
                return _IdZasobFinansowy;
            }
            set
            {
                if (_IdZasobFinansowy != value)
                {
                    _IdZasobFinansowy = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// This auto-property carries no change notification, unlike the fields with explicit
        /// setters.
        /// </summary>
        public string DodatkowaInformacja { get; set; }

        private OszczednosAlboDlug _Rodzaj;

        public OszczednosAlboDlug Rodzaj
        {
            // The property is read-only and its value comes only from the constructor.
            get { return this._Rodzaj; }
        }

        public decimal SaldoZMinusem
        {
            get
            {
                // Savings balances are returned unchanged, while debt balances are forced to be
                // non-positive. For example, a debt balance of 500 or -500 gives -500, and a
                // savings balance of -20 stays -20.
                if (_Rodzaj == OszczednosAlboDlug.Oszczednosc)
                    return SaldoPoOperacji;

                return (-1) * Math.Abs(SaldoPoOperacji);
            }
        }

        #endregion WŁAŚCIWOŚCI

        public BazowyStan(OszczednosAlboDlug rodzaj)
            : base()
        {
            // Rodzaj is assigned here and has no setter, so the savings-or-debt nature is fixed
            // for the object's life.
            _Rodzaj = rodzaj;
        }
    }
}
