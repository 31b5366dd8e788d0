/*
 * Turns one comma-separated statement line into a WierszZHistoriiRachunkuBankowegoDoImportu.
 * WierszZawieraInformacjeOTransakcji filters the lines, and OdczytajDaneZWiersza builds the row.
 * The operation type comes from the description match, otherwise from field 2. The amount from
 * field 17 is negated for expenses. Splitting respects double-quoted fields.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Banki
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BankSpoldzielczyBaltycki)]
    public class ImportHRB_BSBaltycki : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciag, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_BSBaltycki(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            separator = ',';
            formatDaty = "yyyy-MM-dd";
            wierszPoczatkowy = 0;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            // Fields 11 and 13 are joined with a space, so "A" and "B" give "A B". The same text
            // fills OpisTransakcji, Tytul and Komentarz, with the last two cleaned.
            var tytul = $"{dane[11]} {dane[13]}";
            var rodzajOperacji = dopasujRodzajOperacjiDoOpisu(tytul);

            if(!rodzajOperacji.HasValue)
            {
                // Any other value in field 2, empty included, is treated as income.
                if (dane[2] == "W")
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
                else
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
            }

            // The sign comes from the operation type. If field 17 converts to 120.50 and the row
            // is an expense, Kwota is -120.50. Income and any matched non-expense type keep it
            // positive.
            var wynik = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = tytul,
                Kwota = zwrocKwoteTransakcji(wiersz) * (rodzajOperacji == RodzajImportowanejOperacji.Wydatek ? -1 : 1),
                Tytul = OczyscTekst(tytul),
                Data = konwertujTekstNaDate(dane[0]),
                Komentarz = OczyscTekst(tytul),
                RodzajOperacji = rodzajOperacji
            };

            return wynik;
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // Lines that PominWiersz flags, and lines with fewer than 17 fields, are rejected.
            return (!PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 17);
        }

        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            // With 17 or fewer fields there is no index 17, so the amount defaults to 0 instead of
            // throwing.
            if (dane.Length <= 17)
                return 0;

            return dane[17].ToDecimal();
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
