/*
 * Chooses a statement-file parser from the file extension, compared in lower case, and hands the
 * parser the statement cast to the matching format interface.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using System;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public static class ParserFactory
    {
        public static ParserPliku Utworz(string rozszerzenie, IWyciag wyciag)
        {
            if (string.IsNullOrEmpty(rozszerzenie))
            {
                throw new ArgumentNullException(nameof(rozszerzenie));
            }

            // A statement of the wrong interface for the extension fails the cast with
            // InvalidCastException. Extensions other than these four, such as .xlsm, raise
            // NotSupportedException.
            switch (rozszerzenie.ToLower())
            {
                case ".csv":
                    return new ParserPlikuCSV((IWyciagCSV)wyciag);

                case ".xml":
                    return new ParserPlikuXML((IWyciagXML)wyciag);

                case ".xls":
                case ".xlsx":
                    return new ParserPlikuXLS((IWyciagXLS)wyciag);

                default:
                    throw new NotSupportedException(rozszerzenie);
            }
        }
    }
}
