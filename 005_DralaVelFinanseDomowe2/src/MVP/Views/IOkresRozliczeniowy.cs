/*
 * Describes a user's accounting period: its type, an offset, a start date with a flag for showing
 * that control, and an optional day count. Unlike the other view contracts, it inherits nothing.
 */
using System;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOkresRozliczeniowy
  {
    int Offset { get; set; }
    OkresUzytkownikaEnum TypOkresuEnum { get; set; }
    DateTime DataRozpoczecia { get; set; }
    bool PokazujKontrolkeDataRozpoczecia { get; set; }
    int? LiczbaDni { get; set; }
  }
}
