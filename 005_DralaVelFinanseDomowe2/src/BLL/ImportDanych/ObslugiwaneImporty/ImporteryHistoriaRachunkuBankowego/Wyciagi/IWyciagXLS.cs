/*
 * Spreadsheet statement layout built on DevExpress Range objects: preprocess the whole range, test
 * whether a row holds a transaction, and parse a row with its number.
 */
using DevExpress.Spreadsheet;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi {
    public interface IWyciagXLS : IWyciag {

        Range WykonajNaZawartosciPrzedCzytaniem(Range zawartosc);

        bool WierszZawieraInformacjeOTransakcji(Range wiersz);

        WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(Range wiersz, int nrWiersza);
    }
}
