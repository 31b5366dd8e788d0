/*
 * Text statement layout: a column separator and a comment marker, plus hooks that preprocess all
 * lines, strip unwanted characters from a line, test whether a line holds a transaction, and parse
 * a line with its number into an import record.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi {
    public interface IWyciagCSV : IWyciag {
        char Separator { get; }

        string OznaczenieKomentarza { get; }

        string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc);

        string OczyscWierszZeZbednychZnakow(string wiersz);

        bool WierszZawieraInformacjeOTransakcji(string wiersz);

        WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza);
    }
}
