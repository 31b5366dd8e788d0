/*
 * Kinds of record an attachment can belong to, numbered 0–14 with Polish captions. As with
 * notifications, the shared names do not share numbers with TypEncji, so conversion goes by name,
 * not by cast.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum EncjaPowiazanaZZalacznikiem
    {
        [Description("Wydatek")]
        Wydatek = 0,
        [Description("Przychód")]
        Przychod = 1,
        [Description("Paragon")]
        Paragon = 2,
        [Description("Dług")]
        Dlug = 3,
        /// <summary>
        /// This member is named after TypEncji.HistoriaPrzelewowOszczednosci but has the shorter
        /// transfer caption, and it is 4 here but 9 there.
        /// </summary>
        [Description("Przelew")]
        HistoriaPrzelewowOszczednosci = 4,
        [Description("Wierzytelność")]
        Wierzytelnosc = 5,
        [Description("Pojazd")]
        Pojazd = 6,
        [Description("Serwis pojazdu")]
        PojazdSerwis = 7,
        [Description("Ubezpieczenie pojazdu")]
        PojazdUbezpieczenie = 8,
        [Description("Przegląd pojazdu")]
        PojazdPrzeglad = 9,
        [Description("Nieruchomość")]
        Nieruchomosc = 10,
        [Description("Remont, naprawa nieruchomości")]
        NieruchomoscRemont = 11,
        [Description("Ubezpieczenie nieruchomości")]
        NieruchomoscUbezpieczenie = 12,
        [Description("Inwentarz nieruchomości")]
        NieruchomoscInwentarz = 13,
        [Description("Dokument")]
        Dokument = 14
    }
}
