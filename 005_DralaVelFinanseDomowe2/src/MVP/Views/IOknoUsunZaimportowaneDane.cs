/*
 * View contract for undoing an import. It binds the import history entry and the expenses,
 * incomes, savings transfers and receivables that import brought in, with one delete choice per
 * group.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunZaimportowaneDane : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    vHistoriaImportow HistoriaImportowDoUsuniecia { get; set; }
    List<vWydatek> Wydatki { get; set; }
    List<vPrzychod> Przychody { get; set; }
    List<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get; set; }
    List<vWierzytelnosc> Wierzytelnosci { get; set; }
    bool SaWydatki { set; }
    bool SaPrzychody { set; }
    bool JestHistoriaPrzelewowOszczednosci { set; }
    bool SaWierzytelnosci { set; }
    /// <summary>
    /// Unlike the set-only presence flags above, the delete choices are read-write, so the
    /// presenter can both preset and read them.
    /// </summary>
    bool UsunWydatki { get; set; }
    bool UsunPrzychody { get; set; }
    bool UsunHistoriePrzelewowOszczednosci { get; set; }
    bool UsunWierzytelnosci { get; set; }
    bool UsunWpisZHistoriiImportow { get; set; }
    bool SaZaimportowaneDane { get; }
  }
}
