/*
 * Reads transaction rows from a spreadsheet. It loads the bytes into a workbook and takes the used
 * range of the active worksheet. The statement transforms that range, then a clamped window of
 * rows is walked and the rows the statement accepts are kept.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public class ParserPlikuXLS : ParserPliku
    {
        protected IWyciagXLS wyciag => _wyciag as IWyciagXLS;

        public ParserPlikuXLS(IWyciagXLS wyciag) : base(wyciag)
        {            
        }

        public override List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(byte[] zawartosc)
        {            
            List<WierszZHistoriiRachunkuBankowegoDoImportu> wiersze = new List<WierszZHistoriiRachunkuBankowegoDoImportu>();
            Range zakresZDanymi = zwrocObszarZDanymi(zawartosc);

            // Null means the bytes could not be loaded or there is no active worksheet; that case
            // and an empty range both give an empty list.
            if (zakresZDanymi == null || zakresZDanymi.RowCount == 0)
                return wiersze;

            zakresZDanymi = wyciag.WykonajNaZawartosciPrzedCzytaniem(zakresZDanymi);

            // Row numbers count from the top of the used range, not from sheet row 1, and are
            // clamped to its RowCount as in the CSV parser: start 2 with no end over 10 rows gives
            // rows 2–9.
            var wierszPoczatkowyFinalny = Math.Min(wyciag.WierszPoczatkowy, wyciag.WierszKoncowy ?? zakresZDanymi.RowCount);
            var wierszKoncowyFinalny = Math.Min(Math.Max(wyciag.WierszPoczatkowy, (wyciag.WierszKoncowy ?? zakresZDanymi.RowCount)), zakresZDanymi.RowCount);

            for (var numerWiersza = wierszPoczatkowyFinalny; numerWiersza < wierszKoncowyFinalny; ++numerWiersza)
            {
                // Rebuilds one row as an A1-style address; column numbers and row numbers are
                // shifted by one because the helper and A1 notation count from 1. Example: left
                // index 0, top index 0, 5 columns, row 3 gives "A4:E4".
                var wiersz = zakresZDanymi.Worksheet.Range[$"{Konwersje.NumerNaNazweKolumny(zakresZDanymi.LeftColumnIndex + 1)}{zakresZDanymi.TopRowIndex + numerWiersza + 1}:{Konwersje.NumerNaNazweKolumny(zakresZDanymi.LeftColumnIndex + zakresZDanymi.ColumnCount)}{zakresZDanymi.TopRowIndex + numerWiersza + 1}"];

                // The number passed on is the index within the used range, not the sheet row.
                if (wierszZawieraInformacjeOTransakcji(wiersz))                
                    wiersze.Add(wyciag.OdczytajDaneZWiersza(wiersz, numerWiersza));                    
            }

            return wiersze;
        }
        private bool wierszZawieraInformacjeOTransakcji(Range wiersz)
        {            
            return wyciag.WierszZawieraInformacjeOTransakcji(wiersz);            
        }
        private Range zwrocObszarZDanymi(byte[] zawartosc)
        {
            // A new spreadsheet control is created on each call only to get a workbook to load the
            // bytes into.
            IWorkbook workbook = new SpreadsheetControl().Document;
            
            if (!workbook.LoadDocument(zawartosc))
                return null;
                        
            Worksheet source = workbook.Worksheets?.ActiveWorksheet;

            if (source == null)
                return null;

            return source.GetUsedRange();            
        }
    }
}
