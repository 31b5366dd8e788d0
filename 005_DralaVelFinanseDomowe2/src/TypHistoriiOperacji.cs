/*
 * Kinds of operation-history entries, numbered explicitly from 1 to 22 in blocks: expenses 1 to 3,
 * income 4 to 6, transfers between savings 7 to 9, deposits and corrections 10 to 14, receivables
 * 15 to 18, import 19 and assets 20 to 22. Each carries a Polish Description label, and 0 names no
 * member, so the default value matches no kind.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2 {
    public enum TypHistoriiOperacji {
        [Description("Edycja wydatku")]
        EdycjaWydatku = 1,

        [Description("Usunięcie wydatku")]
        UsuniecieWydatku = 2,

        [Description("Nowy wydatek")]
        DodanieWydatku = 3,




        [Description("Edycja przychodu")]
        EdycjaPrzychodu = 4,

        [Description("Usunięcie przychodu")]
        UsunieciePrzychodu = 5,

        [Description("Nowy przychód")]
        DodaniePrzychodu = 6,




        /// <summary>
        /// Outgoing and incoming sides of a transfer have separate codes, 7 and 8.
        /// </summary>
        [Description("Przelew wychodzący")]
        PrzelewZOszczednosci = 7,

        [Description("Przelew przychodzący")]
        PrzelewNaOszczednosc = 8,

        [Description("Usunięcie przelewu")]
        UsunieciePrzelewuMiedzyOszczednosciami = 9,




        /// <summary>
        /// Deposit codes 10, 11 and 14 are split by the correction codes 12 and 13; new kinds
        /// belong at 23 and up, since reusing a number would give two names one value.
        /// </summary>
        [Description("Dodanie lokaty")]
        DodanieLokaty = 10,

        [Description("Zakończenie lokaty")]
        ZakonczenieLokaty = 11,

        [Description("Korekta oszczędności")]
        KorektaOszczednosci = 12,

        [Description("Korekta długu")]
        KorektaDlugu = 13,

        [Description("Usunięcie lokaty")]
        UsuniecieLokaty = 14,




        [Description("Dodanie wierzytelności")]
        DodanieWierzytelnosci = 15,

        [Description("Usunięcie wierzytelności")]
        UsuniecieWierzytelnosci = 16,

        [Description("Zwrot wierzytelności")]
        ZwrotWierzytelnosci = 17,

        [Description("Edycja wierzytelności")]
        EdycjaWierzytelnosci = 18,




        [Description("Import danych")]
        ImportDanych = 19,




        [Description("Dodanie aktywa")]
        DodanieAktywa = 20,

        [Description("Edycja aktywa")]
        EdycjaAktywa = 21,

        [Description("Usuniecie aktywa")]
        UsuniecieAktywa = 22,
    }
}
