/*
 * View contract for deleting a receivable together with its repayment history. The presenter sets
 * the history list and the tab visibility, and reads back the related-data flag and the attachment
 * choice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunWierzytelnoscView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vWierzytelnosc WybranaWierzytelnosc { get; set; }
    List<vWierzytelnoscHistoriaSplaty> HistoriaSplatPowiazanaZWierzytelnoscia { get; set; }
    bool SaDanePowiazaneZWierzytelnoscia { get; }
    bool PokazujZakladkeHistoriaSplatWierzytelnosci { set; }
  }
}
