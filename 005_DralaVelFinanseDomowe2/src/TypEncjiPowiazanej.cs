/*
 * Kinds of linked entry, from plain expense and income to transfers, corrections, deposits,
 * receivables and sub-accounts, numbered 0–15 with Polish captions.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum TypEncjiPowiazanej
    {
        [Description("Wydatek")]
        Wydatek = 0,
        [Description("Przychód")]
        Przychod = 1,
        [Description("Oszczędność")]
        Oszczednosc = 2,
        [Description("Dług")]
        Dlug = 3,
        /// <summary>
        /// Transfers are split by direction: 4 is outgoing, 5 is incoming, and 14 is a transfer
        /// into a sub-account.
        /// </summary>
        [Description("Przelew wychodzący")]
        PrzelewZOszczednosci = 4,
        [Description("Przelew przychodzący")]
        PrzelewNaOszczednosc = 5,
        [Description("Dodanie lokaty")]
        DodanieLokaty = 6,
        [Description("Korekta oszczędności")]
        KorektaOszczednosci = 7,
        [Description("Korekta długu")]
        KorektaDlugu = 8,
        [Description("Dodanie wierzytelności")]
        DodanieWierzytelnosc = 9,
        [Description("Zwrot wierzytelności")]
        ZwrotWierzytelnosc = 10,
        [Description("Zakończenie lokaty")]
        ZakonczenieLokaty = 11,
        /// <summary>
        /// SubkontoOszczednosci (12) and SubkontoDlugu (13) share the caption Subkonto, so only the
        /// value tells savings and debt sub-accounts apart.
        /// </summary>
        [Description("Subkonto")]
        SubkontoOszczednosci = 12,
        [Description("Subkonto")]
        SubkontoDlugu = 13,
        [Description("Przelew na subkonto")]
        PrzelewNaSubkonto = 14,
        [Description("Pominięcie zlecenia stałego wydatków")]
        PominiecieZleceniaWydatkowPowiekszajaceDlug = 15,
    }
}
