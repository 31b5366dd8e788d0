/*
 * View contract for deleting several expenses and planned expenses at once. Each list has a
 * set-only tab-visibility flag, and deleting attachments is a user choice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunWieleWydatkowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    List<vWydatek> UsuwaneWydatki { get; set; }
    List<vPlanowanyWydatek> UsuwanePlanowaneWydatki { get; set; }
    bool PokazujZakladkeWydatki { set; }
    bool PokazujZakladkePlanowaneWydatki { set; }
  }
}
