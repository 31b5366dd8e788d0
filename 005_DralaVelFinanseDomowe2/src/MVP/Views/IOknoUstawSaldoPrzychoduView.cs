/*
 * View contract for a vPrzychod balance window. It reads the chosen amount mode, the funding
 * vOszczednosc and the recalculation flags from the view. It exchanges a BindingList of shared
 * payment rows and toggles the OK button.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUstawSaldoPrzychoduView : IView, INotifyPropertyChanged
    {
        vPrzychod Przychod { get; set; }
        IOknoGlowneView OknoGlowneView { get; set; }
        /// <summary>
        /// UstawAktualnaKwoteZeZrodlaFinansowania and UstawDowolnaKwote are separate get-only
        /// flags, and nothing in the contract makes them mutually exclusive.
        /// </summary>
        bool UstawAktualnaKwoteZeZrodlaFinansowania { get; }
        vOszczednosc ZrodloFinansowania { get; set; }
        /// <summary>
        /// Nullable and get-only, so consumers must handle a missing value.
        /// </summary>
        decimal? AktualnaKwoteZeZrodlaFinansowania { get; }
        bool UstawDowolnaKwote { get; }
        decimal? Kwota { get; set; }
        bool PrzeliczPlatnosciPonownie { get; }
        bool PokazWszystkieOperacje { get; }
        BindingList<CzescWspolna_vWydatekvPrzychodSaldo> Platnosci { get; set; }
        bool PrzyciskOKAktywny { get; set; }
    }
}
