/*
 * Kinds of data an analysis works on, all explicit and numbered 0–35 without gaps. Related kinds
 * sit in adjacent pairs or runs.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum TypAnalizy
    {
        Wydatek = 0,
        Przychod = 1,
        Oszczednosci = 2,
        Dlug = 3,
        HistoriaOperacji = 4,
        StanOszczednosci = 5,
        StanDlugu = 6,
        StanWszystkichDlugow = 7,
        StanWszystkichOszczednosci = 8,
        WydatekVsPrzychod = 9,
        WydatekVsPrzychod_SredniaNaOkres = 10,
        WydatekVsPrzychod_Roznice = 11,
        DlugVsOszczednosc = 12,
        DlugVsOszczednosc_SredniaNaOkres = 13,
        DlugVsOszczednosc_Roznice = 14,
        Wierzytelnosc = 15,
        WierzytelnoscNiesplacona = 16,
        WydatekDlaOgraniczenPoKategorii = 17,
        WydatekDlaOgraniczenPoPodkategorii = 18,
        /// <summary>
        /// Meters come as usage/reading-difference pairs in the order electricity, water, gas,
        /// heat, so LicznikGazu_Zuzycie is 23. Usage in money follows at 27–30 in the same order.
        /// </summary>
        LicznikPradu_Zuzycie = 19,
        LicznikPradu_RozniceOdczytow = 20,
        LicznikWody_Zuzycie = 21,
        LicznikWody_RozniceOdczytow = 22,
        LicznikGazu_Zuzycie = 23,
        LicznikGazu_RozniceOdczytow = 24,
        LicznikCiepla_Zuzycie = 25,
        LicznikCiepla_RozniceOdczytow = 26,
        LicznikPradu_ZuzycieKwotowo = 27,
        LicznikWody_ZuzycieKwotowo = 28,
        LicznikGazu_ZuzycieKwotowo = 29,
        LicznikCiepla_ZuzycieKwotowo = 30,
        LicznikPraduStrefy_Zuzycie = 31,
        LicznikPraduStrefy_ZuzycieKwotowo = 32,
        Aktywa = 33,
        PrzychodySzacowane = 34,
        HistoriaPrzelewow = 35
    }
}
