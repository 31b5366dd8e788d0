/*
 * Contract for a view that holds one vHistoriaPrzelewowOszczednosci record, which callers can read
 * and replace, plus a read-only related-data flag.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunHistoriePrzelewowPieniedzyView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vHistoriaPrzelewowOszczednosci HistoriaPrzelewowOszczednosci { get; set; }

        bool SaDanePowiazaneZHistoriaPrzelewowOszczednosci { get; }
    }
}
