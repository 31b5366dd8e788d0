/*
 * Turns lines of an Alior bank statement into import rows, and supports two CSV layouts that are
 * told apart by the file's first line. WykonajNaZawartosciPrzedCzytaniem checks the content once.
 * It stores the layout in _rodzajWyciagu and sets the date format and the first data row.
 * OdczytajDaneZWiersza then reads that field on every call, and the zwroc* helpers use it to pick
 * column positions. The detection step must therefore run before any row is read, or the field
 * keeps its default, CSV1. A row's operation type comes first from the shared description matcher,
 * then from the card-repayment rule, then from the sign of the amount.
 */
using DralaVel.Wspolne;
using System;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery
{
    /// <summary>
    /// Importer odczytujący plik wyciągu bankowego z Banku Alior
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Alior)]
    public class ImportHRB_Alior : BazowyImporterHistoriaRachunkuBankowego , IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        #region Enumeratory

        /// <summary>
        /// CSV1 has a header starting with "data ksi"; it puts the comment at field 3, title parts
        /// at 4 to 7, description at 8, amount at 9 and balance at 11. CSV2 has lines before a
        /// "data transakcji" header; it puts the title at fields 4 and 3, description at 4, amount
        /// at 5 and account numbers at 9 and 10.
        /// </summary>
        private enum RodzajWyciagu
        {
            CSV1, CSV2
        }

        #endregion

        #region Pola

        /// <summary>
        /// Written by WykonajNaZawartosciPrzedCzytaniem and passed to every column helper; holds
        /// CSV1, the enum's first member, until the content has been checked.
        /// </summary>
        private RodzajWyciagu _rodzajWyciagu;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Inicjuje instancję obiektu <see cref="ImportHRB_Alior"/>.
        /// </summary>
        /// <param name="bazaDocelowa">Baza docelowa, do którego dokonany zostanie import danych.</param>
        /// <param name="opcjeImportu">Opcje importu danych.</param>
        public ImportHRB_Alior(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
            // Only the separator is fixed here; the date format and the first data row depend on
            // the layout and are set per file in WykonajNaZawartosciPrzedCzytaniem.
            separator = ';';
        }
        #endregion

        #region Metody

        /// <summary>
        /// Only importer state changes here: layout, date format and starting row. The content
        /// array goes on to the base method untouched.
        /// </summary>
        public override string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
        {
            if (zawartosc != null && zawartosc.Length > 0)
            {
                string nagłówek = zawartosc[0];
                // The header is lower-cased before the prefix check, so any capitalisation selects
                // CSV1. CSV1 uses eight-digit yyyyMMdd dates, and its data begins on the line
                // right after the header.
                if (!string.IsNullOrEmpty(nagłówek) && nagłówek.ToLower().StartsWith("data ksi"))
                {
                    _rodzajWyciagu = RodzajWyciagu.CSV1;
                    formatDaty = "yyyyMMdd";
                    wierszPoczatkowy = 1;
                }
                else
                {
                    _rodzajWyciagu = RodzajWyciagu.CSV2;
                    formatDaty = "dd-MM-yyyy";
                    // CSV2 files have lines before the header, so data starts on the line after
                    // the first "data transakcji" line. If no such line exists, wierszPoczatkowy
                    // keeps its earlier value.
                    for (int i = 0; i < zawartosc.Length; i++)
                    {
                        // The ?? operator turns null lines into false, so they are skipped.
                        if (zawartosc[i]?.ToLower().StartsWith("data transakcji") ?? false)
                        {
                            wierszPoczatkowy = i + 1;
                            break;
                        }
                    }
                }
            }

            return base.WykonajNaZawartosciPrzedCzytaniem(zawartosc);
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] rozbity = PodzielWierszZDanymi(wiersz);

            // The description is read first because the type rules below depend on it.
            string opisTransakcji = zwrocOpisOperacji(rozbity, _rodzajWyciagu);
            decimal kwotaTransakcji = zwrocKwoteTransakcji(rozbity, _rodzajWyciagu);
            RodzajImportowanejOperacji? rodzaj = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            if (rodzaj == null)
            {
                // Case-insensitive comparison of the whole string, so the description must equal
                // this text exactly. Otherwise the amount's sign decides, and an amount of zero
                // leaves the type null.
                if (string.Compare(opisTransakcji, "Spłata karty kredytowej", ignoreCase: true) == 0)
                {
                    rodzaj = RodzajImportowanejOperacji.Przelew;
                }
                else if (kwotaTransakcji > 0)
                {
                    rodzaj = RodzajImportowanejOperacji.Przychod;
                }
                else if (kwotaTransakcji < 0)
                {
                    rodzaj = RodzajImportowanejOperacji.Wydatek;
                }
            }
            // A null title makes the row use the description as its title. The comment takes
            // CSV1's field 3 first, then the title, then the description. CSV2 has no comment
            // column, so its comment always equals the stored title.
            string tytul = zwrocTytul(rozbity, _rodzajWyciagu);
            return new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = opisTransakcji,
                Kwota = kwotaTransakcji,
                Tytul = string.IsNullOrEmpty(tytul) ? opisTransakcji : tytul,
                Data = konwertujTekstNaDate(rozbity[0]),
                Komentarz = zwrocKomentarz(rozbity, _rodzajWyciagu) ?? (string.IsNullOrEmpty(tytul) ? opisTransakcji : tytul),
                RodzajOperacji = rodzaj,
                Saldo = zwrocSaldo(rozbity, _rodzajWyciagu),
                NumerRachunkuNadawcy = zwrocNumerRachunkuNadawcy(rozbity, _rodzajWyciagu),
                NumerRachunkuOdbiorcy = zwrocNumerRachunkuOdbiorcy(rozbity, _rodzajWyciagu)
            };
        }

        /// <summary>
        /// Only CSV1 carries a balance. Rows with exactly 11 fields still pass
        /// WierszZawieraInformacjeOTransakcji, so the length check returns null for them instead of
        /// indexing past the end.
        /// </summary>
        private decimal? zwrocSaldo(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return wierszRozbity.Length > 11 ? wierszRozbity[11].ToNullableDecimal() : null;
                case RodzajWyciagu.CSV2:
                    return null;
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }         
        }

        /// <summary>
        /// A blank CSV1 field 3 becomes null here, so the caller falls back to the title.
        /// </summary>
        private string zwrocKomentarz(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return OczyscTekst(wierszRozbity[3]);
                case RodzajWyciagu.CSV2:
                    return null;
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }
        }

        private string zwrocTytul(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return zwrocTytulCSV1(wierszRozbity);
                case RodzajWyciagu.CSV2:
                    return zwrocTytulCSV2(wierszRozbity);
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }
        }

        /// <summary>
        /// A blank part becomes null and joins as empty text. Two blank fields give a single space,
        /// which the outer OczyscTekst turns into null, so the row then uses the description as its
        /// title.
        /// </summary>
        private string zwrocTytulCSV2(string[] wierszRozbity)
        {
            return OczyscTekst(OczyscTekst(wierszRozbity[4]) + " " + OczyscTekst(wierszRozbity[3]));
        }

        /// <summary>
        /// Fields 4 to 7 are joined with single spaces and the result is not trimmed. For example,
        /// "A", blank, "B", blank gives "A  B ". Four blank fields give three spaces, which become
        /// null.
        /// </summary>
        private string zwrocTytulCSV1(string[] wierszRozbity)
        {
            return OczyscTekst(
                OczyscTekst(wierszRozbity[4])
                + " " + OczyscTekst(wierszRozbity[5])
                + " " + OczyscTekst(wierszRozbity[6])
                + " " + OczyscTekst(wierszRozbity[7]));
        }

        private string zwrocNumerRachunkuNadawcy(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return null;
                case RodzajWyciagu.CSV2:
                    // The 11-field minimum checked in WierszZawieraInformacjeOTransakcji
                    // guarantees that index 9 exists.
                    return OczyscTekst(wierszRozbity[9]);
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }
        }

        private string zwrocNumerRachunkuOdbiorcy(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return null;
                case RodzajWyciagu.CSV2:
                    // Index 10 is the highest position the 11-field minimum guarantees.
                    return OczyscTekst(wierszRozbity[10]);
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }
        }

        private string zwrocOpisOperacji(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch(rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return OczyscTekst(wierszRozbity[8]);
                case RodzajWyciagu.CSV2:
                    // CSV2's field 4 also serves as the first part of its title.
                    return OczyscTekst(wierszRozbity[4]);
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }
            
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // A line counts as a transaction only if the base rule does not skip it and it has at
            // least 11 fields. That minimum covers every unguarded index read by the helpers.
            return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 11;
        }

        private decimal zwrocKwoteTransakcji(string[] wierszRozbity, RodzajWyciagu rodzajWyciagu)
        {
            switch (rodzajWyciagu)
            {
                case RodzajWyciagu.CSV1:
                    return zwrocKwoteTransakcjiCSV1(wierszRozbity);
                case RodzajWyciagu.CSV2:
                    return zwrocKwoteTransakcjiCSV2(wierszRozbity);
                default:
                    throw new NotSupportedException($"Nieobsługiwany typ wyciągu '{ rodzajWyciagu }'");
            }

        }

        private decimal zwrocKwoteTransakcjiCSV2(string[] wierszRozbity)
        {
            // A missing field 5 gives 0; if the matcher found nothing, the type then stays null.
            if (wierszRozbity.Length <= 5)
                return 0;

            return wierszRozbity[5].ToDecimal();
        }

        private decimal zwrocKwoteTransakcjiCSV1(string[] wierszRozbity)
        {
            // Same guard for CSV1's amount at field 9.
            if (wierszRozbity.Length <= 9)
                return 0;

            return wierszRozbity[9].ToDecimal();
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            // Uses the base splitter, with the double quote passed as the quote character.
            return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }

        /// <summary>
        /// The base cleaner is not called. Text comes back unchanged, and only null, empty or
        /// whitespace-only values become null.
        /// </summary>
        protected override string OczyscTekst(string tekst)
        {
            if (!string.IsNullOrWhiteSpace(tekst))
            {
                return tekst;
            }

            return null;
        }
        #endregion
    }
}
