/*
 * Contract for a view holding one vNotatka record and a read-only related-data flag.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunNotatkeView : IView, INotifyPropertyChanged
    {
        vNotatka WybranaNotatka { get; set; }

        bool SaDanePowiazaneZNotatka { get; }
    }
}
