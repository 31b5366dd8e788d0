/*
 * Mirrors IOknoUstawSaldoPrzychoduView member for member, with vWydatek in place of vPrzychod. It
 * reads mode flags and the funding source from the view, and exchanges a BindingList of shared
 * payment rows.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUstawSaldoWydatkuView : IView, INotifyPropertyChanged
    {
        vWydatek Wydatek { get; set; }
        IOknoGlowneView OknoGlowneView { get; set; }
        /// <summary>
        /// The two amount-mode flags are independent get-only booleans; a consumer that expects
        /// exactly one to be true has to check this itself.
        /// </summary>
        bool UstawAktualnaKwoteZeZrodlaFinansowania { get; }
        vOszczednosc ZrodloFinansowania { get; set; }
        decimal? AktualnaKwoteZeZrodlaFinansowania { get; }
        bool UstawDowolnaKwote { get; }
        decimal? Kwota { get; set; }
        bool PrzeliczPlatnosciPonownie { get; }
        bool PokazWszystkieOperacje { get; }
        BindingList<CzescWspolna_vWydatekvPrzychodSaldo> Platnosci { get; set; }
        bool PrzyciskOKAktywny { get; set; }
    }
}
