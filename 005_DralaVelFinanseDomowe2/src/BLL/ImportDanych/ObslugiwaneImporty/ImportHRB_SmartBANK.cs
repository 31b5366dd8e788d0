/*
 * Turns lines of a SmartBank account history export into import rows and attaches the account
 * number read from the file header. WykonajNaZawartosciPrzedCzytaniem checks the first line of the
 * content and stores the number in nrKonta. OdczytajDaneZWiersza copies nrKonta into every row, so
 * the header step must run before rows are read, or the number stays null.
 * WierszZawieraInformacjeOTransakcji requires at least 8 fields, which covers index 7, the highest
 * fixed index that OdczytajDaneZWiersza reads. The operation type comes from the base description
 * match, then from fixed transfer phrases, then from the sign of the amount.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_SmartBank)]
    public class ImportHRB_SmartBANK : BazowyImporterHistoriaRachunkuBankowego
    {
        public ImportHRB_SmartBANK(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) :
            base(bazaDocelowa, opcjeImportu)
        {
            // Dates are day-first, the same layout the regex in WierszZawieraInformacjeOTransakcji
            // uses to recognise transaction rows.
            separator = ',';
            formatDaty = "dd-MM-yyyy";
            wierszPoczatkowy = 1;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] Dane = PodzielWierszZDanymi(wiersz);
            string opis = Dane[2];

            RodzajImportowanejOperacji? operacja = dopasujRodzajOperacjiDoOpisu(opis);
            if (operacja == null)
            {
                // Both phrases are compared after ToLower, so the transfer or ATM withdrawal text
                // maps to Przelew in any capitalisation. Other unmatched rows get Przychod for a
                // positive amount, Wydatek for a negative one and null for zero.
                if (opis.ToLower() == "przelew środków" || opis.ToLower() == "wypłaty z bankomatów")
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
                Tytul = OczyscTekst(Dane[7]),
                Data = konwertujTekstNaDate(Dane[1]),
                Komentarz = OczyscTekst($"{Dane[2]} {Dane[5]} {Dane[6]} {Dane[7]}"),
                Saldo = Dane[Dane.Length - 1].ToNullableDecimal(),
                RodzajOperacji = operacja,
                NumerRachunkuNadawcy = nrKonta
            };

            return wynik;
        }
        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            bool zwrot = false;
            if (!PominWiersz(wiersz))
            {
                string[] Dane = PodzielWierszZDanymi(wiersz);
                // A transaction row has at least 8 fields, does not start with a quote and has a
                // dd-MM-yyyy date in its first field; other lines are headers or notes.
                zwrot = Dane.Length >= 8 && !wiersz.StartsWith("\"") && Regex.IsMatch(Dane[0], "\\d{2}-\\d{2}-\\d{4}");
            }
            return zwrot;
        }
        /// <summary>
        /// The amount is the signed value of column 3. A line with three or fewer fields gives 0,
        /// which leaves the operation unset.
        /// </summary>
        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            string[] Dane = PodzielWierszZDanymi(wiersz);
            if (Dane.Length > 3)
            {
                decimal kwota = Dane[3].ToDecimal();
                return kwota;
            }
            else
                return 0;
        }
        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return base.PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }

        /// <summary>
        /// Only WykonajNaZawartosciPrzedCzytaniem sets this field, and it lives on the instance. It
        /// keeps the number from the last content that had an account header, and it stays null if
        /// no first line has one.
        /// </summary>
        string nrKonta;
        public override string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
        {
            if (zawartosc != null && zawartosc.Length > 0)
            {
                string linijkaZNrKonta = zawartosc[0];
                if (!string.IsNullOrEmpty(linijkaZNrKonta))
                {
                    // The header is matched by its opening words without regard to case.
                    bool? ztd = linijkaZNrKonta.ToLower().StartsWith("numer rachunku");
                    if (ztd == true)
                    {
                        // Keeps the part after the last colon of the cleaned line and trims
                        // trailing separator characters. For example, a header ending in ": ABC,"
                        // gives "ABC".
                        nrKonta = OczyscTekst(linijkaZNrKonta).Split(':').Last().TrimEnd(separator);
                    }
                }
            }
            // This override does not change the content; it only captures the account number
            // before handing the content to the base step.
            return base.WykonajNaZawartosciPrzedCzytaniem(zawartosc);
        }
    }
}
