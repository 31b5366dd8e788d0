/*
 * View contract for deleting a refuelling entry, with the selected item and a read-only flag for
 * related data.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPojazdTankowanieView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vPojazdTankowanie WybranyPojazdTankowanie { get; set; }
    bool SaDanePowiazaneZTankowaniemPojazdu { get; }
  }
}
