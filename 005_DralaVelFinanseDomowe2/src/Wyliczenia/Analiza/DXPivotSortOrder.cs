/*
 * Gives the pivot sort direction, with Ascending as 0 and Descending as 1.
 */
namespace DralaVel.FinanseDomowe2.Wyliczenia.Analiza
{
  public enum DXPivotSortOrder
  {
    Ascending,
    Descending
  }
}
