using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  /// <summary>
  /// Intefejs widoku do usuwania zwrotu wierzytelności z ewidencjonowaniem wpłat wierzytelności
  /// </summary>
  public interface IOknoUsunZwrotWierzytelnosciView : IView, INotifyPropertyChanged
  {
    //Właściwości
    vWierzytelnoscHistoriaSplaty WierzytelnoscHistoriaSplatyDoUsuniecia { get; set; }
    /// <summary>
    /// Read-only flag the view computes for the repayment being removed.
    /// </summary>
    bool SaDanePowiazaneZeSplataWierzytelnosci { get; }
  }
}
