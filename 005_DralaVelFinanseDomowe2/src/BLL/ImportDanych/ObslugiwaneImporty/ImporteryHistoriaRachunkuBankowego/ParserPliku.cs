/*
 * Base for statement parsers: it holds the statement definition that drives parsing and declares
 * reading rows from raw file bytes.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public abstract class ParserPliku
    {
        protected readonly IWyciag _wyciag;

        private ParserPliku() { }

        public ParserPliku(IWyciag wyciag)
        {
            // Null is rejected here, so derived parsers can use the statement without their own
            // checks.
            if (wyciag == null)
                throw new ArgumentNullException(nameof(wyciag));

            _wyciag = wyciag;
        }

        public abstract List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(byte[] zawartosc);
    }
}
