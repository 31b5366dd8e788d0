/*
 * Binds a standing transfer order and the transfer history it produced, for a delete dialog.
 * Related data is reported through a read-only flag, the history tab is shown through a set-only
 * flag, and the user picks whether attachments go too.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  /// <summary>
  /// Intefejs widoku do usuwania Zlecenia Stałego Przelewu
  /// </summary>
  public interface IOknoUsunZlecenieStalePrzelewowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
  {
    //Właściwości
    vZlecenieStalePrzelewu ZlecenieStalePrzelewuDoUsuniecia { get; set; }
    List<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu { get; set; }
    bool SaDanePowiazaneZeZleceniemStalym { get; }
    bool PokazujZakladkeHistoriaPrzelewow { set; }
  }
}
