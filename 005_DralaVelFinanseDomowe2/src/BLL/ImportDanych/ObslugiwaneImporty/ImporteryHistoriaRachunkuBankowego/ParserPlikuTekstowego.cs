/*
 * Turns raw file bytes into text lines and passes them to the text-line overload that each text
 * parser implements.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;


namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public abstract class ParserPlikuTekstowego : ParserPliku
    {
        public abstract List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(string[] zawartosc);

        public ParserPlikuTekstowego(IWyciag wyciag) : base(wyciag)
        {

        }

        public override List<WierszZHistoriiRachunkuBankowegoDoImportu> Czytaj(byte[] zawartosc)
        {
            // Content of two bytes or fewer returns an empty list without decoding.
            if (zawartosc != null && zawartosc.Length > 2)
            {                
                // The platform newline is folded to \n before splitting. StringSplitOptions.None
                // keeps empty lines, so array indexes match the file's line positions used by the
                // row window.
                var tekst = (Plik.GetEncoding(_wyciag.OpcjeImportu.ConnString).GetString(zawartosc) ?? string.Empty).Replace(Environment.NewLine, "\n");
                String[] zawartoscTablicaLiniiTekstu = tekst.Split(new[] { '\n' }, StringSplitOptions.None);

                return Czytaj(zawartoscTablicaLiniiTekstu);
            }

            return new List<WierszZHistoriiRachunkuBankowegoDoImportu>();
        }
    }
}
