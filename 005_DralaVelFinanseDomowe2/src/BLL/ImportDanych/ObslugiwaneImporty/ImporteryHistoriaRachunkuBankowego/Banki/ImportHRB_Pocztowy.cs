/*
 * Parses comma-separated statement lines with dates in yyyy MM dd, reading from row 0. Field 0
 * holds the date, field 6 the amount and field 8 the description. The operation type comes from
 * the description match, or failing that from the amount's sign. Splitting also strips and
 * collapses pipe characters inside each field.
 */
using DralaVel.Wspolne;
using System;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Banki
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BankPocztowy)]
    public class ImportHRB_Pocztowy : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciag, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_Pocztowy(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            separator = ',';
            formatDaty = "yyyy MM dd";
            wierszPoczatkowy = 0;
        }


        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            var tytul = dane[8]; //tytuł w tym banku pokrywa się z opisem transakcji
            var rodzajOperacji = dopasujRodzajOperacjiDoOpisu(tytul);

            if (!rodzajOperacji.HasValue)
            {
                // Zero leaves the type null. For example, 80 gives Przychod and -80 gives Wydatek.
                decimal kwota = zwrocKwoteTransakcji(wiersz);
                if (kwota > 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                else if (kwota < 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
            }

            var wynik = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = tytul,
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = OczyscTekst(tytul),
                Data = konwertujTekstNaDate(dane[0]),
                Komentarz = OczyscTekst(tytul),
                RodzajOperacji = rodzajOperacji
            };

            return wynik;
        }


        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // Nine fields are required because index 8 is the title.
            return (!PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 9);
        }

        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            var dane = PodzielWierszZDanymi(wiersz);
            // With six or fewer fields there is no index 6, so the amount defaults to 0.
            if (dane.Length <= 6)
                return 0;

            return dane[6].ToDecimal();

        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            // Quote-aware split first, then per-field cleanup.
            var dane = PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
            if (dane != null && dane.Length > 0)
            {
                for (int i = 0; i < dane.Length; i++)
                    if (!string.IsNullOrEmpty(dane[i]))
                        dane[i] = dane[i].Trim().Trim('|').Replace("|||", "|").Replace("||", "|");
            }
            return dane;
        }
    }
}
