/*
 * View contract for deleting a vehicle together with its dependent records. Refuellings, services,
 * insurances, inspections and payments are each bound as a list, and the view also takes the
 * attachment-deletion choice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPojazdView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vPojazd WybranyPojazd { get; set; }
    List<vPojazdTankowanie> TankowaniaPowiazaneZPojazdem { get; set; }
    List<vPojazdSerwis> SerwisyPowiazaneZPojazdem { get; set; }
    List<vPojazdUbezpieczenie> UbezpieczeniaPowiazaneZPojazdem { get; set; }
    List<vPojazdPrzeglad> PrzegladyPowiazaneZPojazdem { get; set; }
    List<vPojazdPlatnosc> PlatnosciPowiazaneZPojazdem { get; set; }
    bool SaDanePowiazaneZPojazdem { get; }
    /// <summary>
    /// The tab flags are set-only, so the presenter pushes visibility in; payments have no tab flag
    /// here.
    /// </summary>
    bool PokazujZakladkeTankowania { set; }
    bool PokazujZakladkeSerwisy { set; }
    bool PokazujZakladkeUbezpieczenia { set; }
    bool PokazujZakladkePrzeglady { set; }
  }
}
