/*
 * Holds options for importing bank account history, with import-history logging on by default. Its
 * factory chooses between plain and universal options by the source's numeric value.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego
{
    public class OpcjeImportuHistoriaRachunkuBankowego : OpcjeImportuDanych
    {
        public IImportDaneUzywaneWProgramie DaneUzywaneWProgramie { get; private set; }

        private OpcjeImportuHistoriaRachunkuBankowego()
        {
            ZalogujImportWHistoriiImportow = true;
        }
        public OpcjeImportuHistoriaRachunkuBankowego(IImportDaneUzywaneWProgramie daneUzywaneWProgramie) : this()
        {
            DaneUzywaneWProgramie = daneUzywaneWProgramie;
        }
        public static OpcjeImportuHistoriaRachunkuBankowego UtworzInstancje(ZrodloImportowanychDanych zrodlo, IImportDaneUzywaneWProgramie daneUzywaneWProgramie)
        {
            var wartoscZrodla = (int)zrodlo;

            // Both bounds are strict: a value of 150 gives plain options, while 100, 200 or 5 fall
            // through to the universal variant.
            if (wartoscZrodla > 100 && wartoscZrodla < 200)
                return new OpcjeImportuHistoriaRachunkuBankowego(daneUzywaneWProgramie);

            return new OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego(daneUzywaneWProgramie);
        }
    }
}
