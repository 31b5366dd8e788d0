/*
 * View contract for deleting one standing-order history entry, with a read-only flag for related
 * data.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoUsunUsunHistorieZlecenStalychView : IView, INotifyPropertyChanged
  {
    vHistoriaZlecenStalych HistoriaZlecenStalych { get; set; }
    bool SaDanePowiazaneZHistoriaZlecenStalych { get; }
  }
}
