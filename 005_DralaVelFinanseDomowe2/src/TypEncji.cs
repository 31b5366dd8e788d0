/*
 * Codes for database table types, numbered 0–46 without gaps. Related enums reuse many of these
 * names with their own numbers. For example, Lokata is 23 here but 0 in
 * EncjaPowiazanaZPowiadomieniem, so an integer cast between them picks an unrelated member, and
 * mapping must go by name.
 */
namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Programowe wartości identyfikujące typy tabel w bazie danych.
    /// </summary>
    public enum TypEncji
    { 
        Wydatek = 0,
        Przychod = 1,
        PlanowanyWydatek = 2,
        PlanowanyPrzychod = 3,
        ZlecenieStaleWydatkow = 4,
        ZlecenieStalePrzychodow = 5,
        ZlecenieStalePrzelewow = 6,
        /// <summary>
        /// Each Historia member is its own table code, apart from the order it records; for
        /// example, HistoriaZlecenStalychWydatkow is 7 while ZlecenieStaleWydatkow is 4.
        /// </summary>
        HistoriaZlecenStalychWydatkow = 7,
        HistoriaZlecenStalychPrzychodow = 8,
        HistoriaPrzelewowOszczednosci = 9,
        HistoriaZlecenStalychPrzelewowOszczednosci = 10,
        Oszczednosc = 11,
        KorektaOszczednosci = 12,
        Dlug = 13,
        Osoba = 14,
        GrupaOsob = 15,
        Paragon = 16,
        KategoriaWydatkow = 17,
        KategoriaPrzychodow = 18,
        GrupaKategoriaWydatkow = 19,
        GrupaKategoriaPrzychodow = 20,
        MiejsceWydatku = 21,
        MiejscePrzychodu = 22,
        Lokata = 23,
        HarmonogramLokaty = 24,
        Aktywo = 25,
        Wierzytelnosc = 26,
        WierzytelnoscHistoriaSplaty = 27,
        OgraniczenieWydatku = 28,
        SzacowanyPrzychod = 29,
        Pojazd = 30,
        PojazdSerwis = 31,
        PojazdUbezpieczenie = 32,
        PojazdTankowanie = 33,
        PojazdPrzeglad = 34,
        Wydarzenie = 35,
        Notatka = 36,
        Dokument = 37,
        Nieruchomosc = 38,
        NieruchomoscUbezpieczenie = 39,
        NieruchomoscRemont = 40,
        NieruchomoscOdczytLicznika = 41,
        NieruchomoscInwentarz = 42,
        MojaDowolnaAnaliza = 43,
        HistoriaImportu = 44,
        HistoriaOperacji = 45,
        ZlecenieStaleNadplata = 46,
    }
}
