/*
 * Abstract base for HistoriaZlecenStalych rows that adds display data: category name and weight,
 * person and group, savings name, order name and TypZleceniaStalego. Most properties are stored
 * fields whose setters notify only on change. Several read-only properties instead test the
 * runtime type and read the matching field of vHistoriaZlecenStalychWydatkow or
 * vHistoriaZlecenStalychPrzychodow. This lets callers read those values without knowing which of
 * the two they hold; any other subclass gets null.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public abstract class vHistoriaZlecenStalych : HistoriaZlecenStalych
    { 
        /// <summary>
        /// Nazwa kategorii.
        /// </summary>
        private string _NazwaKategorii;

        /// <summary>
        /// Waga kategorii.
        /// </summary>
        private int _WagaKategorii;

        /// <summary>
        /// Dodatkowy Indentyfikator używany do grupowania Osób.
        /// </summary>
        private int _IdGrupaOsob;
        /// <summary>
        /// Wyświetlana nazwa odbiornika płatności podczas operacji wydatków oraz nazwa źródła płatności dla operacji przychodów (imię + jednoliterowy przyrostek nazwiska, lub pseudonim serwisu).
        /// </summary>
        private string _OsobaNazwaWyswietlana;
        /// <summary>
        /// Nazwa grupy osoby.
        /// </summary>
        private string _OsobaNazwaGrupy;

        /// <summary>
        /// Nazwa oszczędności.
        /// </summary>
        private string _NazwaOszczednosci;

        /// <summary>
        /// Nazwa zlecenia stałego.
        /// </summary>
        private string _NazwaZleceniaStalego;

        /// <summary>
        /// Zwraca informację czy dane pod tym rekordem odnoszą się do przychodu bądź wydatku.
        /// </summary>
        private TypZleceniaStalego _TypZleceniaStalego;

        /// <summary>
        /// The category's own name; its group name is read separately through NazwaGrupyKategorii
        /// from the subclass.
        /// </summary>
        public string NazwaKategorii
        {
            get { return _NazwaKategorii; }
            set
            {
                if (_NazwaKategorii != value)
                {
                    _NazwaKategorii = value;
                    this.onPropertyChanged(nameof(NazwaKategorii));
                }
            }
        }
        /// <summary>
        /// Wydatkow rows return KategoriaWydatkowNazwaGrupy and Przychodow rows
        /// KategoriaPrzychodowNazwaGrupy; a new subclass must be added to this chain or it yields
        /// null.
        /// </summary>
        public string NazwaGrupyKategorii
        {
            get
            {
                if (this is vHistoriaZlecenStalychWydatkow)
                    return (this as vHistoriaZlecenStalychWydatkow).KategoriaWydatkowNazwaGrupy;
                else if (this is vHistoriaZlecenStalychPrzychodow)
                    return (this as vHistoriaZlecenStalychPrzychodow).KategoriaPrzychodowNazwaGrupy;
                else
                    return null;
            }
        }
        /// <summary>
        /// Only Wydatkow rows carry NazwaDlugu; every other row, including Przychodow, returns
        /// null.
        /// </summary>
        public string SplacanyDlug
        {
            get
            {
                if (this is vHistoriaZlecenStalychWydatkow)
                    return (this as vHistoriaZlecenStalychWydatkow).NazwaDlugu;
                else
                    return null;
            }
        }
        /// <summary>
        /// Stored field filled by the factories from the form's category weight;
        /// vHistoriaZlecenStalychPrzychodow.UtworzInstancje copies KategoriaPrzychodow.Waga.
        /// </summary>
        public int WagaKategorii
        {
            get { return _WagaKategorii; }
            set
            {
                if (_WagaKategorii != value)
                {
                    _WagaKategorii = value;
                    this.onPropertyChanged(nameof(WagaKategorii));
                }
            }
        }
        /// <summary>
        /// Dispatches to IdMiejsceWydatku or IdMiejscePrzychodu by runtime type; null can mean
        /// either no place or a subclass outside this chain.
        /// </summary>
        public int? IdMiejsce
        {
            get
            {
                if (this is vHistoriaZlecenStalychWydatkow)
                    return (this as vHistoriaZlecenStalychWydatkow).IdMiejsceWydatku;
                else if (this is vHistoriaZlecenStalychPrzychodow)
                    return (this as vHistoriaZlecenStalychPrzychodow).IdMiejscePrzychodu;
                else
                    return null;
            }
        }
        /// <summary>
        /// Same dispatch as IdMiejsce, returning the place name.
        /// </summary>
        public string NazwaMiejsca
        {
            get
            {
                if (this is vHistoriaZlecenStalychWydatkow)
                    return (this as vHistoriaZlecenStalychWydatkow).NazwaMiejscaWydatku;
                else if (this is vHistoriaZlecenStalychPrzychodow)
                    return (this as vHistoriaZlecenStalychPrzychodow).NazwaMiejscaPrzychodu;
                else
                    return null;
            }
        }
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
        /// Copied from Osoba.NazwaGrupy in the factory and stored apart from IdGrupaOsob, which
        /// comes from Osoba.IdGrupaOsob.
        /// </summary>
        public string OsobaNazwaGrupy
        {
            get
            {
                return _OsobaNazwaGrupy;
            }
            set
            {
                if (_OsobaNazwaGrupy != value)
                {
                    _OsobaNazwaGrupy = value;
                    this.onPropertyChanged(nameof(OsobaNazwaGrupy));
                }
            }
        }
        /// <summary>
        /// Name of the savings the row belongs to, copied from the form's Oszczednosc by the
        /// Przychodow factory.
        /// </summary>
        public string NazwaOszczednosci
        {
            get { return _NazwaOszczednosci; }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    this.onPropertyChanged(nameof(NazwaOszczednosci));
                }
            }
        }
        public string NazwaZleceniaStalego
        {
            get { return _NazwaZleceniaStalego; }
            set
            {
                if (_NazwaZleceniaStalego != value)
                {
                    _NazwaZleceniaStalego = value;
                    this.onPropertyChanged(nameof(NazwaZleceniaStalego));
                }
            }
        }
        /// <summary>
        /// Set to TypZleceniaStalego.Przychod by the Przychodow factory; it does not follow from
        /// the runtime type, so code creating a row directly must set it.
        /// </summary>
        public TypZleceniaStalego TypZleceniaStalego
        {
            get { return _TypZleceniaStalego; }
            set
            {
                if (_TypZleceniaStalego != value)
                {
                    _TypZleceniaStalego = value;
                    this.onPropertyChanged(nameof(TypZleceniaStalego));
                }
            }
        }
        /// <summary>
        /// Enum member name from ToString, recomputed on each read; the TypZleceniaStalego setter
        /// notifies only its own name, not this one.
        /// </summary>
        public string TypZleceniaStalegoStr { get => this.TypZleceniaStalego.ToString(); }
    }
}
