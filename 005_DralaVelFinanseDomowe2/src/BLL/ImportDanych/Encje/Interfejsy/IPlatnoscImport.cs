/*
 * Mutable text fields of one imported payment: title, transaction description and account name.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy {
    public interface IPlatnoscImport {
        string Tytul { get; set; }
        string OpisTransakcji { get; set; }
        string NazwaKonta { get; set; }
    }
}
