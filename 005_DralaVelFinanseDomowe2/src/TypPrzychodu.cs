/*
 * Income entry kinds 0 to 3, matching the expense kinds name for name.
 */
namespace DralaVel.FinanseDomowe2 {

    public enum TypPrzychodu {
        Normalny = 0
        ,
        Planowany = 1
        ,
        ZlecenieStale = 2
        ,
        Szacowany = 3
    }
}
