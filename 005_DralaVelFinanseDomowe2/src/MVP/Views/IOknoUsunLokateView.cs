/*
 * Contract for a view holding one vLokata record plus a read-only related-data flag.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunLokateView : IView, INotifyPropertyChanged
    {
        vLokata LokataDoUsuniecia { get; set; }

        bool SaDanePowiazaneZLokata { get; }
    }
}
