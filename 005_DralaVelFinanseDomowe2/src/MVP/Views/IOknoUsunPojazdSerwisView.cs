/*
 * View contract for deleting a vehicle service entry; it carries the selected item, a read-only
 * related-data flag and the attachment-deletion choice.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPojazdSerwisView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vPojazdSerwis WybranyPojazdSerwis { get; set; }
    bool SaDanePowiazaneZSerwisemPojazdu { get; }
  }
}
