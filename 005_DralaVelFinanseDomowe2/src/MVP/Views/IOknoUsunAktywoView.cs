using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Interfejs widoku okna, które odpowiada za usunięcie Aktywa z bazy danych
    /// </summary>
    public interface IOknoUsunAktywoView : IView, INotifyPropertyChanged
    {
        /// <summary>
        /// This is the only member of the contract, so no dependent data is listed before the
        /// delete.
        /// </summary>
        vAktywo WybraneAktywo { get; set; }

    }
}
