/*
 * Declares a window for cloning a planned payment: it holds the source payment, its occurrence
 * dates and the state of the OK button.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoKlonujPlanowanaPlatnoscView : IView, INotifyPropertyChanged
    {
        BazowavPlanowanaPlatnosc vPlanowanaPlatnosc { get; set; }
        string NazwaPlanowanejPlatnosci { set; }
        /// <summary>
        /// A read-only HashSet, so each date appears at most once.
        /// </summary>
        HashSet<System.DateTime> DatyWystapienia { get; }
        Dictionary<Czestotliwosc, string> Czestotliwosci { set; }
        bool PrzyciskOKAktywny { get; set; }
    }
}
