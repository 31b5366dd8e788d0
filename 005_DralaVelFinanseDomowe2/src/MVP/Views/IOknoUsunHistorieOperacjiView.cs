using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Interfejs widoku okna, które odpowiada za usunięcie HistoriaOperacji z bazy danych
    /// </summary>
    public interface IOknoUsunHistorieOperacjiView : IView, INotifyPropertyChanged
    {
        /// <summary>
        /// The operation history entry that will be deleted.
        /// </summary>
        vHistoriaOperacji HistoriaOperacji { get; set; }

        /// <summary>
        /// Typed as the base Encja, because the entry may point at different kinds of records.
        /// </summary>
        Encja EncjaPowiazanaZHistoriaOperacji { get; set; }

        /// <summary>
        /// This is read-only, so the view reports it, not the presenter.
        /// </summary>
        bool SaDanePowiazaneZHistoriaOperacji { get; }
    }
}
