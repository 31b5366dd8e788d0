/*
 * Holds options for file imports and a factory that picks the options subclass from the import
 * source. Every instance goes through the chained private constructor, so it starts with
 * import-history logging switched on.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow
{
    public class OpcjeImportuZPliku : OpcjeImportuDanych
    {
        public bool OdejmijWydatki { get; set; }
        public bool DodajPrzychody { get; set; }
        public bool AktualizujOszczednosciPrzelewami { get; set; }
        public IImportDaneUzywaneWProgramie DaneUzywaneWProgramie { get; private set; }

        /// <summary>
        /// This constructor is reached only through the public constructor's this() chain, so
        /// logging is set before the data object is stored.
        /// </summary>
        private OpcjeImportuZPliku()
        {
            ZalogujImportWHistoriiImportow = true;
        }
        public OpcjeImportuZPliku(IImportDaneUzywaneWProgramie daneUzywaneWProgramie) : this()
        {
            DaneUzywaneWProgramie = daneUzywaneWProgramie;
        }
        /// <summary>
        /// Excel-file sources get the Excel subclass, while Plik and every other value get the base
        /// options.
        /// </summary>
        public static OpcjeImportuZPliku UtworzInstancje(ZrodloImportowanychDanych zrodlo, IImportDaneUzywaneWProgramie daneUzywaneWProgramie)
        {
            switch (zrodlo)
            {
                case ZrodloImportowanychDanych.Plik:
                    return new OpcjeImportuZPliku(daneUzywaneWProgramie);

                case ZrodloImportowanychDanych.PlikExcel:
                    return new OpcjeImportuZPlikuExcel(daneUzywaneWProgramie);

                default:
                    return new OpcjeImportuZPliku(daneUzywaneWProgramie);
            };
        }
    }
}
