/*
 * Turns mBank statement lines into import rows using ';' separators, yyyy-MM-dd dates and '#' as
 * the comment marker. Two layouts are chosen per row by field count: fewer than eight fields go to
 * the newer reader, eight or more to the older one. zwrocKwoteTransakcji splits each line again
 * and uses the same eight-field threshold to pick the amount column, so the two must stay
 * consistent. No per-file state is kept, so rows of either layout can be read in any order.
 */
using DralaVel.Wspolne;
using System;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery
{
    /// <summary>
    /// Importer odczytujący plik wyciągu bankowego z Banku mBank
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank)]
    public class ImportHRB_mBank : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        /// <summary>
        /// Inicjuje instancję obiektu <see cref="ImportHRB_mBank"/>.
        /// </summary>
        /// <param name="bazaDocelowa">Baza docelowa, do którego dokonany zostanie import danych.</param>
        /// <param name="opcjeImportu">Opcje importu danych.</param>
        public ImportHRB_mBank(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
            oznaczenieKomentarza = "#";
            separator = ';';
            formatDaty = "yyyy-MM-dd";
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] rozbity = PodzielWierszZDanymi(wiersz);
            // For example, a six-field row goes to odczytajDaneZWiersza and a nine-field row to
            // odczytajDaneZWiersza_old. Rows with fewer than six fields are already rejected by
            // WierszZawieraInformacjeOTransakcji.
            if(rozbity.Length < 8)
            {
                return odczytajDaneZWiersza(wiersz, rozbity, nrWiersza);
            } else
            {
                return odczytajDaneZWiersza_old(wiersz, rozbity, nrWiersza);
            }
        }

        /// <summary>
        /// Newer layout: date 0, description 1, account name 2, title 3, amount 4, balance 5. The
        /// stored title has the form "title - description".
        /// </summary>
        private WierszZHistoriiRachunkuBankowegoDoImportu odczytajDaneZWiersza(string wiersz, string[] wierszRozbity, int nrWiersza)
        {
            // The "transakcja nierozliczona" marker is removed before cleaning, so both the type
            // rules and the stored description ignore it.
            string opisTransakcji = OczyscTekst(wierszRozbity[1]?.Replace("transakcja nierozliczona",""));
            string tytul = OczyscTekst(wierszRozbity[3]);
            RodzajImportowanejOperacji? rodzaj = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            if (rodzaj == null)
            {
                // Every keyword check is a case-insensitive substring search. The first pair of
                // texts gives a transfer; the next three give income; anything else is decided by
                // the amount's sign, where zero leaves the type null.
                if (opisTransakcji.IndexOf("WYPŁATA GOTÓWKI", StringComparison.OrdinalIgnoreCase) >= 0 || tytul.IndexOf("Wypłata gotówki", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    rodzaj = RodzajImportowanejOperacji.Przelew;
                }
                else if (tytul.IndexOf("Wpływy", StringComparison.OrdinalIgnoreCase) >= 0 
                    || tytul.IndexOf("Wynagrodzenie", StringComparison.OrdinalIgnoreCase) >= 0
                    || opisTransakcji.IndexOf("WPŁATA WE WPŁATOMACIE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    rodzaj = RodzajImportowanejOperacji.Przychod;
                }
                else
                {
                    decimal kwota = zwrocKwoteTransakcji(wiersz);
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
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = $"{tytul} - {opisTransakcji}",
                Data = konwertujTekstNaDate(wierszRozbity[0]),
                RodzajOperacji = rodzaj,

                NazwaKonta = OczyscTekst(wierszRozbity[2]),
                Saldo = wierszRozbity[5].ToNullableDecimal()
            };
        }

        /// <summary>
        /// Older layout: date 1, description 2, title detail 3, amount 6, balance 7. The title is
        /// field 3, or field 2 when field 3 is empty. The comment is field 2, followed by a space
        /// and field 3 when field 3 is present.
        /// </summary>
        private WierszZHistoriiRachunkuBankowegoDoImportu odczytajDaneZWiersza_old(string wiersz, string[] wierszRozbity, int nrWiersza)
        {
            string opisTransakcji = wierszRozbity[2];
            RodzajImportowanejOperacji? rodzaj = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            if (rodzaj == null)
            {
                // Exact, case-sensitive comparison against the raw, uncleaned description.
                if (opisTransakcji == "WYPŁATA W BANKOMACIE")
                {
                    rodzaj = RodzajImportowanejOperacji.Przelew;
                }
                else
                {
                    decimal kwota = zwrocKwoteTransakcji(wiersz);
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
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = string.IsNullOrEmpty(OczyscTekst(wierszRozbity[3])) ? OczyscTekst(wierszRozbity[2]) : OczyscTekst(wierszRozbity[3]),
                Data = konwertujTekstNaDate(wierszRozbity[1]),
                Komentarz = string.IsNullOrEmpty(OczyscTekst(wierszRozbity[3])) ? OczyscTekst(wierszRozbity[2]) : OczyscTekst(string.Format("{0} {1}", wierszRozbity[2], wierszRozbity[3])),
                Saldo = wierszRozbity[7].ToNullableDecimal(),
                RodzajOperacji = rodzaj
            };
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            if (!PominWiersz(wiersz))
            {
                string[] wierszRozbity = PodzielWierszZDanymi(wiersz);
                // Six fields cover the newer layout's balance at index 5. Requiring field 2 to be
                // non-blank also drops rows whose account-name or description column is empty.
                return wierszRozbity.Length >= 6 && !string.IsNullOrWhiteSpace(wierszRozbity[2]);
            }
            return false;
        }

        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            string[] wierszRozbity = PodzielWierszZDanymi(wiersz);
            // Uses the same threshold as the row dispatch. Under eight fields it reads field 4, or
            // returns 0 if field 4 is missing; otherwise it reads field 6.
            if (wierszRozbity.Length < 8)
            {
                if (wierszRozbity.Length <= 4)
                    return 0;
                else
                    return wierszRozbity[4].ToDecimal();
            }
            return wierszRozbity[6].ToDecimal();
        }

        protected override string OczyscTekst(string tekst)
        {
            // Applies the base cleaning first, then removes double quotes and replaces slashes
            // with spaces. For example, "A/B" becomes A B.
            tekst = base.OczyscTekst(tekst);
            if (!string.IsNullOrEmpty(tekst))
            {
                tekst = tekst.Replace("\"", string.Empty).Replace("/", " ");
            }

            return tekst;
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
