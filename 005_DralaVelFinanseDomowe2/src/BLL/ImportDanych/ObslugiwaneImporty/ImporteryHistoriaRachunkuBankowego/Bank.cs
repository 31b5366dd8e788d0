/*
 * A plain data holder for a bank: the import source it maps to, its logo image, its name and its
 * country.
 */
using System.Drawing;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public class Bank
    {
        public ZrodloImportowanychDanych ZrodloImportowanychDanych { get; set; }
        public Image Logo { get; set; }
        public string Nazwa { get; set; }
        public string Kraj { get; set; }      
    }
}
