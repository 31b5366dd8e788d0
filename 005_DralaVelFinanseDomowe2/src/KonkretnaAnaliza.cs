/*
 * Identifies each concrete analysis and gives every subject area its own block of a thousand:
 * expenses from 1000, incomes 2000, savings 3000, debts 4000, and so on up to transfer history at
 * 11000. Inside a block most members take implicit values, each one more than the one before it.
 * Integer division by 1000 therefore gives the block: PrzychodyMiejsce is 2005, and 2005 / 1000 =
 * 2. Nieznana at 0 is the only member outside every block.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum KonkretnaAnaliza
    {
        Nieznana = 0,

        //Wydatki
        WydatkiDowolnaAnaliza = 1000,
        WydatkiDlaKategorii,
        WydatkiDlaPodkategorii,
        WydatkiDlaKategoriiOkres,
        WydatkiDlaPodkategoriiOkres,
        WydatkiMiejsce,
        WydatkiMiejsceDlaKategorii,
        WydatkiMiejsceDlaPodkategorii,
        WydatkiNaCoWydanoKategorie,
        WydatkiNaCoWydanoPodkategorie,
        WydatkiNaDzien,
        WydatkiNaDzienTygodniaKwota,
        WydatkiNaDzienTygodniaIlosc,
        WydatkiNaOkres,
        WydatkiNaOkresMalejaco,
        WydatkiNaOkresRosnaco,
        WydatkiNaOkresDlaKategorii,
        WydatkiNaOkresDlaPodkategorii,
        WydatkiNaOsobeMalejaco,
        WydatkiNaOsobeRosnaco,
        WydatkiUzywalnoscKategorii,
        WydatkiUzywalnoscPodkategorii,
        WydatkiWRokuDlaKategorii,
        WydatkiWRokuDlaPodkategorii,
        WydatkiOgraniczeniaDlaKategorii,
        WydatkiOgraniczeniaDlaPodkategorii,
        
        /// <summary>
        /// The explicit 1026 picks up right after 1025, so the two runs are contiguous. Adding a
        /// member above this line would push the earlier run to 1026 too, and C# accepts two
        /// members sharing a value without any error.
        /// </summary>
        WydatkiNaCoWydanoRazem = 1026,
        WydatkiNaRok,
        WydatkiNaKwartal,
        WydatkiNaMiesiac,
        WydatkiNaTydzien,



        //Przychody
        PrzychodyDowolnaAnaliza = 2000,
        PrzychodyDlaKategorii,
        PrzychodyDlaPodkategorii,
        PrzychodyDlaKategoriiOkres,
        PrzychodyDlaPodkategoriiOkres,
        PrzychodyMiejsce,
        PrzychodyMiejsceDlaKategorii,
        PrzychodyMiejsceDlaPodkategorii,
        PrzychodyNaDzien,
        PrzychodyNaDzienTygodniaKwota,
        PrzychodyNaDzienTygodniaIlosc,
        PrzychodyNaOkres,
        PrzychodyNaOkresMalejaco,
        PrzychodyNaOkresRosnaco,
        PrzychodyNaOkresDlaKategorii,
        PrzychodyNaOkresDlaPodkategorii,
        PrzychodySkadOtrzymanoKategorie,
        PrzychodySkadOtrzymanoPodkategorie,
        PrzychodyUzywalnoscKategorii,
        PrzychodyUzywalnoscPodkategorii,
        PrzychodyWRokuDlaKategorii,
        PrzychodyWRokuDlaPodkategorii,

        /// <summary>
        /// As with expenses, the first income run ends at 2021 with PrzychodyWRokuDlaPodkategorii.
        /// This explicit 2022 continues it, and PrzychodySzacowane ends up at 2029.
        /// </summary>
        PrzychodySkadOtrzymanoRazem = 2022,
        PrzychodyNaOsobeMalejaca,
        PrzychodyNaOsobeRosnaco,
        PrzychodyNaRok,
        PrzychodyNaKwartal,
        PrzychodyNaMiesiac,
        PrzychodyNaTydzien,
        PrzychodySzacowane,



        //Oszczędności
        OszczednosciDowolnaAnaliza = 3000,
        OszczednosciProcentowo,
        OszczednosciProcentowoDlaWalut,
        StanyOszczednosciWCzasie,

        StanyWszystkichOszczednosciWCzasie,



        //Długi
        DlugiDowolnaAnaliza = 4000,
        DlugiProcentowo,
        DlugiProcentowoDlaWalut,
        StanyDluguWCzasie,

        StanyWszystkichDlugowWCzasie,



        //Wydatki vs Przychody
        WydatkiVsPrzychodyDowolnaAnaliza = 5000,
        WydatkiVsPrzychodyNaOkres,
        WydatkiVsPrzychodyRoznice,
        WydatkiVsPrzychodySredniaNaDzien,
        WydatkiVsPrzychodyWykres,
        WydatkiVsPrzychodyKategorie,
        WydatkiVsPrzychodyPodkategorie,
        WydatkiVsPrzychodyKategorieIPodkategorie,

        /// <summary>
        /// This member follows WydatkiVsPrzychodyKategorieIPodkategorie (5007), so its value is
        /// 5008.
        /// </summary>
        WydatkiVsPrzychodyNaOkresPorownanie,



        //Długi vs Oszczędności
        DlugiVsOszczednosciNaOkres = 6000,
        DlugiVsOszczednosciRoznice,
        DlugiVsOszczednosciSredniaNaDzien,
        DlugiVsOszczednosciWykres,



        //Historia operacji
        HistoriaOperacjiDowolnaAnaliza = 7000,
        HistoriaOperacjiKwotyOperacji,
        HistoriaOperacjiIloscOperacji,



        //Wierzytelności
        WierzytelnosciDowolnaAnaliza = 8000,
        WierzytelnosciBilans,
        WierzytelnosciCzasTrwaniaPozyczek,
        WierzytelnosciNajwiekszePozyczki,
        WierzytelnosciNajwiekszeNiesplaconePozyczki,
        WierzytelnosciKtoNajczesciejPozycza,



        //Liczniki
        LicznikiPraduZuzycieNaOkres = 9000,
        LicznikiWodyZuzycieNaOkres,
        LicznikiGazuZuzycieNaOkres,
        LicznikiCieplaZuzycieNaOkres,
        LicznikiPraduRozniceOdczytow,
        LicznikiWodyRozniceOdczytow,
        LicznikiGazuRozniceOdczytow,
        LicznikiCieplaRozniceOdczytow,
        LicznikiPraduZuzycieNaOkresKwotowo,
        LicznikiWodyZuzycieNaOkresKwotowo,
        LicznikiGazuZuzycieNaOkresKwotowo,
        LicznikiCieplaZuzycieNaOkresKwotowo,
        LicznikiPraduStrefoweZuzycieNaOkres,
        LicznikiWodyStrefoweZuzycieNaOkres,
        LicznikiGazuStrefoweZuzycieNaOkres,
        LicznikiCieplaStrefoweZuzycieNaOkres,



        //Aktywa
        AktywaDowolnaAnaliza = 10000,
        AktywaProcentowo,
        AktywaProcentowoDlaWalut,



        //Historia przelewów
        HistoriaPrzelewowDowolnaAnaliza = 11000,
        HistoriaPrzelewowIloscNaOkresRozliczeniowy,

        
    }
}
