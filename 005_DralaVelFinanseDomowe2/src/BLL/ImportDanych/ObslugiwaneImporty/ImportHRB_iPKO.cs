/*
 * Reads iPKO account-history rows on top of the PKO BP importer. Each row is split on the
 * inherited separator and normalised to seven fields. A row counts as a transaction only when it
 * is not skipped and yields exactly seven fields. Field 0 becomes the date, field 5 the balance,
 * and field 6 the description, title and comment.
 */
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_iPKO)]
    public class ImportHRB_iPKO : ImportHRB_PKOBP, IWyciagCSV, IWyciag, IWyciagXLS, IWyciagXML
    {
        public ImportHRB_iPKO(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
        }

        /// <summary>
        /// Fields 0, 5 and 6 are indexed directly, so this relies on a row already accepted by
        /// WierszZawieraInformacjeOTransakcji; a row splitting into fewer than six parts would
        /// throw here.
        /// </summary>
        public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            var daneDoImportu = PodzielWierszZDanymi(wiersz);
            var nada = daneDoImportu[6];
            var rodzajImportowanejOperacji = dopasujRodzajOperacjiDoOpisu(nada);
            // When the description matches no operation kind, the amount's sign decides: 120.50
            // gives Przychod, -40 gives Wydatek, and zero leaves the kind null.
            if (!rodzajImportowanejOperacji.HasValue)
            {
                var kwotaTransakcji = zwrocKwoteTransakcji(wiersz);
                if (kwotaTransakcji > 0)
                {
                    rodzajImportowanejOperacji = RodzajImportowanejOperacji.Przychod;
                }
                else if (kwotaTransakcji < 0)
                {
                    rodzajImportowanejOperacji = RodzajImportowanejOperacji.Wydatek;
                }
            }

            return new WierszZHistoriiRachunkuBankowegoDoImportu
            {
                Importuj = true,
                NumerWiersza = nrWiersza,
                OpisTransakcji = nada,
                Kwota = zwrocKwoteTransakcji(wiersz),
                Tytul = nada,
                Data = konwertujTekstNaDate(daneDoImportu[0]),
                Komentarz = nada,
                RodzajOperacji = rodzajImportowanejOperacji,
                Saldo = daneDoImportu[5].ToNullableDecimal()
            };
        }

        public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length == 7;
        }

        public override string[] PodzielWierszZDanymi(string wiersz)
        {
            var tmp = podzielWierszZDanymi(wiersz).Select(s => oczyscWierszZeZbednychZnakow(s)).ToArray();
            // A row with six or more parts is reshaped to exactly seven fields: the first six are
            // kept, and everything from part 6 onward is cleaned and joined with spaces, so eight
            // parts give seven fields with the last two merged. Shorter rows return an empty
            // array, which fails the length check.
            if (tmp.Length >= 6)
            {
                return new[]
                {
                    tmp[0],
                    tmp[1],
                    tmp[2],
                    tmp[3],
                    tmp[4],
                    tmp[5],
                    string.Join(" ", tmp.Skip(6).Select(s => OczyscTekst(s)))
                };
            }

            return Array.Empty<string>();
        }

        private string oczyscWierszZeZbednychZnakow(string wiersz)
        {
            // Strips whitespace and then surrounding double quotes before the base cleanup; a null
            // or empty value goes straight to the base method.
            if (!string.IsNullOrEmpty(wiersz))
            {
                wiersz = wiersz
                    .Trim()
                    .Trim('"');
            }
            return base.OczyscWierszZeZbednychZnakow(wiersz);
        }

        private string[] podzielWierszZDanymi(string wiersz)
        {
            // A null or empty row yields no parts; StringSplitOptions.None keeps empty fields so
            // column positions stay fixed.
            if (!string.IsNullOrEmpty(wiersz))
            {
                return wiersz.Split(new[] { Separator }, StringSplitOptions.None);
            }

            return Array.Empty<string>();
        }
    }
}
