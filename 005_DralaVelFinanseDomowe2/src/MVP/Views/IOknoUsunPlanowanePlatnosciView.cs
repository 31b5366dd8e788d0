/*
 * Contract for a view holding planned payments plus the vPrzychod and vWydatek records linked to
 * them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunPlanowanePlatnosciView : IView, INotifyPropertyChanged
    {
        /// <summary>
        /// Typed as IEnumerable of the base class, so items of any BazowavPlanowanaPlatnosc subtype
        /// fit, with no Count or indexer.
        /// </summary>
        IEnumerable<BazowavPlanowanaPlatnosc> PlanowanePlatnosciDoUsuniecia { get; set; }

        List<vPrzychod> PrzychodyPowiazaneZPlanowanaPlatnoscia { get; set; }

        List<vWydatek> WydatkiPowiazaneZPlanowanaPlatnoscia { get; set; }
    }
}
