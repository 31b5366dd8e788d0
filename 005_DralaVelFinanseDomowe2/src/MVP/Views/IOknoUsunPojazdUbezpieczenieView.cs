/*
 * View contract for deleting a vehicle insurance entry; it carries the selected item, a read-only
 * related-data flag and the attachment-deletion choice.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPojazdUbezpieczenieView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vPojazdUbezpieczenie WybranyPojazdUbezpieczenie { get; set; }
    bool SaDanePowiazaneZUbezpieczeniemPojazdu { get; }
  }
}
