/*
 * Kind of records a file import brings in; each member carries a Description label.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow {
    public enum DaneImportowaneZPliku {
        [Description("Wydatki")]
        Wydatki
        ,
        [Description("Przychody")]
        Przychody,
    }
}
