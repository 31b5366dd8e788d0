/*
 * Parses comma-separated statement lines with dates in dd/MM/yyyy, reading from row 1. Field 0
 * holds the date, field 1 the description, field 2 the amount and field 4 the account name. The
 * operation type comes from the description match, or failing that from the amount's sign. The
 * amount keeps the sign it has in the file.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Banki
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_CitiBank)]
    public class ImportHRB_CitiBank : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciag, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_CitiBank(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            separator = ',';
            formatDaty = "dd/MM/yyyy";
            wierszPoczatkowy = 1;
        }



        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            // The raw field goes into OpisTransakcji; Tytul and Komentarz get the cleaned copy.
            var tytul = dane[1];
            var rodzajOperacji = dopasujRodzajOperacjiDoOpisu(tytul);

            if (!rodzajOperacji.HasValue)
            {
                // A zero amount, including one that defaulted to 0, leaves the type null. For
                // example, -30 gives Wydatek.
                decimal kwota = zwrocKwoteTransakcji(wiersz);
                if (kwota > 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                else if(kwota < 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
            }

            var wynik = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = tytul,
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = OczyscTekst(dane[1]),
                Data = konwertujTekstNaDate(dane[0]),
                Komentarz = OczyscTekst(tytul),
                RodzajOperacji = rodzajOperacji,
                NazwaKonta = OczyscTekst(dane[4])
            };

            return wynik;
        }


        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // Five fields are required so that index 4, the account name, exists.
            return (!PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 5);
        }

        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            // Lines with three or fewer fields give 0; otherwise field 2 is converted.
            if (dane.Length <= 3)
                return 0;

            return dane[2].ToDecimal();

        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
