/*
 * Language-choice view: the presenter pushes suggested languages as a BindingList and reads back
 * the chosen one.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IWyborJezykaView : IView, INotifyPropertyChanged
  {
    Jezyk WybranyJezyk { get; set; }
    BindingList<Jezyk> ProponowaneJezyki { set; }
  }
}
