/*
 * Holds the shared state of a recurring standing order and works out when it should next run.
 * Properties that mirror stored columns raise onPropertyChangedPlusModyfikacja when their value
 * changes, while the derived run count and last/next run dates raise plain onPropertyChanged. The
 * static helpers take a history of past runs: ObliczIloscWykonan counts the rows carrying this
 * order's id, PobierzDateWykonaniaOstatniegoZlecenieTegoTypu picks the latest of them, and
 * ObliczDateWykonaniaNastepnegoZlecenieTegoTypu first checks whether the order can still run. If
 * it can, it advances from the last run with a per-frequency private method or, when nothing has
 * run yet, derives a first date from DataRozpoczecia, with billing-period dates resolved through
 * the supplied MenadzerOkresow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class BazoweZlecenieStale : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        #region Fields

        /// <summary>
        /// Key matched against IdZlecenieStale on history and transfer rows when counting runs and
        /// finding the last run.
        /// </summary>
        int _IdZlecenieStale;
        int _IdOszczednosc;
        int? _IdOszczednoscNa;
        int _IdOsoba;
        /// <summary>
        /// Drives both ZlecenieWykonywaneCyklicznie and the choice of date rule in
        /// dataWykonaniaNastepnegoZlecenia.
        /// </summary>
        Czestotliwosc _Czestotliwosc;
        int _IdWaluta;
        string _Nazwa;
        decimal _Kwota;
        DateTime _DataRozpoczecia;
        DateTime? _DataZakonczenia;
        /// <summary>
        /// Only consulted as an end condition when _DataZakonczenia is null, because
        /// KoniecZleceniaStalego gives the end date priority.
        /// </summary>
        int? _LiczbaPowtorzenZleceniaStalego;
        bool _Aktywne;
        string _Komentarz;
        string _Tagi;
        bool _WykluczZAnaliz;
        bool _AktualizujAutomatycznieOszczednosc;
        string _NumerTransakcji;
        /// <summary>
        /// Has two meanings depending on _Czestotliwosc: the day number within a billing period for
        /// OkreslonyDzienOkresuRozliczeniowego, and the step in days for CoOkreslonaLiczbeDni.
        /// </summary>
        int? _DzienOkresuRozliczeniowego;
        TypZleceniaStalego _TypZleceniaStalego;
        string _KolumnaString1;
        string _KolumnaString2;
        string _KolumnaString3;
        string _KolumnaString4;
        string _KolumnaString5;
        string _KolumnaString6;
        string _KolumnaString7;
        string _KolumnaString8;
        decimal? _KolumnaFloat1;
        decimal? _KolumnaFloat2;
        decimal? _KolumnaFloat3;
        decimal? _KolumnaFloat4;
        decimal? _KolumnaFloat5;
        decimal? _KolumnaFloat6;
        decimal? _KolumnaFloat7;
        decimal? _KolumnaFloat8;


        /// <summary>
        /// These four fields hold derived, non-column values; their setters below do not use the
        /// modification-marking notification.
        /// </summary>
        List<vZlecenieStaleNadplata> _Nadplaty;
        int _IloscWykonan;
        DateTime? _DataWykonaniaOstatniegoZlecenieTegoTypu;
        DateTime? _DataWykonaniaNastepnegoZleceniaTegoTypu;
        #endregion Fields

        #region Propeties

        /// <summary>
        /// Every column-backed setter in this region follows the same pattern: assigning the value
        /// already held raises no notification, and a different value is stored first and then
        /// announced with onPropertyChangedPlusModyfikacja.
        /// </summary>
        public int IdZlecenieStale
        {
            get { return _IdZlecenieStale; }
            set
            {
                if (_IdZlecenieStale != value)
                {
                    _IdZlecenieStale = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdZlecenieStale));
                }
            }
        }
        public int IdOszczednosc
        {
            get { return _IdOszczednosc; }
            set
            {
                if (_IdOszczednosc != value)
                {
                    _IdOszczednosc = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOszczednosc));
                }
            }
        }
        public int? IdOszczednoscNa
        {
            get { return _IdOszczednoscNa; }
            set
            {
                if (_IdOszczednoscNa != value)
                {
                    _IdOszczednoscNa = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOszczednoscNa));
                }
            }
        }
        public int IdOsoba
        {
            get { return _IdOsoba; }
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOsoba));
                }
            }
        }
        public Czestotliwosc Czestotliwosc
        {
            get { return _Czestotliwosc; }
            set
            {
                if (_Czestotliwosc != value)
                {
                    _Czestotliwosc = value;
                    onPropertyChangedPlusModyfikacja(nameof(Czestotliwosc));
                }
            }
        }
        /// <summary>
        /// Informuje czy zlecenie jest wykonywane cyklicznie.
        /// </summary>
        public bool ZlecenieWykonywaneCyklicznie
        {
            // Splits the frequencies into two groups: Nigdy and UruchamianeRecznie give false, and
            // every other listed value gives true. A frequency added to the enum but not listed
            // here throws NotSupportedException, so new values must be placed in one of the
            // groups.
            get
            {
                switch (_Czestotliwosc)
                {
                    case Czestotliwosc.Nigdy:
                    case Czestotliwosc.UruchamianeRecznie:
                        return false;
                    case Czestotliwosc.CoDziennie:
                    case Czestotliwosc.CoDziennieZWyjatkiemSobotNiedziel:
                    case Czestotliwosc.CoTydzien:
                    case Czestotliwosc.CoMiesiac:
                    case Czestotliwosc.CoDwaMiesiace:
                    case Czestotliwosc.CoKwartal:
                    case Czestotliwosc.CoPolRoku:
                    case Czestotliwosc.CoRok:
                    case Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego:
                    case Czestotliwosc.CoDwaTygodnie:
                    case Czestotliwosc.CoOkreslonaLiczbeDni:
                    case Czestotliwosc.CoDziennieZWyjatkiemNiedziel:
                        return true;
                    default:
                        throw new NotSupportedException($"klasa: BazoweZlecenieStale, właściwość: Czestotliwosc. Nieobsługiwana częstotliwość {_Czestotliwosc}.");
                }
            }
        }
        public int IdWaluta
        {
            get { return _IdWaluta; }
            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdWaluta));
                }
            }
        }
        public string Nazwa
        {
            get { return _Nazwa; }
            set
            {
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja(nameof(Nazwa));
                }
            }
        }
        public decimal Kwota
        {
            get { return _Kwota; }
            set
            {
                if (_Kwota != value)
                {
                    _Kwota = value;
                    onPropertyChangedPlusModyfikacja(nameof(Kwota));
                }
            }
        }
        public DateTime DataRozpoczecia
        {
            get { return _DataRozpoczecia; }
            set
            {
                if (_DataRozpoczecia != value)
                {
                    _DataRozpoczecia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataRozpoczecia));
                }
            }
        }

        /// <summary>
        /// Reads the display name from whichever derived view type this instance is; the default
        /// branch treats anything that is neither a vZlecenieStaleWydatek nor a
        /// vZlecenieStalePrzychod as a vZlecenieStalePrzelewu.
        /// </summary>
        internal string GetOsobaNazwaWyswietlana()
        {
            switch (this)
            {
                case vZlecenieStaleWydatek X:
                    return X.OsobaNazwaWyswietlana;
                case vZlecenieStalePrzychod X:
                    return X.OsobaNazwaWyswietlana;
                default:
                    return (this as vZlecenieStalePrzelewu).OsobaNazwaWyswietlana;
            }
        }
        /// <summary>
        /// Uses the same type dispatch as GetOsobaNazwaWyswietlana, returning IdGrupaOsob from the
        /// matching derived view type.
        /// </summary>
        internal int GetIdGrupaOsob()
        {
            switch (this)
            {
                case vZlecenieStaleWydatek X:
                    return X.IdGrupaOsob;
                case vZlecenieStalePrzychod X:
                    return X.IdGrupaOsob;
                default:
                    return (this as vZlecenieStalePrzelewu).IdGrupaOsob;
            }
        }
        public DateTime? DataZakonczenia
        {
            get { return _DataZakonczenia; }
            set
            {
                if (_DataZakonczenia != value)
                {
                    _DataZakonczenia = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataZakonczenia));
                }
            }
        }
        public int? LiczbaPowtorzenZleceniaStalego
        {
            get { return _LiczbaPowtorzenZleceniaStalego; }
            set
            {
                if (_LiczbaPowtorzenZleceniaStalego != value)
                {
                    _LiczbaPowtorzenZleceniaStalego = value;
                    onPropertyChangedPlusModyfikacja(nameof(LiczbaPowtorzenZleceniaStalego));
                }
            }
        }
        public KoniecZleceniaStalego KoniecZleceniaStalego
        {
            // The checks run in order, so an order with both an end date and a repeat count
            // reports DataKoncowa and the count is ignored; with neither set it runs without end.
            get
            {
                if (_DataZakonczenia != null)
                {
                    return KoniecZleceniaStalego.DataKoncowa;
                }
                else if (_LiczbaPowtorzenZleceniaStalego != null)
                {
                    return KoniecZleceniaStalego.IloscPowtorzen;
                }
                else
                {
                    return KoniecZleceniaStalego.Nieskonczonosc;
                }
            }
        }
        public bool Aktywne
        {
            get { return _Aktywne; }
            set
            {
                if (_Aktywne != value)
                {
                    _Aktywne = value;
                    onPropertyChangedPlusModyfikacja(nameof(Aktywne));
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
                    onPropertyChangedPlusModyfikacja(nameof(Komentarz));
                }
            }
        }
        public string Tagi
        {
            get { return _Tagi; }
            set
            {
                if (_Tagi != value)
                {
                    _Tagi = value;
                    onPropertyChangedPlusModyfikacja(nameof(Tagi));
                }
            }
        }
        public bool WykluczZAnaliz
        {
            get { return _WykluczZAnaliz; }
            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja(nameof(WykluczZAnaliz));
                }
            }
        }
        public bool AktualizujAutomatycznieOszczednosc
        {
            get { return _AktualizujAutomatycznieOszczednosc; }
            set
            {
                if (_AktualizujAutomatycznieOszczednosc != value)
                {
                    _AktualizujAutomatycznieOszczednosc = value;
                    onPropertyChangedPlusModyfikacja(nameof(AktualizujAutomatycznieOszczednosc));
                }
            }
        }
        public string NumerTransakcji
        {
            get { return _NumerTransakcji; }
            set
            {
                if (_NumerTransakcji != value)
                {
                    _NumerTransakcji = value;
                    onPropertyChangedPlusModyfikacja(nameof(NumerTransakcji));
                }
            }
        }
        public int? DzienOkresuRozliczeniowego
        {
            get { return _DzienOkresuRozliczeniowego; }
            set
            {
                if (_DzienOkresuRozliczeniowego != value)
                {
                    _DzienOkresuRozliczeniowego = value;
                    onPropertyChangedPlusModyfikacja(nameof(DzienOkresuRozliczeniowego));
                }
            }
        }
        public TypZleceniaStalego TypZleceniaStalego
        {
            get { return _TypZleceniaStalego; }
            set
            {
                if (_TypZleceniaStalego != value)
                {
                    _TypZleceniaStalego = value;
                    onPropertyChangedPlusModyfikacja(nameof(TypZleceniaStalego));
                }
            }
        }
        public string KolumnaString1
        {
            get { return _KolumnaString1; }
            set
            {
                if (_KolumnaString1 != value)
                {
                    _KolumnaString1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString1));
                }
            }
        }
        public string KolumnaString2
        {
            get { return _KolumnaString2; }
            set
            {
                if (_KolumnaString2 != value)
                {
                    _KolumnaString2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString2));
                }
            }
        }
        public string KolumnaString3
        {
            get { return _KolumnaString3; }
            set
            {
                if (_KolumnaString3 != value)
                {
                    _KolumnaString3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString3));
                }
            }
        }
        public string KolumnaString4
        {
            get { return _KolumnaString4; }
            set
            {
                if (_KolumnaString4 != value)
                {
                    _KolumnaString4 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString4));
                }
            }
        }
        public string KolumnaString5
        {
            get { return _KolumnaString5; }
            set
            {
                if (_KolumnaString5 != value)
                {
                    _KolumnaString5 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString5));
                }
            }
        }
        public string KolumnaString6
        {
            get { return _KolumnaString6; }
            set
            {
                if (_KolumnaString6 != value)
                {
                    _KolumnaString6 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString6));
                }
            }
        }
        public string KolumnaString7
        {
            get { return _KolumnaString7; }
            set
            {
                if (_KolumnaString7 != value)
                {
                    _KolumnaString7 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString7));
                }
            }
        }
        public string KolumnaString8
        {
            get { return _KolumnaString8; }
            set
            {
                if (_KolumnaString8 != value)
                {
                    _KolumnaString8 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString8));
                }
            }
        }
        public decimal? KolumnaFloat1
        {
            get { return _KolumnaFloat1; }
            set
            {
                if (_KolumnaFloat1 != value)
                {
                    _KolumnaFloat1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat1));
                }
            }
        }
        public decimal? KolumnaFloat2
        {
            get { return _KolumnaFloat2; }
            set
            {
                if (_KolumnaFloat2 != value)
                {
                    _KolumnaFloat2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat2));
                }
            }
        }
        public decimal? KolumnaFloat3
        {
            get { return _KolumnaFloat3; }
            set
            {
                if (_KolumnaFloat3 != value)
                {
                    _KolumnaFloat3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat3));
                }
            }
        }
        public decimal? KolumnaFloat4
        {
            get { return _KolumnaFloat4; }
            set
            {
                if (_KolumnaFloat4 != value)
                {
                    _KolumnaFloat4 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat4));
                }
            }
        }
        public decimal? KolumnaFloat5
        {
            get { return _KolumnaFloat5; }
            set
            {
                if (_KolumnaFloat5 != value)
                {
                    _KolumnaFloat5 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat5));
                }
            }
        }
        public decimal? KolumnaFloat6
        {
            get { return _KolumnaFloat6; }
            set
            {
                if (_KolumnaFloat6 != value)
                {
                    _KolumnaFloat6 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat6));
                }
            }
        }
        public decimal? KolumnaFloat7
        {
            get { return _KolumnaFloat7; }
            set
            {
                if (_KolumnaFloat7 != value)
                {
                    _KolumnaFloat7 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat7));
                }
            }
        }
        public decimal? KolumnaFloat8
        {
            get { return _KolumnaFloat8; }
            set
            {
                if (_KolumnaFloat8 != value)
                {
                    _KolumnaFloat8 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat8));
                }
            }
        }

        /// <summary>
        /// Replaces the list reference without raising any change notification; the inequality test
        /// compares references, not contents.
        /// </summary>
        public List<vZlecenieStaleNadplata> Nadplaty
        {
            get { return _Nadplaty; }
            set
            {
                if (value != _Nadplaty)
                {
                    _Nadplaty = (value);
                }
            }
        }

        public bool JestNadplata
        {
            // Builds the filtered and sorted list on every read just to test whether it is empty.
            get { return ZwrocNadplatyNierozliczone().Count > 0; }
        }

        /// <summary>
        /// WARTOŚĆ WŁAŚCIWOŚCI NULL ZNACZY ŻE ZLECENIE NIE MA OKREŚLONEJ DATY NASTĘPNEGO WYKONANIA.
        /// </summary>
        public int? IloscDniDoWykonania
        {
            // Compares calendar days only, so times of day are ignored; a next run dated two days
            // from today gives 2, today gives 0, and a date already passed gives a negative
            // number.
            get
            {
                if (DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue)
                {
                    return ((DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date - DateTime.Now.Date).Days);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Derived value set from outside after counting history rows; it notifies with plain
        /// onPropertyChanged, unlike the column-backed properties above.
        /// </summary>
        public int IloscWykonan
        {
            get { return _IloscWykonan; }
            set
            {
                if (_IloscWykonan != value)
                {
                    _IloscWykonan = value;
                    onPropertyChanged(nameof(IloscWykonan));
                }
            }
        }
        /// <summary>
        /// Derived last-run date, notified without the modification variant.
        /// </summary>
        public DateTime? DataWykonaniaOstatniegoZlecenieTegoTypu
        {
            get { return _DataWykonaniaOstatniegoZlecenieTegoTypu; }
            set
            {
                if (_DataWykonaniaOstatniegoZlecenieTegoTypu != value)
                {
                    _DataWykonaniaOstatniegoZlecenieTegoTypu = value;
                    onPropertyChanged(nameof(DataWykonaniaOstatniegoZlecenieTegoTypu));
                }
            }
        }
        /// <summary>
        /// Derived next-run date; IloscDniDoWykonania reads it and returns null when it is empty.
        /// </summary>
        public DateTime? DataWykonaniaNastepnegoZleceniaTegoTypu
        {
            get { return _DataWykonaniaNastepnegoZleceniaTegoTypu; }
            set
            {
                if (_DataWykonaniaNastepnegoZleceniaTegoTypu != value)
                {
                    _DataWykonaniaNastepnegoZleceniaTegoTypu = value;
                    onPropertyChanged(nameof(DataWykonaniaNastepnegoZleceniaTegoTypu));
                }
            }
        }
        #endregion Propeties
        #region Methods

        /// <summary>
        /// Switches on this instance's own frequency but passes the zlecenieStale argument to the
        /// rules that need its day setting; the only caller in this class passes the same object as
        /// both. Nigdy and UruchamianeRecznie have no branch and throw, so callers must screen them
        /// out first, as ObliczDateWykonaniaNastepnegoZlecenieTegoTypu does via
        /// ZlecenieWykonywaneCyklicznie.
        /// </summary>
        DateTime dataWykonaniaNastepnegoZlecenia(BazoweZlecenieStale zlecenieStale, DateTime dataWykonaniaOstatniegoZlecenieTegoTypu, MenadzerOkresow menadzerOkresow)
        {
            switch (_Czestotliwosc)
            {
                case Czestotliwosc.CoDziennie:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennie(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoDziennieZWyjatkiemSobotNiedziel:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennieZWyjatkiemSobotNiedziel(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoDziennieZWyjatkiemNiedziel:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennieZWyjatkiemNiedziel(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoTydzien:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoTydzien(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoDwaTygodnie:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDwaTygodnie(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoMiesiac:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoMiesiac(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoDwaMiesiace:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDwaMiesiace(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoKwartal:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoKwartal(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoPolRoku:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoPolRoku(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoRok:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoRok(dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.CoOkreslonaLiczbeDni:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscCoOkreslonaLiczbeDni(zlecenieStale, dataWykonaniaOstatniegoZlecenieTegoTypu);
                case Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego:
                    return dataWykonaniaNastepnegoZleceniaCzestotliwoscOkreslonyDzienOkresuRozliczeniowego(zlecenieStale, dataWykonaniaOstatniegoZlecenieTegoTypu, menadzerOkresow);
                default:
                    throw new NotSupportedException($"klasa: BazoweZlecenieStale, właściwość: Czestotliwosc. Nieobsługiwana częstotliwość '{_Czestotliwosc}'.");
            }
        }

        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscOkreslonyDzienOkresuRozliczeniowego(BazoweZlecenieStale zlecenieStale, DateTime dataWykonaniaOstatniegoZlecenieTegoTypu, MenadzerOkresow menadzerOkresow)
        {
            // Finds the billing period that covers the last run, then the range of that period
            // containing the date; Item1 of the range is turned into a start date with
            // PrzedzialCzasowy.
            var okres = menadzerOkresow.OkresPasujacyDoDaty(dataWykonaniaOstatniegoZlecenieTegoTypu, null);
            var przedzialOkresuDlaDaty = okres.PrzedzialOkresuDlaDaty(dataWykonaniaOstatniegoZlecenieTegoTypu);
            DateTime poczatekOkresuKtoregoDniemJestZlecenieStale = okres.PrzedzialCzasowy(przedzialOkresuDlaDaty.Item1);
            // The target day is counted from the period start, so day 1 is the start itself; with
            // DzienOkresuRozliczeniowego 3 and a start on the 10th, the target is the 12th. A null
            // day setting, or a null order, falls back to day 1.
            DateTime kalendarioweJakPowinnoWykonacSieZlecenieStale = poczatekOkresuKtoregoDniemJestZlecenieStale.AddDays((zlecenieStale?.DzienOkresuRozliczeniowego ?? 1) - 1);
            // If the target day in the current period already lies on or before the last run, this
            // period's run is over, so the result moves to the next period, which starts at Item2
            // of the range.
            if (kalendarioweJakPowinnoWykonacSieZlecenieStale <= dataWykonaniaOstatniegoZlecenieTegoTypu)
            {
                poczatekOkresuKtoregoDniemJestZlecenieStale = przedzialOkresuDlaDaty.Item2;
                // Here the full day number is added to Item2 with no minus one, so with day 3 the
                // result is three days after Item2.
                return poczatekOkresuKtoregoDniemJestZlecenieStale.AddDays(zlecenieStale?.DzienOkresuRozliczeniowego ?? 1);
            }
            else
            {
                // The target is still ahead of the last run, so the order is due again within the
                // same period.
                return kalendarioweJakPowinnoWykonacSieZlecenieStale;
            }
        }

        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoRok(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // AddYears keeps the day and month; a last run on 29 February lands on 28 February of
            // a non-leap year.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddYears(1);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoPolRoku(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // AddMonths clamps to the end of a shorter month, so 31 August becomes 28 or 29
            // February, and later steps start from that clamped day.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddMonths(6);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoKwartal(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Three calendar months, with the same end-of-month clamping as the other month-based
            // rules.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddMonths(3);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDwaMiesiace(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Two calendar months from the last run, clamped to the target month's length.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddMonths(2);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoMiesiac(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // One calendar month from the last run; because each step starts from the previous
            // run, a run on 31 January gives 28 or 29 February, and the run after that falls on
            // the 28th or 29th of March.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddMonths(1);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoTydzien(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Fixed seven-day step, so the weekday of the last run is kept.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(7);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDwaTygodnie(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Fixed fourteen-day step, keeping the weekday of the last run.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(14);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennieZWyjatkiemSobotNiedziel(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Moves one day forward, then pushes a weekend result to Monday: from Friday the next
            // day is Saturday, which gains two days to become Monday; from Saturday the next day
            // is Sunday, which gains one day.
            DateTime kolejnaData = dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(1);
            if (kolejnaData.DayOfWeek == DayOfWeek.Saturday)
            {
                kolejnaData = kolejnaData.AddDays(2);
            }
            else if (kolejnaData.DayOfWeek == DayOfWeek.Sunday)
            {
                kolejnaData = kolejnaData.AddDays(1);
            }
            return kolejnaData;
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennieZWyjatkiemNiedziel(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Only Sunday is skipped: a last run on Saturday gives Sunday, which is moved on one
            // day to Monday, while Saturday itself remains a valid run day.
            DateTime kolejnaData = dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(1);
            if (kolejnaData.DayOfWeek == DayOfWeek.Sunday)
            {
                kolejnaData = kolejnaData.AddDays(1);
            }
            return kolejnaData;
        }
        //Wydatki/Przychody - Zlecenia stałe-wykonaj co N dni
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoOkreslonaLiczbeDni(BazoweZlecenieStale zlecenieStale, DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // DzienOkresuRozliczeniowego serves as the step N here; with 10 a run on the 1st gives
            // the 11th, and a null setting falls back to a one-day step.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(zlecenieStale.DzienOkresuRozliczeniowego ?? 1);
        }
        private DateTime dataWykonaniaNastepnegoZleceniaCzestotliwoscCoDziennie(DateTime dataWykonaniaOstatniegoZlecenieTegoTypu)
        {
            // Plain next calendar day with no weekday skipping.
            return dataWykonaniaOstatniegoZlecenieTegoTypu.AddDays(1);
        }

        /// <summary>
        /// Counts every history row whose IdZlecenieStale equals this order's id; rows belonging to
        /// other orders are ignored, and a null order or null history gives 0.
        /// </summary>
        internal static int ObliczIloscWykonan(BazoweZlecenieStale zlecenieStale, IEnumerable<HistoriaZlecenStalych> historiaZlecenStalych)
        {
            int result = 0;//domyślnie nie było żadnego wykonania

            if (zlecenieStale != null && historiaZlecenStalych != null)
            {
                result = historiaZlecenStalych.Where(w => w.IdZlecenieStale == zlecenieStale.IdZlecenieStale).Count();
            }
            return result;
        }

        /// <summary>
        /// Same count for savings transfers; rows with no IdZlecenieStale never match, and null
        /// inputs give 0.
        /// </summary>
        internal static int ObliczIloscWykonan(BazoweZlecenieStale zlecenieStale, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci)
        {
            int result = 0;//domyślnie nie było żadnego wykonania

            if (zlecenieStale != null && historiaPrzelewowOszczednosci != null)
            {
                result = historiaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale.HasValue && w.IdZlecenieStale.Value == zlecenieStale.IdZlecenieStale).Count();
            }

            return result;
        }

        internal static DateTime? ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(BazoweZlecenieStale zlecenieStale, IEnumerable<HistoriaZlecenStalych> historiaZlecenStalych, MenadzerOkresow menadzerOkresow)
        {


            // Null order, Nigdy or UruchamianeRecznie all yield no next date; this guard also
            // keeps dataWykonaniaNastepnegoZlecenia from reaching its throwing default branch.
            if (zlecenieStale == null || zlecenieStale.ZlecenieWykonywaneCyklicznie == false)
            {
                return null;//to zlecenie nie jest wykonywane cyklicznie
            }

            // The count comes from the IloscWykonan property, not from the history passed in, so
            // it reflects whatever was last assigned there; with a limit of 12 and 12 recorded
            // runs, no further date is produced.
            if (zlecenieStale.KoniecZleceniaStalego == KoniecZleceniaStalego.IloscPowtorzen && zlecenieStale.IloscWykonan >= zlecenieStale.LiczbaPowtorzenZleceniaStalego)
            {
                return null;//ilosc cykli (wykonań/rozliczeń)została wypełniona
            }

            // The end date is compared by calendar day with today, so an order ending today still
            // gets a next date, while one that ended yesterday does not.
            if (zlecenieStale.KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa
                && (!zlecenieStale.DataZakonczenia.HasValue || zlecenieStale.DataZakonczenia.Value.Date < DateTime.Now.Date)
                )
            {
                return null; //data końcowa jest określona a jest z przeszłości
            }


            DateTime result;
            // With a recorded run, the next date is stepped from it; without one, the first date
            // comes from DataRozpoczecia.
            var dataWykonaniaOstatniegoZlecenieTegoTypu = PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(zlecenieStale, historiaZlecenStalych);
            if (dataWykonaniaOstatniegoZlecenieTegoTypu.HasValue)
            {
                result = zlecenieStale.dataWykonaniaNastepnegoZlecenia(zlecenieStale, dataWykonaniaOstatniegoZlecenieTegoTypu.Value , menadzerOkresow);
            }
            else
            {
                // For billing-period orders with no runs yet, the first date is the configured day
                // within the period covering DataRozpoczecia; here Item1 of the range is used
                // directly as the period start.
                if (zlecenieStale.Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego && zlecenieStale.DzienOkresuRozliczeniowego.HasValue)
                {
                    var kiedyMogloByćPierwszeWykonanieZS = menadzerOkresow.OkresPasujacyDoDaty(zlecenieStale.DataRozpoczecia, null);
                    var przedzialCzasowyCzasPowstaniaZS = kiedyMogloByćPierwszeWykonanieZS.PrzedzialOkresuDlaDaty(zlecenieStale.DataRozpoczecia);
                    DateTime poczatekOkresuKtoregoDniemJestZlecenieStale = przedzialCzasowyCzasPowstaniaZS.Item1;
                    DateTime kalendarioweJakPowinnoWykonacSieZlecenieStale = poczatekOkresuKtoregoDniemJestZlecenieStale.AddDays(zlecenieStale.DzienOkresuRozliczeniowego.Value - 1);
                    // The test is strict, so a target day that falls exactly on the start date is
                    // kept as the first run, whereas the later-run rule rolls over on equality
                    // because a run on that date has already happened.
                    if (kalendarioweJakPowinnoWykonacSieZlecenieStale < zlecenieStale.DataRozpoczecia)
                    {
                        //wyliczony dzień na którym powinno wykonać sie zlecenie stałe jest przed datą założenia zlecenia stałego
                        //to znaczy że pierwsze wykonanie powinno być przypisane do następnego okresu rozliczeniowego i dniu tam zdefiniowanym
                        poczatekOkresuKtoregoDniemJestZlecenieStale = przedzialCzasowyCzasPowstaniaZS.Item2;
                        result = poczatekOkresuKtoregoDniemJestZlecenieStale.AddDays(zlecenieStale.DzienOkresuRozliczeniowego.Value);
                    }
                    else
                    {
                        // Target day is on or after the start date, so it becomes the first run
                        // within the starting period.
                        result = kalendarioweJakPowinnoWykonacSieZlecenieStale;
                    }
                }
                else
                {
                    // Every other frequency, and a billing-period order without a day setting,
                    // first runs on DataRozpoczecia itself.
                    result = zlecenieStale.DataRozpoczecia;
                }
            }

            // This check compares full date-time values, unlike the earlier check, which compared
            // calendar days with today; a computed date later than DataZakonczenia means the order
            // has no further run.
            if (zlecenieStale.KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa && zlecenieStale.DataZakonczenia != null && result > zlecenieStale.DataZakonczenia)
            {
                return null; // wyliczona data wykonania wypada po dacie zakończenia zlecenia
            }
            return result;
        }
        /// <summary>
        /// Adapts savings-transfer history to HistoriaZlecenStalych rows, copying the order id,
        /// using the transfer id as the history id and the transfer date as the run date, and
        /// skipping rows without an order id. A null history returns null here, while the other
        /// overload with null history treats the order as never run.
        /// </summary>
        internal static DateTime? ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(BazoweZlecenieStale zlecenieStale, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci, MenadzerOkresow menadzerOkresow)
        {
            if (historiaPrzelewowOszczednosci != null)
            {
                // ToList materialises the projection once, so the history helpers enumerate a
                // fixed list rather than re-projecting on each pass.
                return ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(zlecenieStale, historiaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale.HasValue).Select(s => new HistoriaZlecenStalych() { IdZlecenieStale = s.IdZlecenieStale.Value, IdHistoriaZlecenStalych = s.IdHistoriaPrzelewow, DataWykonaniaZlecenia = s.DataPrzelewu }).ToList(), menadzerOkresow);
            }
            else
            {
                return null;
            }
        }
        internal static DateTime? PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(BazoweZlecenieStale zlecenieStale, IEnumerable<HistoriaZlecenStalych> historiaZlecenStalych)
        {
            DateTime? result = null;
            // Counting first means a null order or null history returns null without the query
            // below ever running.
            var ilosWykonan = ObliczIloscWykonan(zlecenieStale, historiaZlecenStalych);
            if (ilosWykonan > 0)
            {
                // OrderBy is stable, so when several runs share the same latest date, Last returns
                // the one that came last in the input.
                var historiaWykonanZS = historiaZlecenStalych.Where(w => w.IdZlecenieStale == zlecenieStale.IdZlecenieStale).OrderBy(w => w.DataWykonaniaZlecenia).Last();
                result = historiaWykonanZS.DataWykonaniaZlecenia;
            }
            return result;
        }
        internal static DateTime? PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(BazoweZlecenieStale zlecenieStale, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci)
        {
            DateTime? result = null;
            // Same approach for transfers: count first, then take the latest DataPrzelewu among
            // rows tied to this order.
            var ilosWykonan = ObliczIloscWykonan(zlecenieStale, historiaPrzelewowOszczednosci);

            if (ilosWykonan > 0)
            {
                // Rows without IdZlecenieStale are excluded again here, since the count above only
                // guarantees that at least one matching row exists.
                var historiaWykonanZS = historiaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale.HasValue && w.IdZlecenieStale.Value == zlecenieStale.IdZlecenieStale).OrderBy(w => w.DataPrzelewu).Last();

                result = historiaWykonanZS.DataPrzelewu;
            }

            return result;
        }

        public List<vZlecenieStaleNadplata> ZwrocNadplatyNierozliczone()
        {
            // Keeps only overpayments not marked as settled, newest DataDodania first and, on
            // equal dates, highest IdNadplata first. A null list gives a new empty list, and every
            // call returns a new list, so adding or removing items on the result leaves _Nadplaty
            // unchanged.
            return _Nadplaty?.Where(w => !w.Rozliczona).OrderByDescending(o => o.DataDodania).ThenByDescending(t => t.IdNadplata).ToList() ?? new List<vZlecenieStaleNadplata>();
        }
        #endregion Methods
    }
}
