/*
 * Registers an importer for the Excel-file source through the class attribute, lists the file
 * extensions it accepts, and turns on both expense and income import whatever options are passed
 * in.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.PlikExcel)]
    public class ImportZPlikuExcel : BazowyImportZPliku
    {
        public static string[] ObslugiwaneRozszerzeniaPlikow = new string[]
        {
            ".xls",
            ".xlsx",
            ".xlsm",
            ".xltx",
            ".xltm",
            ".xlt",
            ".txt",
            ".csv"            
        };

        public ImportZPlikuExcel(BazaDanychSQLite bazaDocelowa, OpcjeImportuZPliku opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            // These lines override any skip flags the caller set, so neither expenses nor incomes
            // are skipped.
            OpcjeImportu.PominImportWydatkow = false;
            OpcjeImportu.PominImportPrzychodow = false;
        }

        public override string[] ObslugiwaneRozszerzenia()
        {
            return ObslugiwaneRozszerzeniaPlikow;
        }
    }
}
