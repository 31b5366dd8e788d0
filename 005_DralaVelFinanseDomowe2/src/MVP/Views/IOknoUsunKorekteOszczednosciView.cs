/*
 * Contract for a view holding one vKorekta record that callers can read and replace.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunKorekteOszczednosciView : IView, INotifyPropertyChanged
    {
        vKorekta WybranaKorektaOszczednosci { get; set; }
    }
}
