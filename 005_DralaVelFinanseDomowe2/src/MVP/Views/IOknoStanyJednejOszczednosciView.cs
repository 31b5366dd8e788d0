/*
 * View contract holding one selected vOszczednosc, a BindingList of StanOszczednosci entries, and
 * property-change notification.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoStanyJednejOszczednosciView : IView, System.ComponentModel.INotifyPropertyChanged
    {
        vOszczednosc WybranaOszczednosc { get; set; }

        System.ComponentModel.BindingList<StanOszczednosci> StanyOszczednosci { get; set; }
    }
}
