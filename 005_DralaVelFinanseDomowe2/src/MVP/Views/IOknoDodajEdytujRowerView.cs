/*
 * Adds NumerSeryjny to the shared vehicle form contract and also requires IPojazdUstawienia.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujRowerView : IOknoDodajEdytujPojazdView, IView, INotifyPropertyChanged, IPojazdUstawienia
    {
        #region Właściwości formatki
        string NumerSeryjny { get; set; }
        #endregion
    }
}
