namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi {
    /// <summary>
    /// Statement given as an XML file. Its layout adds nothing to IWyciag: ParserPlikuXML does not
    /// read XML content and refuses it.
    /// </summary>
    public interface IWyciagXML : IWyciag {
    }
}
