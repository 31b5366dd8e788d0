/*
 * Reads transaction rows from CSV text lines. The statement first transforms the lines, then the
 * row window is set, and each line is cleaned and checked for a transaction.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public class ParserPlikuCSV : ParserPlikuTekstowego
    {
        protected IWyciagCSV wyciag => _wyciag as IWyciagCSV;

        public ParserPlikuCSV(IWyciagCSV wyciag): base(wyciag)
        {
        }

        public override List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(string[] zawartosc)
        {
            List<WierszZHistoriiRachunkuBankowegoDoImportu> wiersze = new List<WierszZHistoriiRachunkuBankowegoDoImportu>();

            if (zawartosc == null || zawartosc.Length == 0)
                return wiersze;

            // The transformation runs before the bounds are computed, so the window is measured
            // against the transformed line count.
            zawartosc = wyciag.WykonajNaZawartosciPrzedCzytaniem(zawartosc);            
            // Both bounds are clamped so the loop never indexes past the end. With 10 lines: start
            // 2 and no end gives rows 2–9; start 2 and end 1 gives row 1 only; start 15 makes both
            // bounds 10, so no rows are read.
            var wierszPoczatkowyFinalny = Math.Min(wyciag.WierszPoczatkowy, wyciag.WierszKoncowy ?? zawartosc.Length);
            var wierszKoncowyFinalny = Math.Min(Math.Max(wyciag.WierszPoczatkowy, (wyciag.WierszKoncowy ?? zawartosc.Length)), zawartosc.Length);
            int numerWiersza = 0;

            for (int i = wierszPoczatkowyFinalny; i < wierszKoncowyFinalny; ++i)
            {                
                numerWiersza = i;
                var wiersz = wyciag.OczyscWierszZeZbednychZnakow(zawartosc[i]);

                // Lines that are empty after cleaning are skipped without asking the statement.
                if (!string.IsNullOrEmpty(wiersz))
                {
                    if (wierszZawieraInformacjeOTransakcji(wiersz))
                        wiersze.Add(wyciag.OdczytajDaneZWiersza(wiersz, numerWiersza));
                }
            }            

            return wiersze;
        }
        private bool wierszZawieraInformacjeOTransakcji(string wiersz)
        {            
            return wyciag.WierszZawieraInformacjeOTransakcji(wiersz);            
        }
    }
}
