/*
 * Names four pivot-grid field areas, numbered 0 to 3 in declaration order.
 */
namespace DralaVel.FinanseDomowe2.Wyliczenia.Analiza
{
  public enum RodzajPolaPivotGrida
  {
    Wiersze,
    Kolumny,
    Filtry,
    Wartosci
  }
}
