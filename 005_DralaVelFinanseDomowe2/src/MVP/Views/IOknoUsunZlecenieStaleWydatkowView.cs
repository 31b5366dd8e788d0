/*
 * Binds a standing expense order, its history entries, its overpayments and the expenses created
 * from that history, for a delete dialog. The history and overpayment tabs each have a set-only
 * visibility flag, and a read-only flag reports related data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  /// <summary>
  /// Intefejs widoku do usuwania Zlecenia Stałego Wydatków
  /// </summary>
  public interface IOknoUsunZlecenieStaleWydatkowView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vZlecenieStaleWydatek ZlecenieStaleWydatkowDoUsuniecia { get; set; }
    List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow { get; set; }
    List<vZlecenieStaleNadplata> NadplatyPowiazaneZeZleceniemWydatkow { get; set; }
    List<vWydatek> WydatkiPowiazaneZHistoriaZleceniaStalego { get; set; }
    bool SaDanePowiazaneZeZleceniemStalym { get; }
    bool PokazujZakladkeHistoriaZlecenStalych { set; }
    bool PokazujZakladkeNadplaty { set; }
  }
}
