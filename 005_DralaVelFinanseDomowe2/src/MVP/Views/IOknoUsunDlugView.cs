/*
 * Declares the view contract for deleting a vDlug. The consumer sets the debt and one list per
 * kind of related record, from transfers and payments to standing orders, deposits, corrections
 * and claims. It then shows or hides the matching tabs through write-only setters. The view
 * returns a read-only summary flag and a DanePowiazaneZUsuwanaEncja choice. The interface also
 * inherits INotifyPropertyChanged and IUsuniecieDanychZawierajacychZalaczniki, so implementers
 * must satisfy both.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Widok odpowiedzialny za usunięcie wybranego Długu z bazy danych
    /// </summary>
    public interface IOknoUsunDlugView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vDlug WybranyDlug { get; set; }
        /// <summary>
        /// Outgoing and incoming transfers are kept in separate lists, each with its own tab setter
        /// below.
        /// </summary>
        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiWychodzace { get; set; }
        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPrzychodzace { get; set; }
        List<vWydatek> WydatkiPowiazaneZDlugiem { get; set; }
        List<vPrzychod> PrzychodyPowiazaneZDlugiem { get; set; }
        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZDlugiem { get; set; }
        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZDlugiem { get; set; }
        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZDlugiem { get; set; }
        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZDlugiem { get; set; }
        List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZDlugiem { get; set; }
        List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZDlugiem { get; set; }
        List<vHistoriaOperacji> HistoriaOperacjiPowiazanychZDlugiem { get; set; }
        List<vLokata> LokatyPowiazaneZDlugiem { get; set; }
        List<vKorekta> KorektyOszczednosciPowiazaneZDlugiem { get; set; }
        List<vWierzytelnosc> WierzytelnosciPowiazaneZDlugiem { get; set; }
        List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }
        /// <summary>
        /// SubkontaPowiazaneZDlugiem and ZleceniaPomijaneZwiekszajaceDlug have no tab setter named
        /// after them, unlike the lists above.
        /// </summary>
        List<vOszczednosc> SubkontaPowiazaneZDlugiem { get; set; }
        List<vHistoriaZlecenStalychWydatkow> ZleceniaPomijaneZwiekszajaceDlug { get; set; }
        /// <summary>
        /// Get-only, so the implementation decides its value; the contract gives no formula linking
        /// it to the lists.
        /// </summary>
        bool SaDanePowiazaneZDlugiem { get; }

        /// <summary>
        /// Write-only tab switches; having no getter, their state cannot be read through this
        /// interface.
        /// </summary>
        bool PokazujZakladkePrzelewyWychodzace { set; }
        bool PokazujZakladkePrzelewyPrzychodzace { set; }
        bool PokazujZakladkeWydatki { set; }
        bool PokazujZakladkePrzychody { set; }
        bool PokazujZakladkePlanowaneWydatki { set; }
        bool PokazujZakladkePlanowanePrzychody { set; }
        bool PokazujZakladkeZleceniaStaleWydatkow { set; }
        bool PokazujZakladkeZleceniaStalePrzychodow { set; }
        bool PokazujZakladkeZleceniaStalePrzelewow { set; }
        bool PokazujZakladkeHistoriaZlecenStalych { set; }
        bool PokazujZakladkeHistoriaOperacji { set; }
        bool PokazujZakladkeLokaty { set; }
        bool PokazujZakladkeKorekty { set; }
        bool PokazujZakladkeWierzytelnosci { set; }
        bool PokazujZakladkeWierzytelnosciHistoriaSplat { set; }

        /// <summary>
        /// Get-only, so the choice is read from the view rather than set by the consumer.
        /// </summary>
        DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdDlugu { get; }
    }
}
