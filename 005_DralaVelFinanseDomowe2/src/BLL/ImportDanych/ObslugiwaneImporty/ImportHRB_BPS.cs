/*
 * Reads rows of a semicolon-separated BPS bank-account history into import rows.
 * WierszZawieraInformacjeOTransakcji keeps only rows with at least 20 fields and a non-zero
 * amount. OdczytajDaneZWiersza maps fixed field positions to the row's date, amount, balance,
 * account numbers and text, and chooses income or expense from the sign of the amount. Each method
 * splits the row again through the quote-aware split of the base class.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    /// <summary>
    /// Obsługuje importy wyciągów z rachunków bankowych BPS
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BPS)]
    public class ImportHRB_BPS : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        /// <summary>
        /// Sets the base importer's separator, date pattern and starting-row fields for this bank's
        /// layout.
        /// </summary>
        public ImportHRB_BPS(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            separator = ';';
            formatDaty = "yyyy-MM-dd";
            wierszPoczatkowy = 1;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            var dane = PodzielWierszZDanymi(wiersz);

            RodzajImportowanejOperacji? rodzajOperacji;
            string opisTransakcji;
            // Field 16 holds the amount: -45 gives Wydatek with that kind's enum description, 120
            // gives Przychod, and 0 leaves both the kind and the description null.
            var kwotaTransakcji = zwrocKwoteTransakcji(wiersz);
            /*Określanie rodzaju operacji na podstawie kwoty transakcji*/
            {
                if (kwotaTransakcji > 0)
                {
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                    opisTransakcji = RodzajImportowanejOperacji.Przychod.GetEnumDescription();
                }
                else if (kwotaTransakcji < 0)
                {
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
                    opisTransakcji = RodzajImportowanejOperacji.Wydatek.GetEnumDescription();
                }
                else
                {
                    rodzajOperacji = null;
                    opisTransakcji = null;
                }
            }

            // Fields 1 to 4 are each cleaned, joined by spaces, and cleaned again into one text
            // used for both title and comment. When that text comes back null or empty, both fall
            // back to the transaction description.
            var tytulIKomentarz = this.OczyscTekst($"{OczyscTekst(dane[1])} {OczyscTekst(dane[2])} {OczyscTekst(dane[3])} {OczyscTekst(dane[4])}");
            // The highest index read is 18, so the row needs at least 19 fields; rows accepted by
            // WierszZawieraInformacjeOTransakcji have 20 or more.
            var wtrhdi = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = opisTransakcji,
                Kwota = zwrocKwoteTransakcji(wiersz), // znak może być zmieniony podczas walidacji
                Tytul = string.IsNullOrEmpty(tytulIKomentarz) ? opisTransakcji : tytulIKomentarz,
                Data = konwertujTekstNaDate(dane[15]),
                Komentarz = string.IsNullOrEmpty(tytulIKomentarz) ? opisTransakcji : tytulIKomentarz,
                RodzajOperacji = rodzajOperacji,
                Saldo = dane[17].ToNullableDecimal(),
                NumerTransakcji = OczyscTekst(dane[18]),
                NumerRachunkuNadawcy = OczyscTekst(dane[5]),
                NumerRachunkuOdbiorcy = OczyscTekst(dane[10]),
            };
            return wtrhdi;
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            if (PominWiersz(wiersz))
            {
                return false;
            }

            string[] dane = PodzielWierszZDanymi(wiersz);
            decimal kwotaTransakcji = zwrocKwoteTransakcji(wiersz);
            // Rows skipped by PominWiersz, rows with fewer than 20 fields and zero-amount rows are
            // all rejected. An accepted row therefore always gets an income or expense kind in
            // OdczytajDaneZWiersza.
            return dane.Length >= 20 && kwotaTransakcji != decimal.Zero;
        }

        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            var komorki = PodzielWierszZDanymi(wiersz);
            // Index 16 exists only when there are 17 or more fields; shorter rows count as a zero
            // amount.
            if (komorki.Length <= 16)
            {
                return 0;
            }
            else
            {
                return komorki[16].ToDecimal();
            }
        }

        /// <summary>
        /// Funkcja dzieli wiersz na pola uwzględniając podwójne cudzysłowy
        /// </summary>
        /// <param name="wiersz"></param>
        /// <returns></returns>
        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return this.PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
