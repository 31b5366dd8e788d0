/*
 * Excel file import options add no members, so they behave like the base options, with logging on
 * by default.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow
{
    public class OpcjeImportuZPlikuExcel : OpcjeImportuZPliku
    {
        public OpcjeImportuZPlikuExcel(IImportDaneUzywaneWProgramie daneUzywaneWProgramie) : base(daneUzywaneWProgramie)
        {
            
        }
    }
}
