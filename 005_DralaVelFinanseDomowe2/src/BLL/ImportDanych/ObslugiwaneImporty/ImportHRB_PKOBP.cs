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
    /// Obsługuje importy wyciągów z rachunków bankowych PKO BP.
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_PKO_BP)]
    public class ImportHRB_PKOBP : BazowyImporterHistoriaRachunkuBankowego, IWyciagCSV, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_PKOBP(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            // The PKO BP export uses commas, ISO dates, and data starting from row 1.
            separator = ',';
            formatDaty = "yyyy-MM-dd";
            wierszPoczatkowy = 1;
        }

        /// <summary>
        /// Column layout expected: 0 is the date, 3 the amount, 5 the balance, and 6 and 7 the
        /// description. The type is found from the description first, and the amount sign is used
        /// only when the description does not match.
        /// </summary>
        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            string[] dane = PodzielWierszZDanymi(wiersz);
            /*Poniżej próbujmy określić rodzaj operacji na podstawie porównania jednego z pól z wiersza z opisami operacji, które można znaleźć w aplikacji*/
            string opisTransakcji = $"{dane[6]} {dane[7]}";
            // With the sign fallback below, a zero amount and an unmatched description leave the
            // type null.
            RodzajImportowanejOperacji? rodzajOperacji = dopasujRodzajOperacjiDoOpisu(opisTransakcji);
            /*Jeżeli nie możemy określić rodzaju operacji na podstawie porównania opisu operacji w wierszu z opisami w tabelce z opisami operacji, to w miarę możliwości określamy czy to przychód czy wydatek na podstawie kwoty transakcji*/
            if (rodzajOperacji == null)
            {
                var kwotaTransakcji = zwrocKwoteTransakcji(wiersz);
                if (kwotaTransakcji > 0)
                {
                    rodzajOperacji = RodzajImportowanejOperacji.Przychod;
                }
                else if (kwotaTransakcji < 0)
                {
                    rodzajOperacji = RodzajImportowanejOperacji.Wydatek;
                }
            }

            var wtrhdi = new WierszZHistoriiRachunkuBankowegoDoImportu()
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = opisTransakcji,
                Kwota = zwrocKwoteTransakcji(wiersz), // znak może być zmieniony podczas walidacji
                Tytul = OczyscTekst(dane[6]),
                Data = konwertujTekstNaDate(dane[0]),
                Komentarz = OczyscTekst(opisTransakcji),
                RodzajOperacji = rodzajOperacji,
                Saldo = dane[5].ToNullableDecimal()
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

            /*Sprawdzenie długości tablicy początkowej po podziale wiersza zlikwiduje wiersze będące na przykład podsumowaniem danych ze statystykami lub poszczególne strony z ekstraktu.*/
            return dane.Length >= 10;
        }

        /// <summary>
        /// Funkcja zwraca kwotę transakcji
        /// </summary>
        protected decimal zwrocKwoteTransakcji(string wiersz)
        {
            var komorki = PodzielWierszZDanymi(wiersz);
            // Rows with no amount column give 0 instead of throwing.
            if (komorki.Length <= 3)
            {
                return 0;
            }
            else
            {
                return komorki[3].ToDecimal();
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
