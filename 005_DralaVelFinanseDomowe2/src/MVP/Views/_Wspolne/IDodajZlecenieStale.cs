/*
 * Standing-order entry contract built on planned payments. It adds the order type, an active flag,
 * a frequency, an end mode with an optional repeat count or end date, an accounting-period day and
 * a variable-amount flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views._Wspolne
{
  public interface IDodajZlecenieStale : IDodajPlanowanaPlatnosc, IDodajPlatnosc, IView, INotifyPropertyChanged
  {
    TypZleceniaStalego TypZleceniaStalego { get; set; }
    bool Aktywne { get; set; }
    Czestotliwosc Czestotliwosc { get; set; }
    /// <summary>
    /// A set-only map from each frequency to its display text.
    /// </summary>
    Dictionary<Czestotliwosc, string> Czestotliwosci { set; }
    KoniecZleceniaStalego KoniecZleceniaStalego { get; set; }
    int? LiczbaPowtorzenZleceniaStalego { get; set; }
    DateTime? DataZakonczenia { get; set; }
    int? DzienOkresuRozliczeniowego { get; set; }
    bool KwotaNieJestStala { get; set; }
  }
}
