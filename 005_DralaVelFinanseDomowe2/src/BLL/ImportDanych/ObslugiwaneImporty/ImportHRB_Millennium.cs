/*
 * Turns lines of a Millennium bank account history export into import rows. The base importer
 * supplies the line filtering, splitting, date conversion, text cleanup and description-based
 * operation matching. This class sets the comma separator and the yyyy-MM-dd date format, and maps
 * each value to its column. OdczytajDaneZWiersza reads columns up to index 9 without bounds
 * checks, so it only works on lines that passed the 11-field check in
 * WierszZawieraInformacjeOTransakcji.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Millennium)]
    public class ImportHRB_Millennium : BazowyImporterHistoriaRachunkuBankowego
    {
        public ImportHRB_Millennium(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) :
            base(bazaDocelowa, opcjeImportu)
        {
            // These settings feed the base helpers: the separator is used for splitting and the
            // format by konwertujTekstNaDate, and wierszPoczatkowy is set to 1 for the base
            // reader.
            separator = ',';
            formatDaty = "yyyy-MM-dd";
            wierszPoczatkowy = 1;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] Dane = PodzielWierszZDanymi(wiersz);
            string opis = Dane[3];

            // The base description match wins. When it finds nothing, the ATM card withdrawal text
            // counts as a transfer, and otherwise the sign of the amount decides. A zero amount
            // leaves the operation null.
            RodzajImportowanejOperacji? operacja = dopasujRodzajOperacjiDoOpisu(opis);
            if (operacja == null)
            {
                if (opis == "WYPŁATA KARTĄ Z BANKOMATU")
                    operacja = RodzajImportowanejOperacji.Przelew;
                else
                {
                    decimal transakcja = zwrocKwoteTransakcji(wiersz);
                    if (transakcja > 0)
                        operacja = RodzajImportowanejOperacji.Przychod;
                    else if (transakcja < 0)
                        operacja = RodzajImportowanejOperacji.Wydatek;
                }
            }

            WierszZHistoriiRachunkuBankowegoDoImportu wynik = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = opis,
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = OczyscTekst(Dane[6]),
                Data = konwertujTekstNaDate(Dane[1]),
                Komentarz = OczyscTekst($"{Dane[3]} {Dane[4]} {Dane[6]}"),
                Saldo = Dane?[9].ToNullableDecimal(),
                RodzajOperacji = operacja
            };

            return wynik;
        }
        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            bool zwrot = false;
            if (!PominWiersz(wiersz))
            {
                string[] Dane = PodzielWierszZDanymi(wiersz);
                // A line with fewer than 11 fields is not a transaction. Lines rejected by
                // PominWiersz are never split.
                zwrot = Dane.Length >= 11;
            }
            return zwrot;
        }
        /// <summary>
        /// The amount comes from column 7 when it is non-empty and otherwise from column 8. For
        /// example, an empty column 7 and "-50.00" in column 8 gives the column-8 value, so the row
        /// becomes Wydatek. A line with 8 or fewer fields gives 0.
        /// </summary>
        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            string[] Dane = PodzielWierszZDanymi(wiersz);
            if (Dane.Length > 8)
            {
                if (!string.IsNullOrEmpty(Dane[7]))
                    return Dane[7].ToDecimal();
                else
                    return Dane[8].ToDecimal();
            }
            else
                return 0;
        }
        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            // Uses the quote-aware splitting from the base class, with the double quote as the
            // quoting character.
            return base.PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
