/*
 * Contract for a view that lists records tied to one vOszczednosc in sixteen lists. These cover
 * transfers in both directions, expenses, incomes, planned and standing items, operation history,
 * vLokata, vKorekta and vWierzytelnosc entries, and sub-accounts. Fifteen write-only switches show
 * or hide tabs, a read-only flag reports related data, and INotifyPropertyChanged lets bound
 * controls follow changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunOszczednoscView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vOszczednosc WybranaOszczednosc { get; set; }

        /// <summary>
        /// Outgoing and incoming transfers share the vHistoriaPrzelewowOszczednosci type. The
        /// direction is told apart only by which property holds the list, and each list has its own
        /// tab switch.
        /// </summary>
        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiWychodzace { get; set; }

        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPrzychodzace { get; set; }

        List<vWydatek> WydatkiPowiazaneZOszczednoscia { get; set; }

        List<vPrzychod> PrzychodyPowiazaneZOszczednoscia { get; set; }

        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZOszczednoscia { get; set; }

        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZOszczednoscia { get; set; }

        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZOszczednoscia { get; set; }

        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZOszczednoscia { get; set; }

        List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZOszczednoscia { get; set; }

        List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZOszczednoscia { get; set; }

        List<vHistoriaOperacji> HistoriaOperacjiPowiazanychZOszczednoscia { get; set; }

        List<vLokata> LokatyPowiazaneZOszczednoscia { get; set; }

        List<vKorekta> KorektyOszczednosciPowiazaneZOszczednoscia { get; set; }

        List<vWierzytelnosc> WierzytelnosciPowiazaneZOszczednoscia { get; set; }

        List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }

        /// <summary>
        /// Typed as vOszczednosc, the same type as WybranaOszczednosc; it is the one list in this
        /// interface without a tab switch.
        /// </summary>
        List<vOszczednosc> SubkontaPowiazaneZOszczednoscia { get; set; }

        /// <summary>
        /// Getter only, so the value comes from the implementation rather than from the caller.
        /// </summary>
        bool SaDanePowiazaneZOszczednoscia { get; }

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

        bool PokazujZakladkeKorektyOszczednosci { set; }

        bool PokazujZakladkeWierzytelnosci { set; }

        bool PokazujZakladkeWierzytelnosciHistoriaSplat { set; }
    }
}
