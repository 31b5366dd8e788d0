/*
 * Exposes reference data that an import can match its rows against: currencies, people, savings,
 * debts, expense and income places, category trees, standing orders and comments already used in
 * each kind of operation.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy {
    public interface IImportDaneUzywaneWProgramie {
        BindingList<Waluta> Waluty { get; }
        BindingList<Osoba> UzywaneOsoby { get; }
        BindingList<vOszczednosc> UzywaneOszczednosci { get; }
        /// <summary>
        /// Savings appear twice: once for general use and once for those used in transfers.
        /// </summary>
        BindingList<vOszczednosc> UzywaneOszczednosciWPrzelewach { get; }
        BindingList<vDlug> UzywaneDlugi { get; }
        BindingList<MiejsceWydatku> UzywaneMiejscaWydatkow { get; }
        BindingList<MiejscePrzychodu> UzywaneMiejscaPrzychodow { get; }
        /// <summary>
        /// The category trees are plain lists, not binding lists, so changing them raises no
        /// list-change notifications.
        /// </summary>
        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; }
        BindingList<vZlecenieStaleWydatek> UzywaneZleceniaStaleWydatkow { get; }
        BindingList<vZlecenieStalePrzychod> UzywaneZleceniaStalePrzychodow { get; }
        BindingList<vZlecenieStalePrzelewu> UzywaneZleceniaStalePrzelewow { get; }
        List<string> UzywaneKomentarzeWWydatkach { get; }
        List<string> UzywaneKomentarzeWPrzychodach { get; }
        List<string> UzywaneKomentarzeWPrzelewach { get; }
    }
}
