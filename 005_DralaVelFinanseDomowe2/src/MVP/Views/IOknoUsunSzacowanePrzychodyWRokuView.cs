/*
 * View contract for deleting the estimated incomes of one year, binding the list to remove and
 * that year.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunSzacowanePrzychodyWRokuView : IView, INotifyPropertyChanged
  {
    //Właściwości
    List<vSzacowanyPrzychod> SzacowanePrzychodyDoUsuniecia { get; set; }
    int Rok { get; set; }
  }
}
