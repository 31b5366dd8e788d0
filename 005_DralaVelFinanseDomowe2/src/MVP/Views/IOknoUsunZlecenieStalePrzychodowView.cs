/*
 * Binds a standing income order, its history entries and the incomes created from that history,
 * for a delete dialog. Unlike the transfer variant, it takes no attachment choice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  /// <summary>
  /// Intefejs widoku do usuwania Zlecenia Stałego Przychodów
  /// </summary>
  public interface IOknoUsunZlecenieStalePrzychodowView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vZlecenieStalePrzychod ZlecenieStalePrzychodowDoUsuniecia { get; set; }
    List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow { get; set; }
    List<vPrzychod> PrzychodyPowiazaneZHistoriaZleceniaStalego { get; set; }
    bool SaDanePowiazaneZeZleceniemStalym { get; }
    bool PokazujZakladkeHistoriaZlecenStalych { set; }
  }
}
