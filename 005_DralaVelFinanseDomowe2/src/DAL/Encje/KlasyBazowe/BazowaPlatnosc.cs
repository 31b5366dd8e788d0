using System;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    ///<summary>
    ///<para>Key: Id</para> 
    ///<para>Nazwa tabeli w bazie danych: Wplata</para>
    /// </summary>
    public abstract class BazowaPlatnosc : DralaVel.BazaDanych._KlasaBazowa.Encja, IPosiadamWalute
    {

        private ZrodloImportowanychDanych _ZrodloImportowanychDanych;
        private string _ImportKlucz;
        private int? _IdHistoriaImportu;
        private decimal _Kwota;
        private DateTime _DataDodania;
        private string _Komentarz;
        private string _Tagi;
        private string _NumerTransakcji;
        private string _Zalacznik;
        private string nazwaPlikuZalacznikaWyswietlana;
        private int _IdWaluta;
        private string _WalutaSkrot;
        private string _NazwaKultury;
        private int _IdOsoba;
        private string _OsobaNazwaWyswietlana;
        private bool _WykluczZAnaliz;
        private string _KolumnaString1;
        private string _KolumnaString2;
        private string _KolumnaString3;
        private string _KolumnaString4;
        private string _KolumnaString5;
        private string _KolumnaString6;
        private string _KolumnaString7;
        private string _KolumnaString8;
        private decimal? _KolumnaFloat1;
        private decimal? _KolumnaFloat2;
        private decimal? _KolumnaFloat3;
        private decimal? _KolumnaFloat4;
        private decimal? _KolumnaFloat5;
        private decimal? _KolumnaFloat6;
        private decimal? _KolumnaFloat7;
        private decimal? _KolumnaFloat8;
        private bool _AktualizujAutomatycznieOszczednosc;
        private bool _WartoscSzacowana;

        private int? _IdEncjaPowiazana;


        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: int</para>
        ///
        ///<para>Opis: Informacja o źródle z którego została zaciągnięta informacja</para>
        ///
        ///</remarks>
        public ZrodloImportowanychDanych ZrodloImportowanychDanych
        {
            get
            {
                return _ZrodloImportowanychDanych;
            }

            set
            {
                if (_ZrodloImportowanychDanych != value)
                {
                    _ZrodloImportowanychDanych = value;
                    onPropertyChangedPlusModyfikacja("ZrodloImportowanychDanych");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: 100</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Metadane wpłaty, np. identyfikatory z innych serwisów/instytucji, zależne od pola 
        ///ZrodloImportowanychDanych. Wpłata powinna mieć niepowtarzający się i niezmienny klucz 
        ///w obrębie aplikacji, tak aby można było na tej podstawie porównać czy na '100%' 
        ///została dodana (podczas wczytywania danych z innego źródła). Grupowanie ma 
        ///wyjątkowe, stałe jak i niepowtarzalne kryteria.</para>
        ///
        ///</remarks>
        public string ImportKlucz
        {
            get
            {
                return _ImportKlucz;
            }

            set
            {
                if (_ImportKlucz != value)
                {
                    _ImportKlucz = value;
                    onPropertyChangedPlusModyfikacja("ImportKlucz");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: int</para>
        ///
        ///<para>Opis: Identyfikator w formie numerycznej powiązany z ImportKluczem</para>
        ///
        ///</remarks>
        public int? IdHistoriaImportu
        {
            get
            {
                return _IdHistoriaImportu;
            }

            set
            {
                if (_IdHistoriaImportu != value)
                {
                    _IdHistoriaImportu = value;
                    onPropertyChangedPlusModyfikacja("IdHistoriaImportu");
                }
            }
        }


        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: money</para>
        ///<para>Rozmiar pola: 19</para>
        ///<para>Dokładność: 4</para> 
        ///
        ///<para>Opis: 4 miejsca po przecinku</para>
        ///
        ///</remarks>
        public decimal Kwota
        {
            get
            {
                return _Kwota;
            }

            set
            {
                if (_Kwota != value)
                {
                    _Kwota = value;
                    // Marks the payment so that virtual account balances are recalculated; nothing
                    // in this class resets the flag.
                    WlasciwoscAktualizujacaSaldoUleglaZmianie = true;
                    onPropertyChangedPlusModyfikacja("Kwota");
                    // KwotaWyswietlana is computed, so it is notified separately so bound grids
                    // refresh the displayed amount.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        /// <summary>
        /// Kwota sformatowana jako waluta wg kultury płatności, z prefiksem '~' gdy wartość jest szacowana.
        /// Tylko do odczytu!
        /// </summary>
        public string KwotaWyswietlana
        {
            get
            {
                // Formatted as currency with the payment's culture. Example: an estimated 12.5 in
                // pl-PL gives "~12,50 zł".
                return $"{(WartoscSzacowana ? "~" : string.Empty)}{Kwota.ToString("C", CultureInfo)}";
            }
        }

        public RodzajPlatnosci RodzajPlatnosci { get; set; }

        public string RodzajPlatnosciStr
        {
            get
            {
                return RodzajPlatnosci.ToString();
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: datetime</para>
        ///
        ///<para>Opis: Data z zakresu lat 1754 do 9999</para>
        ///
        ///</remarks>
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
                    onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Opis wpłaty, maksymalny rozmiar: 2147483647 (UInt32)</para>
        ///
        ///</remarks>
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
                    onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Tagi, maksymalny rozmiar: 2147483647 (UInt32)</para>
        ///
        ///</remarks>
        public string Tagi
        {
            get
            {
                return _Tagi;
            }

            set
            {
                if (_Tagi != value)
                {
                    _Tagi = value;
                    onPropertyChangedPlusModyfikacja("Tagi");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: 50</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Numer/Identyfikator transakcji</para>
        ///
        ///</remarks>
        public string NumerTransakcji
        {
            get
            {
                return _NumerTransakcji;
            }

            set
            {
                if (_NumerTransakcji != value)
                {
                    _NumerTransakcji = value;
                    onPropertyChangedPlusModyfikacja("NumerTransakcji");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: 512</para>
        ///
        ///<para>Opis: Plik/załącznik (w formacie ID:Nazwa_Pliku_Na_Komputerze_Uzytkownika.zalaczekOpcjonalne_Rozszerzenie) 
        ///identyfikujący załącznik z tabeli Zalacznik</para>
        ///
        ///</remarks>
        public string Zalacznik
        {
            get
            {
                return _Zalacznik;
            }

            set
            {
                if (_Zalacznik != value)
                {
                    _Zalacznik = value;
                    nazwaPlikuZalacznikaWyswietlana = null;
                    onPropertyChangedPlusModyfikacja("Zalacznik");
                }
            }
        }


        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                if (nazwaPlikuZalacznikaWyswietlana == null)
                {
                    // Built once from Zalacznik and cached. Changing Zalacznik clears this field,
                    // so the name is built again on the next read.
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                }

                return nazwaPlikuZalacznikaWyswietlana;
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: int</para>
        ///<para>Domyślna wartość: ((0))</para>
        ///
        ///<para>Opis: Waluta, jeżeli 0 to polska złotówka</para>
        ///
        ///</remarks>
        public int IdWaluta
        {
            get
            {
                return _IdWaluta;
            }

            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja("IdWaluta");
                    // The currency affects the displayed amount, so KwotaWyswietlana is notified
                    // as well.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        /// <summary>
        /// Resolved from NazwaKultury on every read; this is the culture KwotaWyswietlana uses.
        /// </summary>
        public System.Globalization.CultureInfo CultureInfo
        {
            get
            {
                return GetCultureInfo(NazwaKultury);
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
                    onPropertyChangedPlusModyfikacja("WalutaSkrot");
                    onPropertyChanged("KwotaWyswietlana");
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
                    onPropertyChangedPlusModyfikacja("NazwaKultury");
                    // A new culture changes the currency format, so the displayed amount is
                    // notified too.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }



        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: int</para>
        ///
        ///<para>Opis: 0 oznacza, że nikogo nie ma w tej tabeli. Wchodzimy do 'Osoby'/'Firmy' w programie aby zacząć ją dopisywać</para>
        ///
        ///</remarks>
        public int IdOsoba
        {
            get
            {
                return _IdOsoba;
            }

            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }


        /// <summary>
        /// Używane do wyświetlania na DevEcpressowych kolumnach
        /// </summary>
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
                    onPropertyChangedPlusModyfikacja("OsobaNazwaWyswietlana");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: bit</para>
        ///
        ///<para>Opis: Czy zostawiamy wpłatę podczas statystyk</para>
        ///
        ///</remarks>
        public bool WykluczZAnaliz
        {
            get
            {
                return _WykluczZAnaliz;
            }

            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja("WykluczZAnaliz");
                }
            }
        }

        /// <summary>
        /// Integer form of the flag: 1 when excluded from analysis, 0 otherwise.
        /// </summary>
        public int WykluczZAnalizInt
        {
            get
            {
                return WykluczZAnaliz ? 1 : 0;
            }
        }




        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///Nie wykorzystujemy BLOBA, aby uniknąć problemów z transferem danych używając usług RESTowych do urządzeń mobilnych.
        ///
        ///</remarks>
        public string KolumnaString1
        {
            get
            {
                return _KolumnaString1;
            }

            set
            {
                if (_KolumnaString1 != value)
                {
                    _KolumnaString1 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString1");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString2
        {
            get
            {
                return _KolumnaString2;
            }

            set
            {
                if (_KolumnaString2 != value)
                {
                    _KolumnaString2 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString2");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString3
        {
            get
            {
                return _KolumnaString3;
            }

            set
            {
                if (_KolumnaString3 != value)
                {
                    _KolumnaString3 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString3");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString4
        {
            get
            {
                return _KolumnaString4;
            }

            set
            {
                if (_KolumnaString4 != value)
                {
                    _KolumnaString4 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString4");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString5
        {
            get
            {
                return _KolumnaString5;
            }

            set
            {
                if (_KolumnaString5 != value)
                {
                    _KolumnaString5 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString5");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString6
        {
            get
            {
                return _KolumnaString6;
            }

            set
            {
                if (_KolumnaString6 != value)
                {
                    _KolumnaString6 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString6");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString7
        {
            get
            {
                return _KolumnaString7;
            }

            set
            {
                if (_KolumnaString7 != value)
                {
                    _KolumnaString7 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString7");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: Max</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public string KolumnaString8
        {
            get
            {
                return _KolumnaString8;
            }

            set
            {
                if (_KolumnaString8 != value)
                {
                    _KolumnaString8 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaString8");
                }
            }
        }


        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat1
        {
            get
            {
                return _KolumnaFloat1;
            }

            set
            {
                if (_KolumnaFloat1 != value)
                {
                    _KolumnaFloat1 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat1");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel .Przechowywana kwota pozamienna</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat2
        {
            get
            {
                return _KolumnaFloat2;
            }

            set
            {
                if (_KolumnaFloat2 != value)
                {
                    _KolumnaFloat2 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat2");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat3
        {
            get
            {
                return _KolumnaFloat3;
            }

            set
            {
                if (_KolumnaFloat3 != value)
                {
                    _KolumnaFloat3 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat3");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat4
        {
            get
            {
                return _KolumnaFloat4;
            }

            set
            {
                if (_KolumnaFloat4 != value)
                {
                    _KolumnaFloat4 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat4");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat5
        {
            get
            {
                return _KolumnaFloat5;
            }

            set
            {
                if (_KolumnaFloat5 != value)
                {
                    _KolumnaFloat5 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat5");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat6
        {
            get
            {
                return _KolumnaFloat6;
            }

            set
            {
                if (_KolumnaFloat6 != value)
                {
                    _KolumnaFloat6 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat6");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat7
        {
            get
            {
                return _KolumnaFloat7;
            }

            set
            {
                if (_KolumnaFloat7 != value)
                {
                    _KolumnaFloat7 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat7");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///
        ///<para>Opis: Kolumna wykorzystywana przez usera w programach, np.: Excel</para>
        ///
        ///</remarks>
        public decimal? KolumnaFloat8
        {
            get
            {
                return _KolumnaFloat8;
            }

            set
            {
                if (_KolumnaFloat8 != value)
                {
                    _KolumnaFloat8 = value;
                    onPropertyChangedPlusModyfikacja("KolumnaFloat8");
                }
            }
        }

        /// <summary>
        /// Czy aktualizować automatycznie wartość oszczędności w Twoim koncie (wirtualnym), jeżeli coś się zmieni w tej płatności?
        /// </summary>
        public bool AktualizujAutomatycznieOszczednosc
        {
            get
            {
                return _AktualizujAutomatycznieOszczednosc;
            }

            set
            {
                if (_AktualizujAutomatycznieOszczednosc != value)
                {
                    _AktualizujAutomatycznieOszczednosc = value;
                    onPropertyChangedPlusModyfikacja("AktualizujAutomatycznieOszczednosc");
                }
            }
        }

        /// <summary>
        /// Integer form of the flag: 1 when true, 0 otherwise.
        /// </summary>
        public int AktualizujAutomatycznieOszczednoscInt
        {
            get
            {
                return AktualizujAutomatycznieOszczednosc ? 1 : 0;
            }
        }

        /// <summary>
        /// Czy szacujemy wartość, gdy 'true', pole "KwotaWyswietlana" zwraca wartość z prefiksem '~'.
        /// </summary>
        public bool WartoscSzacowana
        {
            get
            {
                return _WartoscSzacowana;
            }

            set
            {
                if (_WartoscSzacowana != value)
                {
                    _WartoscSzacowana = value;
                    // Uses onPropertyChanged, not onPropertyChangedPlusModyfikacja, so the payment
                    // is not counted as modified, and KwotaWyswietlana is not notified even though
                    // it depends on this flag.
                    onPropertyChanged("WartoscSzacowana");
                }
            }
        }



        /// <summary>
        /// The year of DataDodania is passed as the fallback for reading the year out of a period
        /// name.
        /// </summary>
        protected int wyciagRokZNazwyOkresu(string nazwaOkresu)
        {
            return MenadzerOkresow.PobierzRokZNazwyOkresu(nazwaOkresu, _DataDodania.Year);
        }






        /// <summary>
        /// Id powiązanej encji, np. ID Płatności okresowej
        /// </summary>
        public int? IdEncjaPowiazana
        {
            get
            {
                return _IdEncjaPowiazana;
            }
            set
            {
                if (_IdEncjaPowiazana != value)
                {
                    _IdEncjaPowiazana = value;
                    onPropertyChangedPlusModyfikacja("IdEncjaPowiazana");
                }
            }
        }


        /// <summary>
        /// Ustawiane na true, gdy zmieni się kwota płatności (wpływa na saldo kont wirtualnych)
        /// </summary>
        public bool WlasciwoscAktualizujacaSaldoUleglaZmianie { get; set; }

        public string RokKwartalZDatyDodania
        {
            get
            {
                // The date helpers below are recomputed on each read from DataDodania, for
                // grouping by quarter, month and week.
                return DataDodania.RokKwartal();
            }
        }

        public string RokNrMcaMiesiacZDatyDodania
        {
            get
            {
                return DataDodania.RokNrMcaMiesiac();
            }
        }

        public string RokTydzienZDatyDodania
        {
            get
            {
                return DataDodania.RokTydzienWRoku();
            }
        }

        public int RokZDatyDodania
        {
            get
            {
                return DataDodania.Year;
            }
        }
    }
}
