/*
 * Turns BZWBK statement lines into import rows. The constructor fixes comma separators, dd-MM-yyyy
 * dates and a data start at row 1, so there is no per-file detection and no state between rows.
 * Each row takes its date from field 0, its description and title from field 2, its amount from
 * field 5 and its balance from field 6. The operation type comes from the shared matcher, then a
 * literal own-transfer text, then the sign of the amount.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery
{
    /// <summary>
    /// Importer odczytujący plik wyciągu bankowego z Banku BZWBK
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_BZWBK)]
    public class ImportHRB_BZWBK : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        /// <summary>
        /// Inicjuje instancję obiektu <see cref="ImportHRB_BZWBK"/>.
        /// </summary>
        /// <param name="bazaDocelowa">Baza docelowa, do którego dokonany zostanie import danych.</param>
        /// <param name="opcjeImportu">Opcje importu danych.</param>
        public ImportHRB_BZWBK(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
            separator = ',';
            formatDaty = "dd-MM-yyyy";
            wierszPoczatkowy = 1;
        }

        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] rozbity = PodzielWierszZDanymi(wiersz);

            // Field 2 is neither cleaned nor trimmed, and it becomes both the description and the
            // title.
            string opisTransakcji = rozbity[2];
            RodzajImportowanejOperacji? rodzaj = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            if (rodzaj == null)
            {
                // Exact, case-sensitive comparison. Any extra text or a different case falls
                // through to the amount check, where zero leaves the type null.
                if (opisTransakcji == "Przelew własny")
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
                Tytul = opisTransakcji,
                Data = konwertujTekstNaDate(rozbity[0]),
                Saldo = rozbity[6].ToNullableDecimal(),
                RodzajOperacji = rodzaj
            };
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            // Seven fields are required so that the balance at index 6 can be read without a range
            // check.
            return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 7;
        }

        /// <summary>
        /// Splits the raw line again rather than reusing the caller's array. Returns 0 when field 5
        /// is missing.
        /// </summary>
        private decimal zwrocKwoteTransakcji(string wiersz)
        {
            string[] wierszRozbity = PodzielWierszZDanymi(wiersz);
            if (wierszRozbity.Length <= 5)
                return 0;

            return wierszRozbity[5].ToDecimal();
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
        }
    }
}
