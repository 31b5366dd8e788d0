/*
 * View contract for clearing the operation history. Related records are held in one list typed
 * only as Encja.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoWyczyscHistorieOperacjiView : IView, INotifyPropertyChanged
  {
    List<vHistoriaOperacji> HistoriaOperacji { get; set; }
    List<Encja> EncjePowiazaneZHistoriaOperacji { get; set; }
    bool SaDanePowiazaneZHistoriaOperacji { get; }
  }
}
