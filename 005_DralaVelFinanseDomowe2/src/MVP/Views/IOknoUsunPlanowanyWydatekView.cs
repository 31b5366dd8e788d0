/*
 * Declares the view contract for deleting a planned expense, exposing that item and the expenses
 * linked to it for binding.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPlanowanyWydatekView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vPlanowanyWydatek vPlanowanyWydatekDoUsuniecia { get; set; }
    List<vWydatek> WydatkiPowiazaneZPlanowanaPlatnoscia { get; set; }
  }
}
