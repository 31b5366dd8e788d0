/*
 * Reads spreadsheet rows as DevExpress Range cells rather than text lines, starting at row 1. Text
 * comes from columns 5 to 8, the amount from the numeric value in column 3 and the date from
 * column 1. The operation type is Przelew when column 8 starts with a transfer phrase. Otherwise
 * it comes from the description match, and failing that from the sign of the amount.
 */
using System;
using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Banki
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BnpParibas)]
    public class ImportHRB_BnpParibas : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciag, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_BnpParibas(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            //jako formatDaty nie wpisuję formatki, bo w pliku XLS mamy wartość daty, a nie tekst! Formatka jest używana przy X i CSV
            wierszPoczatkowy = 1;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(Range wiersz, int nrWiersza)
        {
            // The title joins columns 6, 5 and 8. OpisTransakcji uses columns 8 and 7. Column 8
            // alone, lowercased, is used only to test the transfer prefixes.
            string tytul = OczyscWierszZeZbednychZnakow($"{wiersz[0, 6].DisplayText} {wiersz[0, 5].DisplayText} {wiersz[0, 8].DisplayText}");
            string tresc = OczyscWierszZeZbednychZnakow(wiersz[0, 8].DisplayText)?.ToLower();
            string dodatkowe = OczyscWierszZeZbednychZnakow($"{wiersz[0, 8].DisplayText} {wiersz[0, 7].DisplayText}");

            RodzajImportowanejOperacji? rodzajOperacji;
            // Both directions map to the same Przelew type. The test runs on lowercased text, so
            // capitalisation in the file does not matter.
            if (tresc.StartsWith("przelew wychodz") || tresc.StartsWith("przelew przychodz"))
                rodzajOperacji = RodzajImportowanejOperacji.Przelew;
            else //jeśli to nie przelew to spróbuj dopasować rodzaj operacji do opisu
                rodzajOperacji = dopasujRodzajOperacjiDoOpisu(tytul);

            //jeśli nadal nie udało się ustalić to ustal wg. kwoty
            if (!rodzajOperacji.HasValue)
            {
                // Zero or a non-numeric cell leaves the type null, since both give 0. An amount of
                // -45 gives Wydatek and 45 gives Przychod.
                decimal kwota = zwrocKwoteTransakcji(wiersz);
                if (kwota > 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                else if (kwota < 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
            }

            // Kwota keeps the cell's own sign; it is not negated by type.
            var wynik = new WierszZHistoriiRachunkuBankowegoDoImportu
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = dodatkowe,
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = tytul,
                Data = zwrocDateTransakcji(wiersz),
                RodzajOperacji = rodzajOperacji
            };

            return wynik;
        }


        private decimal zwrocKwoteTransakcji(Range wiersz)
        {
            // The cell's numeric value is used, not its display text. A non-numeric cell gives 0.
            if (!wiersz[0, 3].Value.IsNumeric)
                return 0;

            return (decimal)wiersz[0, 3].Value.NumericValue;
        }


        private DateTime zwrocDateTransakcji(Range wiersz)
        {
            // A cell that does not hold a date yields the current time instead of failing.
            if (!wiersz[0, 1].Value.IsDateTime)
                return DateTime.Now;

            return wiersz[0, 1].Value.DateTimeValue;
        }


        private string zwrocTekstKomorki(Range wiersz, int kolumna)
        {
            return OczyscTekst(wiersz[0, kolumna].DisplayText);
        }

        public override bool WierszZawieraInformacjeOTransakcji(Range wiersz)
        {
            // A null range is rejected. Nine columns are needed because indexes up to 8 are read.
            if (wiersz == null)
                return false;

            return wiersz.ColumnCount >= 9;
        }
    }
}
