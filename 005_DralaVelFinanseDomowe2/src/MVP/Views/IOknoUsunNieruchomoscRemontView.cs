/*
 * Contract for a view holding one vNieruchomoscRemont record, which callers can read and replace,
 * with a read-only flag for related data.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunNieruchomoscRemontView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vNieruchomoscRemont WybranyNieruchomoscRemont { get; set; }
        

        bool SaDanePowiazaneZRemontemNieruchomosci { get; }
    }
}
