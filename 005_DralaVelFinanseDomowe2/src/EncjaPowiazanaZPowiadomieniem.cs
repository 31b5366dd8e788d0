/*
 * Kinds of record a notification can point to, each with a fixed int and a Polish caption. The
 * numbers differ from TypEncji for the same names, so casting Lokata (0) to TypEncji gives
 * TypEncji.Wydatek; converting needs a name-based mapping.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum EncjaPowiazanaZPowiadomieniem
    {
        [Description("Lokata")]
        Lokata = 0,
        [Description("Planowany wydatek")]
        PlanowanyWydatek = 1,
        [Description("Planowany przychód")]
        PlanowanyPrzychod = 2,
        [Description("Zlecenie stałe wydatków")]
        ZlecenieStaleWydatkow = 3,
        [Description("Zlecenie stałe przychodów")]
        ZlecenieStalePrzychodow = 4,
        [Description("Zlecenie stałe przelewów")]
        ZlecenieStalePrzelewow = 5,
        [Description("Osoba")]
        Osoba = 6,
        [Description("Oszczędność")]
        Oszczednosc = 7,
        [Description("Ubezpieczenie pojazdu")]
        PojazdUbezpieczenie = 8,
        [Description("Przegląd pojazdu")]
        PojazdPrzeglad = 9,
        /// <summary>
        /// The vehicle and property values 8, 9, 11 and 12 match EncjaPowiazanaZZalacznikiem, but
        /// PojazdSerwis is 10 here and 7 there, so one enum cannot be cast to the other.
        /// </summary>
        [Description("Serwis pojazdu")]
        PojazdSerwis = 10,
        [Description("Remont, naprawa nieruchomości")]
        NieruchomoscRemont = 11,
        [Description("Ubezpieczenie nieruchomości")]
        NieruchomoscUbezpieczenie = 12,
        [Description("Rata kredytu")]
        RataKredytu = 13,
    }
}
