/*
 * Expense entry kinds 0 to 3; Normalny at 0 is the default value.
 */
namespace DralaVel.FinanseDomowe2 {
    public enum TypWydatku {
        Normalny = 0
        ,
        Planowany = 1
        ,
        ZlecenieStale = 2
        ,
        Szacowany = 3
    }
}
