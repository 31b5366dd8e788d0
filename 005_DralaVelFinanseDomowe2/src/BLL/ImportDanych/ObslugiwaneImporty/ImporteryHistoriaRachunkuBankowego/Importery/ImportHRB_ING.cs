/*
 * Turns ING statement lines into import rows for three layouts: single account, several accounts
 * and business account. WykonajNaZawartosciPrzedCzytaniem first finds the layout from the header
 * line and stores it in rodzajWyciagu. It then keeps only the lines whose fields start with a
 * yyyy-MM-dd date, so no starting row is needed. The layout is found before filtering because the
 * filter removes the header. For each field, a column helper gives the index for the current
 * layout. OdczytajDaneZWiersza builds the row from these helpers and passes most text fields
 * through the trimming, apostrophe-removing OczyscTekst.
 */
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using System.Text.RegularExpressions;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery
{
    /// <summary>
    /// Importer odczytujący plik wyciągu bankowego z Banku ING
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_ING)]
    public class ImportHRB_ING : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        #region Enumeratory

        /// <summary>
        /// The three layouts use these columns. JednoKonto: title 2, description 3, comment 6,
        /// transaction number 7, amount 8, balance 14. WieleKont: the same, plus account name at
        /// 14, and balance at 15. KontoBusiness: amount 2, comment 3, title and description both 4,
        /// balance 9, with no account name or transaction number.
        /// </summary>
        private enum RodzajWyciaguING
        {
            JednoKonto, WieleKont, KontoBusiness
        }

        #endregion

        #region Pola

        /// <summary>
        /// Stays JednoKonto, the enum's first member, until non-empty content has been checked.
        /// </summary>
        private RodzajWyciaguING rodzajWyciagu;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Inicjuje instancję obiektu <see cref="ImportHRB_ING"/>.
        /// </summary>
        /// <param name="bazaDocelowa">Baza docelowa, do którego dokonany zostanie import danych.</param>
        /// <param name="opcjeImportu">Opcje importu danych.</param>
        public ImportHRB_ING(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
            // The date pattern in WykonajNaZawartosciPrzedCzytaniem hard-codes both ';' and the
            // yyyy-MM-dd shape, so changing either value here means changing that pattern too.
            separator = ';';
            formatDaty = "yyyy-MM-dd";
        }
        #endregion

        #region Metody
        
        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] wierszRozbity = PodzielWierszZDanymi(wiersz);

            // The description is trimmed by the splitter but is not passed through OczyscTekst.
            // Title, comment, account name and transaction number are.
            string opisTransakcji = zwrocOpisOperacji(wierszRozbity, rodzajWyciagu);
            RodzajImportowanejOperacji? rodzaj = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            if (rodzaj == null)
            {
                // A substring match that is case-sensitive. A description that is empty or only
                // whitespace skips it and goes to the amount's sign, where zero leaves the type
                // null.
                if (!string.IsNullOrWhiteSpace(opisTransakcji) && opisTransakcji.Contains("Przelew własny"))
                {
                    rodzaj = RodzajImportowanejOperacji.Przelew;
                }
                else
                {
                    decimal kwota = zwrocKwoteTransakcji(wierszRozbity, rodzajWyciagu);
                    if (kwota > 0)
                    {
                        rodzaj = RodzajImportowanejOperacji.Przychod;
                    }
                    else if (kwota < 0)
                    {
                        rodzaj = RodzajImportowanejOperacji.Wydatek;
                    }
                }
            }

            return new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = opisTransakcji,
                Kwota = zwrocKwoteTransakcji(wierszRozbity, rodzajWyciagu),
                Tytul = OczyscTekst(zwrocTytulTransakcji(wierszRozbity, rodzajWyciagu)),
                Data = konwertujTekstNaDate(wierszRozbity[0]),
                Komentarz = OczyscTekst(zwrocKomentarz(wierszRozbity, rodzajWyciagu)),
                RodzajOperacji = rodzaj,
                Saldo = zwrocSaldo(wierszRozbity, rodzajWyciagu),
                NazwaKonta = OczyscTekst(zwrocNazwaKonta(wierszRozbity, rodzajWyciagu)),
                NumerTransakcji = OczyscTekst(zwrocNumerTransakcji(wierszRozbity, rodzajWyciagu))

            };
        }

        private string zwrocNazwaKonta(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.WieleKont:
                    i = 14;
                    break;
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.KontoBusiness:
                default:
                    // int.MaxValue makes the length check below fail, so any layout without an
                    // account-name column gets null.
                    i = int.MaxValue;
                    break;
            }

            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i] : null;
        }

        private string zwrocNumerTransakcji(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.WieleKont:
                    i = 7;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    // The business layout has no transaction-number column; int.MaxValue forces a
                    // null result.
                    i = int.MaxValue;
                    break;
                default:
                    i = 7;
                    break;
            }

            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i] : null;
        }

        private string zwrocKomentarz(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.WieleKont:
                    i = 6;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    i = 3;
                    break;
                default:
                    i = 6;
                    break;
            }

            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i] : null;
        }

        private string zwrocTytulTransakcji(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.WieleKont:
                    i = 2;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    i = 4;
                    break;
                default:
                    i = 2;
                    break;
            }

            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i] : null;
        }

        private string zwrocOpisOperacji(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.WieleKont:
                    i = 3;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    i = 4;
                    break;
                default:
                    i = 3;
                    break;
            }

            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i] : null;
        }

        private decimal? zwrocSaldo(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                    i = 14;
                    break;
                case RodzajWyciaguING.WieleKont:
                    i = 15;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    i = 9;
                    break;
                default:
                    i = 14;
                    break;
            }

            // The check here is strict (Length > i). A WieleKont row with exactly 15 fields
            // therefore yields a null balance instead of reading index 15.
            return wierszRozbity != null && wierszRozbity.Length > i ? wierszRozbity[i].ToNullableDecimal() : null;
        }

        private decimal zwrocKwoteTransakcji(string[] wierszRozbity, RodzajWyciaguING rodzajWyciagu)
        {
            int i;
            switch (rodzajWyciagu)
            {
                case RodzajWyciaguING.JednoKonto:
                case RodzajWyciaguING.WieleKont:
                    i = 8;
                    break;
                case RodzajWyciaguING.KontoBusiness:
                    i = 2;
                    break;
                default:
                    i = 8;
                    break;
            }

            // Returns 0 when the array is null or has fewer than i fields.
            return wierszRozbity != null && wierszRozbity.Length >= i ? wierszRozbity[i].ToDecimal() : 0;
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // Fifteen fields are required, which covers the fixed indices up to 14 used by the
            // helpers.
            return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 15;
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            string[] rozbity = PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");

            for (int i = 0; i < rozbity.Length; i++)
            {
                // Every field is trimmed, so amounts and the date parse without padding and the
                // description comparison ignores surrounding spaces.
                rozbity[i] = rozbity[i].Trim();
            }

            return rozbity;
        }

        public override string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
        {
            // With null or empty content, nothing is filtered and rodzajWyciagu is not updated.
            if (zawartosc != null && zawartosc.Length > 0)
            {
                // Must run on the unfiltered content, because the header it looks for is removed
                // by the filter below.
                rodzajWyciagu = okreslRodzajWyciagu(zawartosc);

                List<string> wiersze = new List<string>();
                string dataTransakcji = "^\\d{4}[-]\\d{2}[-]\\d{2};";
                for (int i = 0; i < zawartosc.Length; i++)
                {
                    // Each line is split and joined again with the separator before matching, so
                    // the pattern tests the fields as the splitter returns them. A line is kept
                    // only if it starts with four digits, a dash, two digits, a dash, two digits
                    // and a semicolon. The kept lines replace the file content.
                    if (Regex.IsMatch(string.Join(Separator.ToString(), PodzielWierszZDanymiUwzgledniajacCudzyslowy(zawartosc[i], "\"")), dataTransakcji))
                        wiersze.Add(zawartosc[i]);
                }

                return wiersze.ToArray();
            }
            else
                return zawartosc;
        }

        private RodzajWyciaguING okreslRodzajWyciagu(string[] zawartoscPliku)
        {
            // Finds the first non-blank line whose rejoined fields start with "Data
            // transakcji;Data ksi", ignoring case.
            string naglowek = zawartoscPliku.FirstOrDefault<string>(f => !string.IsNullOrWhiteSpace(f) && string.Join(Separator.ToString(), PodzielWierszZDanymiUwzgledniajacCudzyslowy(f, "\"")).StartsWith("Data transakcji;Data ksi", StringComparison.OrdinalIgnoreCase));

            if (naglowek != null)
            {
                naglowek = string.Join(Separator.ToString(), PodzielWierszZDanymiUwzgledniajacCudzyslowy(naglowek, "\"")).ToLower();
                // The checks run in order, so a header containing ";konto;" means WieleKont even
                // if it also has the business markers. KontoBusiness needs both ";szczeg" and "
                // linia 1;". Anything else, including a missing header, means JednoKonto.
                if (naglowek.Contains(";konto;"))
                {
                    return RodzajWyciaguING.WieleKont;
                }
                else if (naglowek.Contains(";szczeg") && naglowek.Contains(" linia 1;"))
                {
                    return RodzajWyciaguING.KontoBusiness;
                }
                else
                {
                    return RodzajWyciaguING.JednoKonto;
                }
            }
            else
            {
                return RodzajWyciaguING.JednoKonto;
            }
        }

        protected override string OczyscTekst(string tekst)
        {
            // Applies the base cleaning first, then trims and removes every apostrophe. For
            // example, 'ABC'' becomes ABC.
            tekst = base.OczyscTekst(tekst);
            if (!string.IsNullOrEmpty(tekst))
            {
                tekst = tekst.Trim();
                tekst = Regex.Replace(tekst, @"[']+", string.Empty);
            }

            return tekst;
        }

        #endregion
    }
}
