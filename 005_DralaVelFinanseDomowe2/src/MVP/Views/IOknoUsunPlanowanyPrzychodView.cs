/*
 * Declares the view contract for deleting a planned income, exposing that item and the incomes
 * linked to it for binding.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPlanowanyPrzychodView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vPlanowanyPrzychod vPlanowanyPrzychodDoUsuniecia { get; set; }
    List<vPrzychod> PrzychodyPowiazaneZPlanowanaPlatnoscia { get; set; }
  }
}
