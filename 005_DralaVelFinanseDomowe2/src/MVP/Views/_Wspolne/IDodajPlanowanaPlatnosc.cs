/*
 * Extends the payment-entry contract with a name and a planned execution date for planned
 * payments.
 */
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views._Wspolne
{
  public interface IDodajPlanowanaPlatnosc : IDodajPlatnosc, IView, INotifyPropertyChanged
  {
    string Nazwa { get; set; }
    DateTime PlanowanaDataWykonania { get; set; }
  }
}
