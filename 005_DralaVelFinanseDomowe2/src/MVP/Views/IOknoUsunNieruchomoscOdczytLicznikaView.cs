/*
 * Contract for a view holding one vNieruchomoscOdczytLicznika record, which callers can read and
 * replace, plus a read-only related-data flag.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunNieruchomoscOdczytLicznikaView : IView, INotifyPropertyChanged
    {
        vNieruchomoscOdczytLicznika WybranyNieruchomoscOdczytLicznika { get; set; }
        

        bool SaDanePowiazaneZOdczytemLicznikaNieruchomosci { get; }
    }
}
