/*
 * Identifies where imported data comes from. Values are grouped by hundreds: 0 for none, 1 for the
 * earlier program, 100 for generic bank history with 101 to 117 for specific banks, and 200 and
 * 201 for files.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych {
    public enum ZrodloImportowanychDanych {
        Brak = 0,

        /// <summary>
        /// Wersja pierwsza
        /// </summary>
        FinanseDomowe1 = 1,

        /// <summary>
        /// Bank-specific values sit between this one and 200, so a range check against 100 and 200
        /// can tell whether a source is any kind of bank history.
        /// </summary>
        HistoriaRachunkuBankowego = 100,

        HistoriaRachunkuBankowego_mBank = 101,
        HistoriaRachunkuBankowego_Millennium = 102,
        HistoriaRachunkuBankowego_SmartBank = 103,
        HistoriaRachunkuBankowego_Raiffeisen = 104,
        HistoriaRachunkuBankowego_BZWBK = 105,
        HistoriaRachunkuBankowego_PKO_SA = 106,
        HistoriaRachunkuBankowego_PKO_BP = 107,
        HistoriaRachunkuBankowego_VolkswagenBP = 108,
        HistoriaRachunkuBankowego_NestBank = 109,
        HistoriaRachunkuBankowego_ING = 110,
        HistoriaRachunkuBankowego_Alior = 111,
        HistoriaRachunkuBankowego_CitiBank = 112,
        HistoriaRachunkuBankowego_BankPocztowy = 113,
        HistoriaRachunkuBankowego_iPKO = 114,
        HistoriaRachunkuBankowego_BankSpoldzielczyBaltycki = 115,
        HistoriaRachunkuBankowego_BPS = 116,
        HistoriaRachunkuBankowego_BnpParibas = 117,

        /// <summary>
        /// File sources start a new hundred; values 118 to 199 carry no name.
        /// </summary>
        Plik = 200,
        PlikExcel = 201
    }
}
