/*
 * Shared base for savings and debt records. To the name, date, comment, currency and person-group
 * fields of BazoweAktywaPasywa it adds a resource type, an analysis-exclusion flag, a payment
 * flag, six free string columns, fifteen nullable decimal columns, and two expense and two income
 * standing-order IDs. It also adds a group name, an active flag and an attachment file name. Each
 * property with a backing field calls onPropertyChangedPlusModyfikacja from its setter only when
 * the value differs, while RodzajPlatnosci is an auto-property that calls nothing. Setting
 * Zalacznik clears the cached result of NazwaPlikuZalacznikaWyswietlana, so the display name is
 * rebuilt from the new attachment name.
 */
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class CzescWspolnaOszczednosciDlugu : BazoweAktywaPasywa, IZalacznik
    {
        #region WŁAŚCIWOŚCI

        /// <summary>
        /// Until assigned, this holds the enum's default zero value.
        /// </summary>
        private TypZasobuFinansowego _TypZasobuFinansowego;

        public TypZasobuFinansowego TypZasobuFinansowego
        {
            get
            {
                return _TypZasobuFinansowego;
            }
            set
            {
                // Enum values are compared by their underlying number, so only a different member
                // or number counts as a change.
                if (value != _TypZasobuFinansowego)
                {
                    _TypZasobuFinansowego = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private bool _WykluczZAnaliz;

        /// <summary>
        /// The default is false, so a new record takes part in analyses until this flag is set.
        /// </summary>
        public bool WykluczZAnaliz
        {
            get { return _WykluczZAnaliz; }
            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// Nothing in this class ties this flag to the standing-order ID properties below. The
        /// requirement stated on those properties, that this must be true, is not checked here and
        /// rests with the code that sets them.
        /// </summary>
        private bool _MozliwoscZaplaty;

        /// <summary>
        /// Oszczędności to IndywidualnaWplataSumyWszystkichGrup
        /// Dług to indywidualna zapłata za produkt lub usłudze
        /// </summary>
        public bool MozliwoscZaplaty
        {
            get { return _MozliwoscZaplaty; }
            set
            {
                if (_MozliwoscZaplaty != value)
                {
                    _MozliwoscZaplaty = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// KolumnaString1 through KolumnaString6 are independent free-text columns with no meaning
        /// fixed by this class. Each is compared with the ordinal string ==, so null and "" differ,
        /// and case differences count as changes.
        /// </summary>
        private string _KolumnaString1;

        public string KolumnaString1
        {
            get { return _KolumnaString1; }
            set
            {
                if (_KolumnaString1 != value)
                {
                    _KolumnaString1 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _KolumnaString2;

        public string KolumnaString2
        {
            get { return _KolumnaString2; }
            set
            {
                if (_KolumnaString2 != value)
                {
                    _KolumnaString2 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _KolumnaString3;

        public string KolumnaString3
        {
            get { return _KolumnaString3; }
            set
            {
                if (_KolumnaString3 != value)
                {
                    _KolumnaString3 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _KolumnaString4;

        public string KolumnaString4
        {
            get { return _KolumnaString4; }
            set
            {
                if (_KolumnaString4 != value)
                {
                    _KolumnaString4 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _KolumnaString5;

        public string KolumnaString5
        {
            get { return _KolumnaString5; }
            set
            {
                if (_KolumnaString5 != value)
                {
                    _KolumnaString5 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _KolumnaString6;

        public string KolumnaString6
        {
            get { return _KolumnaString6; }
            set
            {
                if (_KolumnaString6 != value)
                {
                    _KolumnaString6 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// KolumnaFloat1 through KolumnaFloat15 hold decimal? values despite the Float in their
        /// names. The lifted != treats two nulls as equal, so assigning null to an empty column
        /// does nothing, while null against 0 counts as a change.
        /// </summary>
        private decimal? _KolumnaFloat1;

        public decimal? KolumnaFloat1
        {
            get { return _KolumnaFloat1; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00m over a stored 1.0m is not a
                // change, and the earlier representation is kept.
                if (_KolumnaFloat1 != value)
                {
                    _KolumnaFloat1 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat2;

        public decimal? KolumnaFloat2
        {
            get { return _KolumnaFloat2; }
            set
            {
                if (_KolumnaFloat2 != value)
                {
                    _KolumnaFloat2 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat3;

        public decimal? KolumnaFloat3
        {
            get { return _KolumnaFloat3; }
            set
            {
                if (_KolumnaFloat3 != value)
                {
                    _KolumnaFloat3 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat4;

        public decimal? KolumnaFloat4
        {
            get { return _KolumnaFloat4; }
            set
            {
                if (_KolumnaFloat4 != value)
                {
                    _KolumnaFloat4 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat5;

        public decimal? KolumnaFloat5
        {
            get { return _KolumnaFloat5; }
            set
            {
                if (_KolumnaFloat5 != value)
                {
                    _KolumnaFloat5 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat6;

        public decimal? KolumnaFloat6
        {
            get { return _KolumnaFloat6; }
            set
            {
                if (_KolumnaFloat6 != value)
                {
                    _KolumnaFloat6 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat7;

        public decimal? KolumnaFloat7
        {
            get { return _KolumnaFloat7; }
            set
            {
                if (_KolumnaFloat7 != value)
                {
                    _KolumnaFloat7 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat8;

        public decimal? KolumnaFloat8
        {
            get { return _KolumnaFloat8; }
            set
            {
                if (_KolumnaFloat8 != value)
                {
                    _KolumnaFloat8 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat9;

        public decimal? KolumnaFloat9
        {
            get { return _KolumnaFloat9; }
            set
            {
                if (_KolumnaFloat9 != value)
                {
                    _KolumnaFloat9 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat10;

        public decimal? KolumnaFloat10
        {
            get { return _KolumnaFloat10; }
            set
            {
                if (_KolumnaFloat10 != value)
                {
                    _KolumnaFloat10 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat11;

        public decimal? KolumnaFloat11
        {
            get { return _KolumnaFloat11; }
            set
            {
                if (_KolumnaFloat11 != value)
                {
                    _KolumnaFloat11 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat12;

        public decimal? KolumnaFloat12
        {
            get { return _KolumnaFloat12; }
            set
            {
                if (_KolumnaFloat12 != value)
                {
                    _KolumnaFloat12 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat13;

        public decimal? KolumnaFloat13
        {
            get { return _KolumnaFloat13; }
            set
            {
                if (_KolumnaFloat13 != value)
                {
                    _KolumnaFloat13 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private decimal? _KolumnaFloat14;

        public decimal? KolumnaFloat14
        {
            get { return _KolumnaFloat14; }
            set
            {
                if (_KolumnaFloat14 != value)
                {
                    _KolumnaFloat14 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// KolumnaFloat15 is the last of the decimal columns and follows the same null and scale
        /// rules as the others.
        /// </summary>
        private decimal? _KolumnaFloat15;

        public decimal? KolumnaFloat15
        {
            get { return _KolumnaFloat15; }
            set
            {
                if (_KolumnaFloat15 != value)
                {
                    _KolumnaFloat15 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// A null value means no linked standing order. Replacing a value with null is a change and
        /// triggers the call.
        /// </summary>
        private int? _IdZlecenieStaleWydatkow1;

        /// <summary>
        /// Indywidualna płatność jakie zrobimy np. jednego dnia miesiąca lub co oznaczony dzień miesiąca itd..
        /// MozliwoscZaplaty musi być TRUE
        /// </summary>
        public int? IdZlecenieStaleWydatkow1
        {
            get { return _IdZlecenieStaleWydatkow1; }
            set
            {
                if (_IdZlecenieStaleWydatkow1 != value)
                {
                    _IdZlecenieStaleWydatkow1 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// This is the second expense standing-order link. It is independent of the first, and
        /// nothing here prevents both from holding the same ID.
        /// </summary>
        private int? _IdZlecenieStaleWydatkow2;

        /// <summary>
        /// Indywidualna płatność jakie zrobimy np. jednego dnia miesiąca lub co oznaczony dzień miesiąca itd..
        /// Długie jeszcze dodatkowo raty, raty kwartalne i płatność roczna
        /// Używane dla Długu lub Oszczędności
        /// Przykład1 - Dla Oszczędności --> płatność (zlecenie stałe) kwartalne
        /// Przykład2 - Dla Długi, np. raty kredytu --> raty
        /// MozliwoscZaplaty musi być TRUE
        /// </summary>
        public int? IdZlecenieStaleWydatkow2
        {
            get { return _IdZlecenieStaleWydatkow2; }
            set
            {
                if (_IdZlecenieStaleWydatkow2 != value)
                {
                    _IdZlecenieStaleWydatkow2 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// The income standing-order IDs mirror the expense pair, with the same nullable comparison
        /// and no link to MozliwoscZaplaty in this class.
        /// </summary>
        private int? _IdZlecenieStalePrzychodow1;

        public int? IdZlecenieStalePrzychodow1
        {
            get { return _IdZlecenieStalePrzychodow1; }
            set
            {
                if (_IdZlecenieStalePrzychodow1 != value)
                {
                    _IdZlecenieStalePrzychodow1 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int? _IdZlecenieStalePrzychodow2;

        public int? IdZlecenieStalePrzychodow2
        {
            get { return _IdZlecenieStalePrzychodow2; }
            set
            {
                if (_IdZlecenieStalePrzychodow2 != value)
                {
                    _IdZlecenieStalePrzychodow2 = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// This auto-property does not call onPropertyChangedPlusModyfikacja, so changing it alone
        /// goes unreported. BazowyStan.UtworzInstancje reads it from the Oszczednosc it receives to
        /// choose between a savings and a debt balance entity.
        /// </summary>
        public OszczednosAlboDlug RodzajPlatnosci { get; set; }

        private string _NazwaGrupy;

        public string NazwaGrupy
        {
            get { return _NazwaGrupy; }
            set
            {
                // This uses the ordinal string comparison, whereas BazowaGrupa.NazwaGrupy uses the
                // culture-sensitive string.Compare. Two names a culture treats as equal may count
                // as a change here but not there.
                if (_NazwaGrupy != value)
                {
                    _NazwaGrupy = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private bool _Aktywna;

        /// <summary>
        /// Oszczędność lub Dług bieżący
        /// </summary>
        public bool Aktywna
        {
            get
            {
                return _Aktywna;
            }
            set
            {
                // The default is false until the record is loaded or set.
                if (_Aktywna != value)
                {
                    _Aktywna = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// This field holds only the file name, not a path, and the display name derived from it is
        /// cached separately.
        /// </summary>
        private string _Zalacznik;

        /// <summary>
        /// Nazwa tylko
        /// Własciowość wyświetlana przez <see cref="NazwaPlikuZalacznikaWyswietlana"/>
        /// Bieżąca nazwa zalacznika (tylko nazwa, NIE ścieżka)
        /// </summary>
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
                    // The cache is cleared before onPropertyChangedPlusModyfikacja is called, so
                    // anything that reads NazwaPlikuZalacznikaWyswietlana in response to that call
                    // gets a name built from the new value rather than the old one.
                    nazwaPlikuZalacznikaWyswietlana = null;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// This cached display name is computed on first read and cleared when Zalacznik changes.
        /// </summary>
        private string nazwaPlikuZalacznikaWyswietlana;

        /// <summary>
        /// Nazwa załącznika wyświetlana
        /// </summary>
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // The name is derived from Zalacznik the first time it is read and then kept
                // until Zalacznik changes.
                if (nazwaPlikuZalacznikaWyswietlana == null)
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                // A null result from PobierzNazwePlikuZalacznikaDoWyswietlenia leaves the cache
                // empty, so the lookup runs again on every read until it returns a non-null name.
                return nazwaPlikuZalacznikaWyswietlana;
            }
        }

        #endregion WŁAŚCIWOŚCI
    }
}
