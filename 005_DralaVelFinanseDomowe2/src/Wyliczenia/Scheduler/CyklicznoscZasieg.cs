/*
 * Lists the three ways a recurrence can end (no end date, a number of occurrences, or a date),
 * with implicit values 0 to 2.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
  public enum CyklicznoscZasieg
  {
    [Description("Bez daty zakończenia")]
    NoEndDate,
    [Description("Określona liczba powtórzeń")]
    OccurrenceCount,
    [Description("Koniec po ustalonej dacie")]
    EndByDate
  }
}
