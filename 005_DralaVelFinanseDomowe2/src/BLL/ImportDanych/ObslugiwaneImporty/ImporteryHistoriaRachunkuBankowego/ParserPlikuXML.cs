/*
 * The base class decodes XML statements into lines, but reading those lines throws
 * NotSupportedException. Content of two bytes or fewer returns an empty list before that point.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public class ParserPlikuXML : ParserPlikuTekstowego
    {
        public ParserPlikuXML(IWyciagXML wyciag) : base(wyciag)
        {
            
        }

        public override List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(string[] zawartosc)
        {
            throw new NotSupportedException();
        }
    }
}
