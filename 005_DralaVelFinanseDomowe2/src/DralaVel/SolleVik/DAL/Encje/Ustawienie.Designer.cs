namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    using System;
    using System.Linq;

    /// <summary>
    /// Ustawienia programu dla danego uwytkownika.
    /// </summary>
    public class Ustawienie : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        private int _IdOsoba;

        private int _IdWaluta;

        private bool _PrzyciagajOknoDoKrawedziEkranu;

        private bool _InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci;

        private bool _PokazPanelEdycjiKatWydatkow;

        private bool _PokazPanelEdycjiKatPrzychodow;

        private global::System.String _UstawieniaTabeliWydatki;

        private global::System.String _UstawieniaTabeliPrzychody;

        private global::System.String _UstawieniaTabeliOszczednosci;

        private global::System.String _UstawieniaTabeliDlugi;

        private global::System.String _UstawieniaKontrolkiPulpit;

        private global::System.String _UstawieniaAnaliz;

        private global::System.String _OstatniaAnalizaXML;

        private global::System.String _UstawieniaOknaWydatkiXML;

        private global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna _UstawieniaOknaWydatki;

        private global::System.Boolean _ZresetujUstawieniaOknaWydatki;

        private global::System.String _UstawieniaOknaPrzychodyXML;

        private global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna _UstawieniaOknaPrzychody;

        private global::System.Boolean _ZresetujUstawieniaOknaPrzychody;

        private global::System.String _UstawieniaOknaWydatkiWieleKatXML;

        private global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna _UstawieniaOknaWydatkiWieleKat;

        private global::System.Boolean _ZresetujUstawieniaOknaWydatkiWieleKat;

        private global::System.String _UstawieniaTabeliAktywa;

        private global::System.String _UstawieniaTabeliWierzytelnosci;

        private global::System.String _UstawieniaKontrolkiTrendOszczedzania;

        private bool _PokazujAlerty;

        private bool _PokazNaglowek;

        private global::System.String _KonfiguracjaPrzyciskowSkrotow;

        private string _KonfiguracjaGourceXML;

        private global::DralaVel.FinanseDomowe2.BLL.Gource.KonfiguracjaGource _KonfiguracjaGource;

        private global::System.String _KonfiguracjaModulowXML;

        private global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean> _KonfiguracjaModulow;

        private global::System.String _UstawieniaTabeliZleceniaStaleWydatki;

        private global::System.String _UstawieniaTabeliZleceniaStalePrzychody;

        private global::System.String _WybranaZakladkaWydatkow;

        private global::System.String _WybranaZakladkaPrzychodow;

        private TrybDodawaniaWydatku _TrybDodawaniaWydatku;

        private global::DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodloKursowWalut _ZrodloKursowWalut;

        private global::System.String _UstawieniaKontrolkiKosztyPojazdow;

        private global::System.String _UstawieniaKontrolkiNieruchomosci;

        private global::System.String _UstawieniaTabeliMiejscaWydatkow;

        private global::System.String _UstawieniaTabeliMiejscaPrzychodow;

        private global::System.String _UstawieniaTabeliOsoby;

        private global::System.String _UstawieniaTabeliHistoriaOperacji;

        private global::System.String _UstawieniaTabeliHistoriaPrzelewow;

        private global::System.String _UstawieniaTabeliHistoriaSplatWierzytelnosci;

        private global::System.String _UstawieniaTabeliHistoriaZlecenStalych;

        private global::System.String _UstawieniaTabeliKorekty;

        private global::System.String _UstawieniaTabeliLokaty;

        private global::System.String _UstawieniaTabeliMojeAnalizy;

        private global::System.String _UstawieniaKontrolkiNadchodzaceWydatki;

        private global::System.String _UstawieniaKontrolkiNadchodzacePrzychody;

        public int IdOsoba
        {
            get => _IdOsoba;
            set
            {
                if (_IdOsoba != value) { _IdOsoba = value; onPropertyChangedPlusModyfikacja(nameof(IdOsoba)); }
            }
        }

        public int IdWaluta
        {
            get => _IdWaluta;
            set
            {
                if (_IdWaluta != value) { _IdWaluta = value; onPropertyChangedPlusModyfikacja(nameof(IdWaluta)); }
            }
        }

        private bool _SprawdzajPolozenieBazyDanych = true;
        public bool SprawdzajPolozenieBazyDanych
        {
            get => _SprawdzajPolozenieBazyDanych;
            set
            {
                if (_SprawdzajPolozenieBazyDanych != value)
                { _SprawdzajPolozenieBazyDanych = value; onPropertyChangedPlusModyfikacja(nameof(SprawdzajPolozenieBazyDanych)); }
            }
        }

        public bool PrzyciagajOknoDoKrawedziEkranu
        {
            get => _PrzyciagajOknoDoKrawedziEkranu;
            set
            {
                if (_PrzyciagajOknoDoKrawedziEkranu != value) { _PrzyciagajOknoDoKrawedziEkranu = value; onPropertyChangedPlusModyfikacja(nameof(PrzyciagajOknoDoKrawedziEkranu)); }
            }
        }

        private bool _PokazujPlanowaneWydatkiWWydatkach = true;
        public bool PokazujPlanowaneWydatkiWWydatkach
        {
            get => _PokazujPlanowaneWydatkiWWydatkach;
            set { if (_PokazujPlanowaneWydatkiWWydatkach != value) { _PokazujPlanowaneWydatkiWWydatkach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujPlanowaneWydatkiWWydatkach)); } }
        }

        private bool _PokazujPlanowanePrzychodyWPrzychodach = true;
        public bool PokazujPlanowanePrzychodyWPrzychodach
        {
            get => _PokazujPlanowanePrzychodyWPrzychodach;
            set { if (_PokazujPlanowanePrzychodyWPrzychodach != value) { _PokazujPlanowanePrzychodyWPrzychodach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujPlanowanePrzychodyWPrzychodach)); } }
        }
        private bool _PokazujZleceniaStaleWydatkowWWydatkach = true;
        public bool PokazujZleceniaStaleWydatkowWWydatkach
        {
            get => _PokazujZleceniaStaleWydatkowWWydatkach;
            set { if (_PokazujZleceniaStaleWydatkowWWydatkach != value) { _PokazujZleceniaStaleWydatkowWWydatkach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZleceniaStaleWydatkowWWydatkach)); } }
        }
        private bool _PokazujZleceniaStalePrzychodowWPrzychodach = true;
        public bool PokazujZleceniaStalePrzychodowWPrzychodach
        {
            get => _PokazujZleceniaStalePrzychodowWPrzychodach;
            set { if (_PokazujZleceniaStalePrzychodowWPrzychodach != value) { _PokazujZleceniaStalePrzychodowWPrzychodach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZleceniaStalePrzychodowWPrzychodach)); } }
        }
        private bool _PokazujLokatyWOszczednosciach = true;
        public bool PokazujLokatyWOszczednosciach
        {
            get => _PokazujLokatyWOszczednosciach;
            set { if (_PokazujLokatyWOszczednosciach != value) { _PokazujLokatyWOszczednosciach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujLokatyWOszczednosciach)); } }
        }
        public int CzasPokazywaniaPowiadomienia { get; set; } = 60000;

        private bool _PokazujPlanowaneWydatkiWTerminarzu = true;
        public bool PokazujPlanowaneWydatkiWTerminarzu { get => _PokazujPlanowaneWydatkiWTerminarzu; set { if (_PokazujPlanowaneWydatkiWTerminarzu != value) { _PokazujPlanowaneWydatkiWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujPlanowaneWydatkiWTerminarzu)); } } }
        private bool _PokazujPlanowanePrzychodyWTerminarzu = true; public bool PokazujPlanowanePrzychodyWTerminarzu { get => _PokazujPlanowanePrzychodyWTerminarzu; set { if (_PokazujPlanowanePrzychodyWTerminarzu != value) { _PokazujPlanowanePrzychodyWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujPlanowanePrzychodyWTerminarzu)); } } }
        private bool _PokazujZleceniaStaleWydatkowWTerminarzu = true; public bool PokazujZleceniaStaleWydatkowWTerminarzu { get => _PokazujZleceniaStaleWydatkowWTerminarzu; set { if (_PokazujZleceniaStaleWydatkowWTerminarzu != value) { _PokazujZleceniaStaleWydatkowWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZleceniaStaleWydatkowWTerminarzu)); } } }
        private bool _PokazujZleceniaStalePrzychodowWTerminarzu = true; public bool PokazujZleceniaStalePrzychodowWTerminarzu { get => _PokazujZleceniaStalePrzychodowWTerminarzu; set { if (_PokazujZleceniaStalePrzychodowWTerminarzu != value) { _PokazujZleceniaStalePrzychodowWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZleceniaStalePrzychodowWTerminarzu)); } } }
        private bool _PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu = true; public bool PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu { get => _PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu; set { if (_PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu != value) { _PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu)); } } }
        private bool _PokazujKoniecLokatyWTerminarzu = true; public bool PokazujKoniecLokatyWTerminarzu { get => _PokazujKoniecLokatyWTerminarzu; set { if (_PokazujKoniecLokatyWTerminarzu != value) { _PokazujKoniecLokatyWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujKoniecLokatyWTerminarzu)); } } }
        private bool _PokazujZwrotWierzytelnosciWTerminarzu = true; public bool PokazujZwrotWierzytelnosciWTerminarzu { get => _PokazujZwrotWierzytelnosciWTerminarzu; set { if (_PokazujZwrotWierzytelnosciWTerminarzu != value) { _PokazujZwrotWierzytelnosciWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujZwrotWierzytelnosciWTerminarzu)); } } }
        private bool _PokazujKoniecUbezpieczeniaPojazduWTerminarzu = true; public bool PokazujKoniecUbezpieczeniaPojazduWTerminarzu { get => _PokazujKoniecUbezpieczeniaPojazduWTerminarzu; set { if (_PokazujKoniecUbezpieczeniaPojazduWTerminarzu != value) { _PokazujKoniecUbezpieczeniaPojazduWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujKoniecUbezpieczeniaPojazduWTerminarzu)); } } }
        private bool _PokazujKoniecPrzegladuPojazduWTerminarzu = true; public bool PokazujKoniecPrzegladuPojazduWTerminarzu { get => _PokazujKoniecPrzegladuPojazduWTerminarzu; set { if (_PokazujKoniecPrzegladuPojazduWTerminarzu != value) { _PokazujKoniecPrzegladuPojazduWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujKoniecPrzegladuPojazduWTerminarzu)); } } }
        private bool _PokazujSerwisPojazduWTerminarzu = true; public bool PokazujSerwisPojazduWTerminarzu { get => _PokazujSerwisPojazduWTerminarzu; set { if (_PokazujSerwisPojazduWTerminarzu != value) { _PokazujSerwisPojazduWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujSerwisPojazduWTerminarzu)); } } }
        private bool _PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu = true; public bool PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu { get => _PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu; set { if (_PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu != value) { _PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu)); } } }
        private bool _PokazujRemontNieruchomosciWTerminarzu = true; public bool PokazujRemontNieruchomosciWTerminarzu { get => _PokazujRemontNieruchomosciWTerminarzu; set { if (_PokazujRemontNieruchomosciWTerminarzu != value) { _PokazujRemontNieruchomosciWTerminarzu = value; onPropertyChangedPlusModyfikacja(nameof(PokazujRemontNieruchomosciWTerminarzu)); } } }

        private string _FolderWskazywaniaZalacznikow = string.Empty;
        public string FolderWskazywaniaZalacznikow { get => _FolderWskazywaniaZalacznikow; set { if (_FolderWskazywaniaZalacznikow != value) { _FolderWskazywaniaZalacznikow = value; onPropertyChangedPlusModyfikacja(nameof(FolderWskazywaniaZalacznikow)); } } }
        private bool _InformujOPlanowanychPlatnosciachPoTerminie = true;
        public bool InformujOPlanowanychPlatnosciachPoTerminie { get => _InformujOPlanowanychPlatnosciachPoTerminie; set { if (_InformujOPlanowanychPlatnosciachPoTerminie != value) { _InformujOPlanowanychPlatnosciachPoTerminie = value; onPropertyChangedPlusModyfikacja(nameof(InformujOPlanowanychPlatnosciachPoTerminie)); } } }
        private bool _InformujOLokatachZblizajacychSieDoKonca = true;
        public bool InformujOLokatachZblizajacychSieDoKonca { get => _InformujOLokatachZblizajacychSieDoKonca; set { if (_InformujOLokatachZblizajacychSieDoKonca != value) { _InformujOLokatachZblizajacychSieDoKonca = value; onPropertyChangedPlusModyfikacja(nameof(InformujOLokatachZblizajacychSieDoKonca)); } } }

        public bool InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci
        {
            get => _InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci;
            set { if (_InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci != value) { _InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci = value; onPropertyChangedPlusModyfikacja(nameof(InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci)); } }
        }

        private bool _InformujOTerminieSplatyRatyKredytu = true;
        public bool InformujOTerminieSplatyRatyKredytu { get => _InformujOTerminieSplatyRatyKredytu; set { if (_InformujOTerminieSplatyRatyKredytu != value) { _InformujOTerminieSplatyRatyKredytu = value; onPropertyChangedPlusModyfikacja(nameof(InformujOTerminieSplatyRatyKredytu)); } } }

        public bool PokazPanelEdycjiKatWydatkow
        {
            get => _PokazPanelEdycjiKatWydatkow;
            set
            {
                if (_PokazPanelEdycjiKatWydatkow != value) { _PokazPanelEdycjiKatWydatkow = value; onPropertyChangedPlusModyfikacja(nameof(PokazPanelEdycjiKatWydatkow)); }
            }
        }

        public bool PokazPanelEdycjiKatPrzychodow
        {
            get => _PokazPanelEdycjiKatPrzychodow;
            set
            {
                if (_PokazPanelEdycjiKatPrzychodow != value) { _PokazPanelEdycjiKatPrzychodow = value; onPropertyChangedPlusModyfikacja(nameof(PokazPanelEdycjiKatPrzychodow)); }
            }
        }

        private SortowanieKategorii _SortowanieKategoriiWydatkow = SortowanieKategorii.PoWadze;
        public SortowanieKategorii SortowanieKategoriiWydatkow
        {
            get => _SortowanieKategoriiWydatkow;
            set { if (_SortowanieKategoriiWydatkow != value) { _SortowanieKategoriiWydatkow = value; onPropertyChangedPlusModyfikacja(nameof(SortowanieKategoriiWydatkow)); } }
        }

        private SortowanieKategorii _SortowanieKategoriiPrzychodow = SortowanieKategorii.PoWadze;
        public SortowanieKategorii SortowanieKategoriiPrzychodow
        {
            get => _SortowanieKategoriiPrzychodow;
            set { if (_SortowanieKategoriiPrzychodow != value) { _SortowanieKategoriiPrzychodow = value; onPropertyChangedPlusModyfikacja(nameof(SortowanieKategoriiPrzychodow)); } }
        }

        public global::System.String UstawieniaTabeliWydatki
        {
            get => _UstawieniaTabeliWydatki;
            set
            {
                if (_UstawieniaTabeliWydatki != value) { _UstawieniaTabeliWydatki = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliWydatki)); }
            }
        }

        private PodzialWyswietlanychDanych _GrupowanieWydatkow = PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
        public PodzialWyswietlanychDanych GrupowanieWydatkow
        {
            get => _GrupowanieWydatkow;
            set
            {
                if (_GrupowanieWydatkow != value) { _GrupowanieWydatkow = value; onPropertyChangedPlusModyfikacja(nameof(GrupowanieWydatkow)); }
            }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z wydatkami.
        /// </summary>
        public void ZresetujUstawieniaTabeliWydatki() => UstawieniaTabeliWydatki = null;


        public global::System.String UstawieniaTabeliPrzychody
        {
            get => _UstawieniaTabeliPrzychody;
            set
            {
                if (_UstawieniaTabeliPrzychody != value) { _UstawieniaTabeliPrzychody = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliPrzychody)); }
            }
        }

        private PodzialWyswietlanychDanych _GrupowaniePrzychodow = PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
        public PodzialWyswietlanychDanych GrupowaniePrzychodow
        {
            get => _GrupowaniePrzychodow;
            set
            {
                if (_GrupowaniePrzychodow != value) { _GrupowaniePrzychodow = value; onPropertyChangedPlusModyfikacja(nameof(GrupowaniePrzychodow)); }
            }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z przychodami.
        /// </summary>
        public void ZresetujUstawieniaTabeliPrzychody() => UstawieniaTabeliPrzychody = null;


        public global::System.String UstawieniaTabeliOszczednosci
        {
            get => _UstawieniaTabeliOszczednosci;
            set
            {
                if (_UstawieniaTabeliOszczednosci != value) { _UstawieniaTabeliOszczednosci = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliOszczednosci)); }
            }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z oszczędnościami.
        /// </summary>
        public void ZresetujUstawieniaTabeliOszczednosci() => UstawieniaTabeliOszczednosci = null;


        public global::System.String UstawieniaTabeliDlugi
        {
            get => _UstawieniaTabeliDlugi;
            set
            {
                if (_UstawieniaTabeliDlugi != value) { _UstawieniaTabeliDlugi = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliDlugi)); }
            }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z długami.
        /// </summary>
        public void ZresetujUstawieniaTabeliDlugi() => UstawieniaTabeliDlugi = null;


        public global::System.String UstawieniaKontrolkiPulpit
        {
            get => _UstawieniaKontrolkiPulpit;
            set
            {
                if (_UstawieniaKontrolkiPulpit != value) { _UstawieniaKontrolkiPulpit = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiPulpit)); }
            }
        }
        /// <summary>
        /// Zresetuj ustawienia kontrolek pulpitu.
        /// </summary>
        public void ZresetujUstawieniaKontrolkiPulpit() => UstawieniaKontrolkiPulpit = null;


        public global::System.String UstawieniaAnaliz
        {
            get => _UstawieniaAnaliz;
            set
            {
                if (_UstawieniaAnaliz != value) { _UstawieniaAnaliz = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaAnaliz)); }
            }
        }

        /// <summary>
        /// Zresetuj ostatnios ustawione parametry analiz.
        /// </summary>
        public void ZresetujUstawieniaAnaliz() => UstawieniaAnaliz = null;

        public DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych.OstatnioWybranaAnaliza OstatniaAnaliza
        {
            get
            {
                if (OstatniaAnalizaXML == null) { return null; }
                return DralaVel.Wspolne.XMLSerializer.Deserializuj<BLL.Analiza.UstawieniaAnalizyDanych.OstatnioWybranaAnaliza>(OstatniaAnalizaXML);
            }
            set
            {
                OstatniaAnalizaXML = value != null ? DralaVel.Wspolne.XMLSerializer.Serializuj(value) : null;
            }
        }

        public global::System.String OstatniaAnalizaXML
        {
            get => _OstatniaAnalizaXML;
            set
            {
                if (_OstatniaAnalizaXML != value) { _OstatniaAnalizaXML = value; onPropertyChangedPlusModyfikacja(nameof(OstatniaAnalizaXML)); }
            }
        }
        /// <summary>
        /// XML z zapamiętanymi ustawieniami okna dodawania wydatków.
        /// </summary>
        public global::System.String UstawieniaOknaWydatkiXML
        {
            get => _UstawieniaOknaWydatkiXML;
            set
            {
                if (_UstawieniaOknaWydatkiXML != value)
                {
                    _UstawieniaOknaWydatkiXML = value;
                    _UstawieniaOknaWydatki = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaWydatkiXML));
                }
            }
        }

        /// <summary>
        /// Ustawienia okna dodawania wydatków.
        /// </summary>
        public global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna UstawieniaOknaWydatki
        {
            get
            {
                if (_UstawieniaOknaWydatki == null)
                {
                    _UstawieniaOknaWydatki = string.IsNullOrWhiteSpace(_UstawieniaOknaWydatkiXML) ?
                        null : global::DralaVel.Wspolne.XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna>(_UstawieniaOknaWydatkiXML);
                }
                return _UstawieniaOknaWydatki;
            }
        }

        public global::System.Boolean ZresetujUstawieniaOknaWydatki
        {
            get => _ZresetujUstawieniaOknaWydatki;
            set
            {
                _ZresetujUstawieniaOknaWydatki = value;
                if (value)
                {
                    _UstawieniaOknaWydatkiXML = null;
                    _UstawieniaOknaWydatki = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaWydatkiXML));
                }
            }
        }

        /// <summary>
        /// XML z zapamiętanymi ustawieniami okna dodawania przychodów.
        /// </summary>
        public global::System.String UstawieniaOknaPrzychodyXML
        {
            get => _UstawieniaOknaPrzychodyXML;
            set
            {
                if (_UstawieniaOknaPrzychodyXML != value)
                {
                    _UstawieniaOknaPrzychodyXML = value;
                    _UstawieniaOknaPrzychody = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaPrzychodyXML));
                }
            }
        }

        /// <summary>
        /// Ustawienia okna dodawania przychodów.
        /// </summary>
        public global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna UstawieniaOknaPrzychody
        {
            get
            {
                if (_UstawieniaOknaPrzychody == null)
                {
                    _UstawieniaOknaPrzychody = string.IsNullOrWhiteSpace(_UstawieniaOknaPrzychodyXML) ?
                        null : global::DralaVel.Wspolne.XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna>(_UstawieniaOknaPrzychodyXML);
                }
                return _UstawieniaOknaPrzychody;
            }
        }

        public global::System.Boolean ZresetujUstawieniaOknaPrzychody
        {
            get => _ZresetujUstawieniaOknaPrzychody;
            set
            {
                _ZresetujUstawieniaOknaPrzychody = value;
                if (value)
                {
                    _UstawieniaOknaPrzychodyXML = null;
                    _UstawieniaOknaPrzychody = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaPrzychodyXML));
                }
            }
        }

        /// <summary>
        /// XML z zapamiętanymi ustawieniami okna dodawania wydatków na wiele kategorii.
        /// </summary>
        public global::System.String UstawieniaOknaWydatkiWieleKatXML
        {
            get => _UstawieniaOknaWydatkiWieleKatXML;
            set
            {
                if (_UstawieniaOknaWydatkiWieleKatXML != value)
                {
                    _UstawieniaOknaWydatkiWieleKatXML = value;
                    _UstawieniaOknaWydatkiWieleKat = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaWydatkiWieleKatXML));
                }
            }
        }

        /// <summary>
        /// Ustawienia okna dodawania wydatków na wiele kategorii.
        /// </summary>
        public global::DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna UstawieniaOknaWydatkiWieleKat
        {
            get
            {
                if (_UstawieniaOknaWydatkiWieleKat == null)
                {
                    _UstawieniaOknaWydatkiWieleKat = string.IsNullOrWhiteSpace(_UstawieniaOknaWydatkiWieleKatXML) ?
                        null : global::DralaVel.Wspolne.XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.Klasy.UstawieniaOkna>(_UstawieniaOknaWydatkiWieleKatXML);
                }
                return _UstawieniaOknaWydatkiWieleKat;
            }
        }

        public global::System.Boolean ZresetujUstawieniaOknaWydatkiWieleKat
        {
            get => _ZresetujUstawieniaOknaWydatkiWieleKat;
            set
            {
                _ZresetujUstawieniaOknaWydatkiWieleKat = value;
                if (value)
                {
                    _UstawieniaOknaWydatkiWieleKatXML = null;
                    _UstawieniaOknaWydatkiWieleKat = null;
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaOknaWydatkiWieleKatXML));
                }
            }
        }

        public global::System.String UstawieniaTabeliAktywa
        {
            get => _UstawieniaTabeliAktywa;
            set
            {
                if (_UstawieniaTabeliAktywa != value) { _UstawieniaTabeliAktywa = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliAktywa)); }
            }
        }

        public global::System.String UstawieniaTabeliWierzytelnosci
        {
            get => _UstawieniaTabeliWierzytelnosci;
            set
            {
                if (_UstawieniaTabeliWierzytelnosci != value) { _UstawieniaTabeliWierzytelnosci = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliWierzytelnosci)); }
            }
        }

        /// <summary>
        /// Okres i rok do którego pokazywany jest TrendOszczedzania.
        /// </summary>
        public global::System.String UstawieniaKontrolkiTrendOszczedzania
        {
            get => _UstawieniaKontrolkiTrendOszczedzania;
            set
            {
                if (_UstawieniaKontrolkiTrendOszczedzania != value) { _UstawieniaKontrolkiTrendOszczedzania = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiTrendOszczedzania)); }
            }
        }

        private bool _PokazujOszczednosciWAktywach = true;
        public bool PokazujOszczednosciWAktywach
        {
            get => _PokazujOszczednosciWAktywach;
            set
            {
                if (_PokazujOszczednosciWAktywach != value) { _PokazujOszczednosciWAktywach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujOszczednosciWAktywach)); }
            }
        }

        private bool _PokazujLokatyWAktywach = true;
        public bool PokazujLokatyWAktywach
        {
            get => _PokazujLokatyWAktywach;
            set
            {
                if (_PokazujLokatyWAktywach != value) { _PokazujLokatyWAktywach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujLokatyWAktywach)); }
            }
        }

        private bool _PokazujNieruchomosciWAktywach = true;
        public bool PokazujNieruchomosciWAktywach
        {
            get => _PokazujNieruchomosciWAktywach;
            set
            {
                if (_PokazujNieruchomosciWAktywach != value) { _PokazujNieruchomosciWAktywach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujNieruchomosciWAktywach)); }
            }
        }

        private bool _PokazujPojazdyWAktywach = true;
        public bool PokazujPojazdyWAktywach
        {
            get => _PokazujPojazdyWAktywach;
            set
            {
                if (_PokazujPojazdyWAktywach != value) { _PokazujPojazdyWAktywach = value; onPropertyChangedPlusModyfikacja(nameof(PokazujPojazdyWAktywach)); }
            }
        }

        public bool PokazujAlerty
        {
            get => _PokazujAlerty;
            set
            {
                if (_PokazujAlerty != value) { _PokazujAlerty = value; onPropertyChangedPlusModyfikacja(nameof(PokazujAlerty)); }
            }
        }

        public bool PokazNaglowek
        {
            get => _PokazNaglowek;
            set
            {
                if (_PokazNaglowek != value) { _PokazNaglowek = value; onPropertyChangedPlusModyfikacja(nameof(PokazNaglowek)); }
            }
        }

        public global::System.String KonfiguracjaPrzyciskowSkrotow
        {
            get => _KonfiguracjaPrzyciskowSkrotow;
            set
            {
                _KonfiguracjaPrzyciskowSkrotow = value; onPropertyChangedPlusModyfikacja(nameof(KonfiguracjaPrzyciskowSkrotow));
            }
        }

        public string KonfiguracjaGourceXML
        {
            get => _KonfiguracjaGourceXML;
            set
            {
                if (_KonfiguracjaGourceXML != value)
                {
                    _KonfiguracjaGourceXML = value;
                    _KonfiguracjaGource = null;
                    onPropertyChangedPlusModyfikacja(nameof(KonfiguracjaGourceXML));
                }
            }
        }

        /// <summary>
        /// Konfiguracja gource.
        /// </summary>
        public global::DralaVel.FinanseDomowe2.BLL.Gource.KonfiguracjaGource KonfiguracjaGource
        {
            get
            {
                if (_KonfiguracjaGource == null)
                {
                    _KonfiguracjaGource = string.IsNullOrWhiteSpace(_KonfiguracjaGourceXML) ?
                        null : global::DralaVel.Wspolne.XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Gource.KonfiguracjaGource>(_KonfiguracjaGourceXML);
                }
                return _KonfiguracjaGource;
            }
        }

        public global::System.String KonfiguracjaModulowXML
        {
            get => _KonfiguracjaModulowXML;
            set
            {
                if (_KonfiguracjaModulowXML != value)
                {
                    _KonfiguracjaModulowXML = value;
                    _KonfiguracjaModulow = null;
                    onPropertyChangedPlusModyfikacja(nameof(KonfiguracjaModulowXML));
                }
            }
        }

        public global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean> KonfiguracjaModulow
        {
            get
            {
                if (_KonfiguracjaModulow == null)
                {
                    var moduly = string.IsNullOrWhiteSpace(_KonfiguracjaModulowXML) ?
                        null : global::DralaVel.Wspolne.XMLSerializer.Deserializuj<System.Collections.Generic.List<BLL.Moduly.ModulSerializacja>>(_KonfiguracjaModulowXML);
                    if (moduly != null) { _KonfiguracjaModulow = moduly.ToDictionary(k => k.IdModul, v => v.Wlaczony); }
                    else { _KonfiguracjaModulow = new System.Collections.Generic.Dictionary<int, bool>(); }
                }
                return _KonfiguracjaModulow;
            }
        }

        public global::System.String UstawieniaTabeliZleceniaStaleWydatki
        {
            get => _UstawieniaTabeliZleceniaStaleWydatki;
            set
            {
                if (_UstawieniaTabeliZleceniaStaleWydatki != value) { _UstawieniaTabeliZleceniaStaleWydatki = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliZleceniaStaleWydatki)); }
            }
        }

        public global::System.String UstawieniaTabeliZleceniaStalePrzychody
        {
            get => _UstawieniaTabeliZleceniaStalePrzychody;
            set
            {
                if (_UstawieniaTabeliZleceniaStalePrzychody != value) { _UstawieniaTabeliZleceniaStalePrzychody = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliZleceniaStalePrzychody)); }
            }
        }
        /// <summary>
        /// Nazwa karty z wydatkami, która jest aktualnie wybrana.
        /// </summary>
        public string WybranaZakladkaWydatkow { get => _WybranaZakladkaWydatkow; set { _WybranaZakladkaWydatkow = value; onPropertyChangedPlusModyfikacja(nameof(WybranaZakladkaWydatkow)); } }
        /// <summary>
        /// Nazwa karty z przychodami, która jest aktualnie wybrana.
        /// </summary>
        public string WybranaZakladkaPrzychodow { get => _WybranaZakladkaPrzychodow; set { _WybranaZakladkaPrzychodow = value; onPropertyChangedPlusModyfikacja(nameof(WybranaZakladkaPrzychodow)); } }

        /// <summary>
        /// Wybrany tryb (karta) dodawania wydatku:
        /// - NaOkresyRozliczeniowe
        /// - NaPlanowane
        /// </summary>
        public TrybDodawaniaWydatku TrybDodawaniaWydatku
        {
            get => _TrybDodawaniaWydatku;
            set { if (_TrybDodawaniaWydatku != value) {  _TrybDodawaniaWydatku = value; onPropertyChangedPlusModyfikacja(nameof(TrybDodawaniaWydatku)); } }
        }

        public global::DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodloKursowWalut ZrodloKursowWalut
        {
            get => _ZrodloKursowWalut;
            set { if (_ZrodloKursowWalut != value) { _ZrodloKursowWalut = value; onPropertyChangedPlusModyfikacja(nameof(ZrodloKursowWalut)); } }
        }

        public string UstawieniaKontrolkiKosztyPojazdow
        {
            get => _UstawieniaKontrolkiKosztyPojazdow;
            set { if (_UstawieniaKontrolkiKosztyPojazdow != value) { _UstawieniaKontrolkiKosztyPojazdow = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiKosztyPojazdow)); } }
        }

        /// <summary>
        /// Zresetuj ustawienia kontrolki z kosztami pojazdów.
        /// </summary>
        public void ZresetujUstawieniaKontrolkiKosztyPojazdow() => UstawieniaKontrolkiKosztyPojazdow = null;

        public string UstawieniaKontrolkiNieruchomosci
        {
            get => _UstawieniaKontrolkiNieruchomosci;
            set { if (_UstawieniaKontrolkiNieruchomosci != value) { _UstawieniaKontrolkiNieruchomosci = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiNieruchomosci)); } }
        }

        /// <summary>
        /// Zresetuj ustawienia kontrolki z nieruchomościami.
        /// </summary>
        public void ZresetujUstawieniaUstawieniaKontrolkiNieruchomosci() => UstawieniaKontrolkiNieruchomosci = null;
        private string _WydatkiPrzychodyFormatDatyGodziny = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern}";
        public string WydatkiPrzychodyFormatDatyGodziny { get => _WydatkiPrzychodyFormatDatyGodziny; set { if (_WydatkiPrzychodyFormatDatyGodziny != value) { _WydatkiPrzychodyFormatDatyGodziny = value; onPropertyChangedPlusModyfikacja(nameof(WydatkiPrzychodyFormatDatyGodziny)); } } }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z Miejscami wydatków.
        /// </summary>
        public void ZresetujUstawieniaTabeliMiejscaWydatkow() => UstawieniaTabeliMiejscaWydatkow = null;

        public string UstawieniaTabeliMiejscaWydatkow
        {
            get => _UstawieniaTabeliMiejscaWydatkow;
            set { if (_UstawieniaTabeliMiejscaWydatkow != value) { _UstawieniaTabeliMiejscaWydatkow = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliMiejscaWydatkow)); } }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z Miejscami przychodów.
        /// </summary>
        public void ZresetujUstawieniaTabeliMiejscaPrzychodow() => UstawieniaTabeliMiejscaPrzychodow = null;

        public string UstawieniaTabeliMiejscaPrzychodow
        {
            get => _UstawieniaTabeliMiejscaPrzychodow;
            set { if (_UstawieniaTabeliMiejscaPrzychodow != value) { _UstawieniaTabeliMiejscaPrzychodow = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliMiejscaPrzychodow)); } }
        }

        /// <summary>
        /// Zresetuj ustawienia dataGridView z Osobami.
        /// </summary>
        public void ZresetujUstawieniaTabeliOsoby() => UstawieniaTabeliOsoby = null;

        public string UstawieniaTabeliOsoby
        {
            get => _UstawieniaTabeliOsoby;
            set { if (_UstawieniaTabeliOsoby != value) { _UstawieniaTabeliOsoby = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliOsoby)); } }
        }

        public string UstawieniaTabeliHistoriaOperacji
        {
            get => _UstawieniaTabeliHistoriaOperacji;
            set { if (_UstawieniaTabeliHistoriaOperacji != value) { _UstawieniaTabeliHistoriaOperacji = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliHistoriaOperacji)); } }
        }

        public string UstawieniaTabeliHistoriaPrzelewow
        {
            get => _UstawieniaTabeliHistoriaPrzelewow;
            set { if (_UstawieniaTabeliHistoriaPrzelewow != value) { _UstawieniaTabeliHistoriaPrzelewow = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliHistoriaPrzelewow)); } }
        }

        public string UstawieniaTabeliHistoriaSplatWierzytelnosci
        {
            get => _UstawieniaTabeliHistoriaSplatWierzytelnosci;
            set { if (_UstawieniaTabeliHistoriaSplatWierzytelnosci != value) { _UstawieniaTabeliHistoriaSplatWierzytelnosci = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliHistoriaSplatWierzytelnosci)); } }
        }

        public string UstawieniaTabeliHistoriaZlecenStalych
        {
            get => _UstawieniaTabeliHistoriaZlecenStalych;
            set { if (_UstawieniaTabeliHistoriaZlecenStalych != value) { _UstawieniaTabeliHistoriaZlecenStalych = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliHistoriaZlecenStalych)); } }
        }

        public string UstawieniaTabeliKorekty
        {
            get => _UstawieniaTabeliKorekty;
            set { if (_UstawieniaTabeliKorekty != value) { _UstawieniaTabeliKorekty = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliKorekty)); } }
        }

        public string UstawieniaTabeliLokaty
        {
            get => _UstawieniaTabeliLokaty;
            set { if (_UstawieniaTabeliLokaty != value) { _UstawieniaTabeliLokaty = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliLokaty)); } }
        }

        public string UstawieniaTabeliMojeAnalizy
        {
            get => _UstawieniaTabeliMojeAnalizy;
            set { if (_UstawieniaTabeliMojeAnalizy != value) { _UstawieniaTabeliMojeAnalizy = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaTabeliMojeAnalizy)); } }
        }

        private bool _Ograniczenia_PokazujNaOkres = true;
        public bool Ograniczenia_PokazujNaOkres
        {
            get => _Ograniczenia_PokazujNaOkres;
            set { if (_Ograniczenia_PokazujNaOkres != value) { _Ograniczenia_PokazujNaOkres = value; onPropertyChangedPlusModyfikacja(nameof(Ograniczenia_PokazujNaOkres)); } }
        }

        private bool _Ograniczenia_PokazujNaRok = true;
        public bool Ograniczenia_PokazujNaRok
        {
            get => _Ograniczenia_PokazujNaRok;
            set { if (_Ograniczenia_PokazujNaRok != value) { _Ograniczenia_PokazujNaRok = value; onPropertyChangedPlusModyfikacja(nameof(Ograniczenia_PokazujNaRok)); } }
        }

        public string UstawieniaKontrolkiNadchodzaceWydatki
        {
            get => _UstawieniaKontrolkiNadchodzaceWydatki;
            set
            {
                if (_UstawieniaKontrolkiNadchodzaceWydatki != value) { _UstawieniaKontrolkiNadchodzaceWydatki = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiNadchodzaceWydatki)); }
            }
        }
        public void ZresetujUstawieniaKontrolkiNadchodzaceWydatki() => UstawieniaKontrolkiNadchodzaceWydatki = null;

        public string UstawieniaKontrolkiNadchodzacePrzychody
        {
            get => _UstawieniaKontrolkiNadchodzacePrzychody;
            set { if (_UstawieniaKontrolkiNadchodzacePrzychody != value) { _UstawieniaKontrolkiNadchodzacePrzychody = value; onPropertyChangedPlusModyfikacja(nameof(UstawieniaKontrolkiNadchodzacePrzychody)); } }
        }

        public void ZresetujUstawieniaKontrolkiNadchodzacePrzychody() => UstawieniaKontrolkiNadchodzacePrzychody = null;

        protected Ustawienie() : base()
        {
            PokazujAlerty = true;
        }

        public Ustawienie(int idOsoba) : this()
        {
            this.IdOsoba = idOsoba;
        }
    }
}
