/*
 * View contract for deleting one expense together with choices about its planned expense and
 * standing-order history. The user's options come back as read-only flags, while the OK button
 * state can be both set and read.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunWydatekView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    vWydatek WybranyWydatek { get; set; }
    vPlanowanyWydatek PlanowanyWydatek { get; set; }
    /// <summary>
    /// These nullable ids are get-only, so the presenter can read them but cannot assign them.
    /// </summary>
    int? IdPlanowanyWydatek { get; }
    vHistoriaZlecenStalychWydatkow HistoriaZlecenStalychWydatkow { get; set; }
    int? IdHistoriaZlecenStalychWydatkow { get; }
    //Czy zmieniać status planowanej płatności na NIEWYKONANY
    bool UstawPlanowanyWydatekNaNiewykonany { get; }
    //Czy usuwać powiązany z wydatkiem wydatki
    bool UsunPlanowanyWydatek { get; }
    bool UsunHistorieZlecenStalychWydatkow { get; }
    bool PrzyciskOKAktywny { get; set; }
  }
}
