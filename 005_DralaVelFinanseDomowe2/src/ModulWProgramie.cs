/*
 * Every list, form and tool of the program, each with an explicit int and a Polish caption in its
 * Description attribute. The values are laid out in hundreds that follow GrupaModulow: for every
 * member here, the hundreds digit minus one gives the group. For example, Lokaty 605 gives 6 − 1 =
 * 5, which is Narzedzia. Since all values are explicit, members can be reordered freely, but
 * keeping that correspondence needs a new member numbered inside its group's hundred.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Enum programowych wartości z wszystkimi listami, formularzami itd.
    /// </summary>
    public enum ModulWProgramie
    {
        [Description("Kategorie/podkategorie wydatków")]
        KategorieWydatkow = 100,
        [Description("Ewidencja wydatków")]
        EwidencjaWydatkow = 101,
        [Description("Miejsca wydatków")]
        MiejscaWydatkow = 102,
        [Description("Zlecenia stałe wydatków")]
        ZleceniaStaleWydatkow = 103,
        [Description("Klonowanie wydatków")]
        KlonowanieWydatkow = 104,
        [Description("Właściwości dodatkowe")]
        WlasciwosciDodatkoweWydatkow = 105,
        [Description("Dodawanie wydatków z wieloma kategoriami")]
        WydatkiZWielomaKategoriami = 106,
        [Description("Nadchodzące wydatki")]
        NadchodzaceWydatki = 107,
        [Description("Dzielenie wydatków")]
        DzielenieWydatkow = 108,
        [Description("Raport dla widocznych wydatków")]
        RaportDlaWidocznychWydatkow = 109,
        [Description("Właściwości dodatkowe miejsc wydatków")]
        WlasciwosciDodatkoweMiejscWydatkow = 110,
        [Description("Zbiorcza edycja wydatków")]
        ZbiorczaEdycjaWydatkow = 111,
        /// <summary>
        /// ZleceniaStaleNadplata at 112 is the last expense module; a new one would take 113 to
        /// stay below 200.
        /// </summary>
        [Description("Nadpłaty w zleceniach stałych")]
        ZleceniaStaleNadplata = 112,

        /// <summary>
        /// Income modules 200–209 map to GrupaModulow.Przychody (1). Their numbering mirrors
        /// expenses up to WlasciwosciDodatkowePrzychodow 205, which shares its caption with 105, so
        /// a lookup by caption alone cannot tell the two apart. After that the lists diverge:
        /// NadchodzacePrzychody is 206, while NadchodzaceWydatki is 107.
        /// </summary>
        [Description("Kategorie/podkategorie przychodów")]
        KategoriePrzychodow = 200,
        [Description("Ewidencja przychodów")]
        EwidencjaPrzychodow = 201,
        [Description("Miejsca przychodów")]
        MiejscaPrzychodow = 202,
        [Description("Zlecenia stałe przychodów")]
        ZleceniaStalePrzychodow = 203,
        [Description("Klonowanie przychodów")]
        KlonowaniePrzychodow = 204,
        [Description("Właściwości dodatkowe")]
        WlasciwosciDodatkowePrzychodow = 205,
        [Description("Nadchodzące przychody")]
        NadchodzacePrzychody = 206,
        [Description("Raport dla widocznych przychodów")]
        RaportDlaWidocznychPrzychodow = 207,
        [Description("Właściwości dodatkowe miejsc przychodów")]
        WlasciwosciDodatkoweMiejscPrzychodow = 208,
        [Description("Zbiorcza edycja przychodów")]
        ZbiorczaEdycjaPrzychodow = 209,
 
        /// <summary>
        /// Savings modules 300–307 belong to GrupaModulow.Oszczednosci (2), so Aktywa at 306 falls
        /// under the savings/assets group.
        /// </summary>
        [Description("Ewidencja oszczędności")]
        EwidencjaOszczednosci = 300,
        [Description("Przelewy z oszczędności")]
        PrzelewyMiedzyOszczednosciami = 301,
        [Description("Zlecenia stałe przelewów między oszczędnościami")]
        ZleceniaStalePrzelewowMiedzyOszczednosciami = 302,
        [Description("Trend oszczędzania")]
        TrendOszczedzania = 303,
        [Description("Prognozowanie oszczędności")]
        PrognozowanieOszczednosci = 304,
        [Description("Dostępne środki")]
        Oszczednosci_DostepneSrodki = 305,
        [Description("Aktywa")]
        Aktywa = 306,
        /// <summary>
        /// OszczednoscDokumenty, DlugiDokumenty and OsobaDokumenty all carry the caption Dokumenty;
        /// only their values 307, 404 and 504 place each one in its group.
        /// </summary>
        [Description("Dokumenty")]
        OszczednoscDokumenty = 307,

        /// <summary>
        /// Debt modules 400–404, including Wierzytelnosci at 402, belong to
        /// GrupaModulow.DlugiWierzytelnosci (3).
        /// </summary>
        [Description("Ewidencja długów")]
        EwidencjaDlugow = 400,
        [Description("Przelewy z długów")]
        PrzelewyMiedzyDlugami = 401,
        [Description("Wierzytelności")]
        Wierzytelnosci = 402,
        [Description("Zlecenia stałe przelewów między długami")]
        ZleceniaStalePrzelewowMiedzyDlugami = 403,
        [Description("Dokumenty")]
        DlugiDokumenty = 404,

        /// <summary>
        /// People modules 500–504 belong to GrupaModulow.Osoby (4).
        /// </summary>
        [Description("Osoby")]
        Osoby = 500,
        [Description("Grupy osób")]
        GrupyOsob = 501,
        [Description("Właściwości dodatkowe osoby")]
        WlasciwosciDodatkoweOsoby = 502,
        [Description("Łączenie osób z płatnościami")]
        LaczenieOsobZPlatnosciami = 503,
        [Description("Dokumenty")]
        OsobaDokumenty = 504,

        /// <summary>
        /// Tools run from 600 to 623 with no member at 617, so Notatki is 618. The gap stays inside
        /// the 600s and leaves the group mapping unchanged.
        /// </summary>
        [Description("Terminarz")]
        Terminarz = 600,
        [Description("Planer (planowanie płatności)")]
        Planer = 601,
        [Description("Grafy wydatków i przychodów")]
        GrafWydatkowPrzychodow = 602,
        [Description("Ograniczenia wydatków")]
        OgraniczeniaWydatkow = 603,
        [Description("Menedżer paragonów")]
        MenedzerParagonow = 604,
        [Description("Lokaty")]
        Lokaty = 605,
        [Description("Import danych")]
        ImportDanych = 606,
        [Description("Eksport danych")]
        EksportDanych = 607,
        [Description("Historia operacji")]
        HistoriaOperacji = 608,
        [Description("Kursy walut")]
        KursyWalut = 609,
        [Description("Kalkulator kredytowy")]
        KalkulatorKredytowy = 610,
        [Description("Pojazdy")]
        Pojazdy = 611,
        [Description("Nieruchomości")]
        Nieruchomosci = 612,
        [Description("Kalkulator zużycia energii")]
        KalkulatorZurzyciaEnergii = 613,
        [Description("Kalkulator zysku z lokaty")]
        KalkulatorZyskuZLokaty = 614,
        [Description("Zestawienie załączników")]
        Zalaczniki = 615,
        [Description("Realizacja budżetu")]
        RealizacjaBudzetu = 616,
        [Description("Notatki")]
        Notatki = 618,
        [Description("Wpływ inflacji na oszczędności")]
        WplywInflacjiNaOszczednosci = 619,
        [Description("Szacowanie przychodów")]
        SzacowaniePrzychodow = 620,
        [Description("Dane powiązane")]
        DanePowiazane = 621,
        [Description("Synchronizacja")]
        Synchronizacja = 622,
        [Description("Kosz")]
        Kosz = 623,
        
        /// <summary>
        /// Analysis modules 700–704 fall into GrupaModulow.Analiza (6).
        /// </summary>
        [Description("Analiza szczegółowa")]
        AnalizaSzczegolowa = 700,
        [Description("Analiza zbiorcza")]
        AnalizaZbiorcza = 701,
        [Description("Dowolne analizy")]
        DowolneAnalizy = 702,
        [Description("Rozszerzone analizy")]
        RozszerzoneAnalizy = 703,
        [Description("Dobroczynność")]
        Dobroczynnosc = 704
    }
}
