/*
 * Database-location view: the path is read-write, the file name is read-only, and the suggested
 * locations and their presence flag are set-only.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IWyborSciezkiDoBazyDanychView : IView, INotifyPropertyChanged
  {
    string SciezkaDoBazyDanych { get; set; }
    string NazwaPlikuBazyDanych { get; }
    List<string> ProponowaneLokalizacje { set; }
    bool SaProponowaneLokalizacje { set; }
  }
}
