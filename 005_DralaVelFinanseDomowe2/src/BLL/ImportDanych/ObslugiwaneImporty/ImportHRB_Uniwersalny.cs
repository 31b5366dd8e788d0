/*
 * Bank account history importer that adds no import logic of its own: it hands its target SQLite
 * database and universal options to the base importer and re-exposes those options under their
 * specific type.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using HtmlAgilityPack;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego)]
    public class ImportHRB_Uniwersalny : ImporteryHistoriaRachunkuBankowego.Importery.BazowyImporterHistoriaRachunkuBankowego
	{
        #region Opcje

        /// <summary>
        /// Hides the base property with a typed view; the "as" cast yields null when the stored
        /// options are not of this type.
        /// </summary>
        public OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego OpcjeImportu =>
            base.OpcjeImportu as OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego;

        #endregion Opcje

        /// <summary>
        /// Both arguments go unchanged to the base constructor.
        /// </summary>
        public ImportHRB_Uniwersalny(
			BazaDanychSQLite bazaDocelowa,
			OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego opcjeImportu)
			: base(bazaDocelowa, opcjeImportu)
		{
		}

	}
}
