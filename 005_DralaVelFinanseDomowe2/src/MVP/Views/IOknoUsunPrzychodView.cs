/*
 * View contract for deleting one income together with choices about its planned income and
 * standing-order history. The user's options come back as read-only flags, while the OK button
 * state can be both set and read.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunPrzychodView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    vPrzychod WybranyPrzychod { get; set; }
    vPlanowanyPrzychod PlanowanyPrzychod { get; set; }
    /// <summary>
    /// These nullable ids are get-only, so the presenter can read them but cannot assign them.
    /// </summary>
    int? IdPlanowanyPrzychod { get; }
    vHistoriaZlecenStalychPrzychodow HistoriaZlecenStalychPrzychodow { get; set; }
    int? IdHistoriaZlecenStalychPrzychodow { get; }
    //Czy zmieniać status planowanej płatności na NIEWYKONANY
    bool UstawPlanowanyPrzychodNaNiewykonany { get; }
    //Czy usuwać powiązaną z przychodem wpłatę
    bool UsunPlanowanyPrzychod { get; }
    bool UsunHistorieZlecenStalychPrzychodow { get; }
    bool PrzyciskOKAktywny { get; set; }
  }
}
