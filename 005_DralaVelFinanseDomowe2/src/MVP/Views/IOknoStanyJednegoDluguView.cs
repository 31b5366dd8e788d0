/*
 * View contract holding one selected vDlug, a BindingList of its StanDlugu entries, and
 * property-change notification.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoStanyJednegoDluguView : IView, System.ComponentModel.INotifyPropertyChanged
    {
        vDlug WybranyDlug { get; set; }
        System.ComponentModel.BindingList<StanDlugu> StanyDlugu { get; set; }
    }
}
