/*
 * Adds three boolean get/set settings to OpcjeImportuDanych: OdejmijWydatki, DodajPrzychody and
 * AktualizujOszczednosciPrzelewami. The class holds no logic.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    #region Opcje importów


    public class OpcjeImportuDanychFD1 : OpcjeImportuDanych
    {
        public bool OdejmijWydatki { get; set; }

        public bool DodajPrzychody { get; set; }

        public bool AktualizujOszczednosciPrzelewami { get; set; }
    } 
    #endregion

}
