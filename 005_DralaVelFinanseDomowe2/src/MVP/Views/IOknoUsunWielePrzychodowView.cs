/*
 * View contract for deleting several incomes and planned incomes at once. Each list has a set-only
 * tab-visibility flag, and deleting attachments is a user choice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunWielePrzychodowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    List<vPrzychod> UsuwanePrzychody { get; set; }
    List<vPlanowanyPrzychod> UsuwanePlanowanePrzychody { get; set; }
    bool PokazujZakladkePrzychody { set; }
    bool PokazujZakladkePlanowanePrzychody { set; }
  }
}
