/*
 * Contract for a view holding one vNieruchomoscInwentarz record, which callers can read and
 * replace, with a read-only flag for related data.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunNieruchomoscInwentarzView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vNieruchomoscInwentarz WybranyNieruchomoscInwentarz { get; set; }

        bool SaDanePowiazaneZInwentarzemNieruchomosci { get; }
    }
}
