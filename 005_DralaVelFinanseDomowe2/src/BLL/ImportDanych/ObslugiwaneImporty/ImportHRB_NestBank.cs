/*
 * Tags the class with the NestBank account-history source and reuses the SmartBANK importer
 * unchanged, passing the target SQLite database and import options to its base constructor.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_NestBank)]
    public class ImportHRB_NestBank : ImportHRB_SmartBANK
    {
        public ImportHRB_NestBank(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu)
            : base(bazaDocelowa, opcjeImportu)
        {
        }
    }
}
