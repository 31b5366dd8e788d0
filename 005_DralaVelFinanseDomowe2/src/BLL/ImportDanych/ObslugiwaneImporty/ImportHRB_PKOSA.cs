/*
 * Turns PKO SA bank account history exports into rows for the import. Before any rows are read,
 * WykonajNaZawartosciPrzedCzytaniem looks at the first line to pick one of two text layouts and
 * sets the base class's separator, date format and starting row. Each row is then split and
 * trimmed, checked for enough fields and mapped to a WierszZHistoriiRachunkuBankowegoDoImportu by
 * layout-specific column indices. The layout is kept in _rodzajWyciagu, so row methods depend on
 * that detection having run first.
 */
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_PKO_SA)]
    public class ImportHRB_PKOSA : BazowyImporterHistoriaRachunkuBankowego,
        ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagCSV, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciag,
        ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXLS, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXML
    {
        #region Zmienne prywatne
        /// <summary>
        /// Set only in WykonajNaZawartosciPrzedCzytaniem; before that call it holds the enum
        /// default CSV1, its first member.
        /// </summary>
        private RodzajWyciagu _rodzajWyciagu;
        #endregion

        /// <summary>
        /// Only forwards to the base; the layout and parsing settings are chosen later, from the
        /// file content.
        /// </summary>
        public ImportHRB_PKOSA(
            BazaDanychSQLite bazaDocelowa,
            OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
        }

        public override string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
        {
            // On null or empty content the layout and the parsing fields stay as they were, and
            // the content goes to the base unchanged.
            if (zawartosc != null && zawartosc.Length > 0)
            {
                string wiersz = zawartosc[0];
                // The check ignores case: a first line starting with "Data waluty" selects
                // tab-separated CSV1 with yyyyMMdd dates. Any other first line, including an empty
                // one, selects semicolon-separated CSV2 with dd.MM.yyyy dates. Both layouts set
                // wierszPoczatkowy to 1.
                if (!string.IsNullOrEmpty(wiersz)
                    && wiersz.ToLower().StartsWith("data waluty"))
                {
                    _rodzajWyciagu = RodzajWyciagu.CSV1;

                    separator = '\t';
                    formatDaty = "yyyyMMdd";
                    wierszPoczatkowy = 1;
                }
                else
                {
                    _rodzajWyciagu = RodzajWyciagu.CSV2;

                    separator = ';';
                    formatDaty = "dd.MM.yyyy";
                    wierszPoczatkowy = 1;
                }
            }
            return base.WykonajNaZawartosciPrzedCzytaniem(zawartosc);
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] wierszRozbity = PodzielWierszZDanymi(wiersz);
            string tytulKraciutki = zwrocOpisOperacji(wierszRozbity, _rodzajWyciagu);
            decimal kwotaTransakcji = zwrocKwoteTransakcji(wierszRozbity, _rodzajWyciagu);

            // If the description matches no known operation, the sign of the amount decides, e.g.
            // -12.50 gives Wydatek. An amount of exactly 0 leaves RodzajOperacji null.
            RodzajImportowanejOperacji? rodzajOperacji = dopasujRodzajOperacjiDoOpisu(tytulKraciutki);
            if (!rodzajOperacji.HasValue)
            {
                if (kwotaTransakcji > 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                else if (kwotaTransakcji < 0)
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
            }

            string tytul = zwrocTytul(wierszRozbity, _rodzajWyciagu);
            // The title falls back to the short description when it is empty. The comment falls
            // back to that same title when zwrocKomentarz returns null, which is always the case
            // for CSV2. The date comes from column 0 in both layouts.
            WierszZHistoriiRachunkuBankowegoDoImportu wynik = new WierszZHistoriiRachunkuBankowegoDoImportu
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = tytulKraciutki,
                Kwota = kwotaTransakcji,
                Tytul = string.IsNullOrEmpty(tytul) ? tytulKraciutki : tytul,
                Data = konwertujTekstNaDate(wierszRozbity[0]),
                Komentarz = zwrocKomentarz(wierszRozbity, _rodzajWyciagu) ?? (string.IsNullOrEmpty(tytul) ? tytulKraciutki : tytul),
                RodzajOperacji = rodzajOperacji,
                NumerRachunkuNadawcy = zwrocNumerRachunkuNadawcy(wierszRozbity, _rodzajWyciagu),
                NumerRachunkuOdbiorcy = zwrocNumerRachunkuOdbiorcy(wierszRozbity, _rodzajWyciagu)
            };
            return wynik;
        }

        #region Metody prywatne
        /// <summary>
        /// CSV1 rows carry no account numbers and give null; CSV2 reads the sender from column 4.
        /// Any other enum value throws NotSupportedException, as in the other column helpers.
        /// </summary>
        private string zwrocNumerRachunkuNadawcy(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return null;
                case RodzajWyciagu.CSV2:
                    return OczyscTekst(wierszRozbity[4]);
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }

        /// <summary>
        /// Same pattern as the sender, with the CSV2 recipient taken from column 5.
        /// </summary>
        private string zwrocNumerRachunkuOdbiorcy(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return null;
                case RodzajWyciagu.CSV2:
                    return OczyscTekst(wierszRozbity[5]);
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }

        /// <summary>
        /// Only CSV1 has a comment: columns 1 and 2 joined with a space and passed through
        /// OczyscTekst.
        /// </summary>
        private string zwrocKomentarz(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return OczyscTekst($"{wierszRozbity[1]} {wierszRozbity[2]}");
                case RodzajWyciagu.CSV2:
                    return null;
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }

        private string zwrocTytul(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return OczyscTekst(wierszRozbity[3]);
                case RodzajWyciagu.CSV2:
                    // The CSV2 title is column 2 followed by the composed description, and the
                    // whole joined text goes through OczyscTekst once more.
                    return OczyscTekst(OczyscTekst(wierszRozbity[2]) + " " + zwrocOpisOperacji(wierszRozbity, rodzajWyciagu));
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }

        private string zwrocOpisOperacji(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return OczyscTekst(wierszRozbity[6]);
                case RodzajWyciagu.CSV2:
                    // CSV2 builds the description from columns 11, 10 and 6, in that order.
                    // Distinct with OrdinalIgnoreCase keeps the first spelling and drops later
                    // case-insensitive repeats, e.g. "PRZELEW", "Przelew", "abc" becomes "PRZELEW
                    // abc".
                    List<string> wynik = new List<string>(3)
                    {
                        OczyscTekst(wierszRozbity[11]),
                        OczyscTekst(wierszRozbity[10]),
                        OczyscTekst(wierszRozbity[6]),
                    };
                    return OczyscTekst(string.Join(" ", wynik.Distinct(System.StringComparer.OrdinalIgnoreCase)));
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }

        /// <summary>
        /// If the row is too short to hold the amount column (index 4 for CSV1, 7 for CSV2), the
        /// amount is 0 instead of an index error.
        /// </summary>
        private decimal zwrocKwoteTransakcji(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    if (wierszRozbity.Length <= 4)
                        return 0;
                    return wierszRozbity[4].ToDecimal();
                case RodzajWyciagu.CSV2:
                    if (wierszRozbity.Length <= 7)
                        return 0;
                    return wierszRozbity[7].ToDecimal();
                default:
                    throw new System.NotSupportedException($"Nieobsługiwany typ wyciągu '{rodzajWyciagu}'");
            }
        }
        #endregion

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // The base PominWiersz check runs before the split; the field-count threshold below
            // reads _rodzajWyciagu, so it is only right after layout detection.
            if (PominWiersz(wiersz))
                return false;

            // Rows with fewer than 7 fields (12 for CSV2) are never passed to OdczytajDaneZWiersza.
            if (PodzielWierszZDanymi(wiersz).Length < (_rodzajWyciagu == RodzajWyciagu.CSV2 ? 12 : 7))
                return false;

            return true;
        }

        /// <summary>
        /// Each field is trimmed after the base split, so column values carry no surrounding
        /// whitespace into parsing or comparisons.
        /// </summary>
        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            string[] wiersza = base.PodzielWierszZDanymi(wiersz);
            for (int i = 0; i < wiersza.Length; i++)
            {
                wiersza[i] = wiersza[i].Trim();
            }
            return wiersza;
        }

        /// <summary>
        /// Overrides the base without calling it and removes only carriage returns, e.g. left over
        /// from CRLF line endings. Null and empty lines are returned as they are.
        /// </summary>
        public override string OczyscWierszZeZbednychZnakow(string wiersz)
        {
            if (!string.IsNullOrEmpty(wiersz))
            {
                wiersz = wiersz.Replace("\r", string.Empty);
            }

            return wiersz;
        }

        #region Definicje prywatne
        /// <summary>
        /// CSV1 is the tab-separated layout recognised by its "Data waluty" header; CSV2 is the
        /// semicolon fallback used for every other first line.
        /// </summary>
        private enum RodzajWyciagu
        {
            CSV1,
            CSV2
        }
        #endregion
    }
}
