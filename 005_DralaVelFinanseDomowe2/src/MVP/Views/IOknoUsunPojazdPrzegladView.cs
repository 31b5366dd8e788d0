/*
 * View contract for deleting a vehicle inspection; it carries the selected item, a read-only
 * related-data flag and the attachment-deletion choice.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPojazdPrzegladView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vPojazdPrzeglad WybranyPojazdPrzeglad { get; set; }
    bool SaDanePowiazaneZPrzeglademPojazdu { get; }
  }
}
