/*
 * Dialog contract for adding a savings account. It holds a currency with its read-only id, a date,
 * a name, a group name, a comment, three status flags and an attachment string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views._Wspolne
{
  public interface IDodajOszczednoscDlog : IView, INotifyPropertyChanged
  {
    Waluta Waluta { get; set; }
    int IdWaluta { get; }
    DateTime Data { get; set; }
    string Komentarz { get; set; }
    string Nazwa { get; set; }
    string NazwaGrupy { get; set; }
    bool WykluczZAnaliz { get; set; }
    bool Aktywna { get; set; }
    bool MozliwoscZaplaty { get; set; }
    List<Waluta> DostepneWaluty { get; set; }
    /// <summary>
    /// Set-only: the presenter supplies the comment suggestions but never reads them back.
    /// </summary>
    List<string> DostepneKomentarze { set; }
    bool PrzyciskOKAktywny { get; set; }
    string Zalacznik { get; set; }
  }
}
