/*
 * Standing order kinds: expense, income, and transfers between savings or between debts.
 */
namespace DralaVel.FinanseDomowe2 {
    public enum TypZleceniaStalego {
        Wydatek = 0
        , Przychod = 1
        , PrzelewMiedzyOszczednosciami = 2
        , PrzelewMiedzyDlugami = 3
    }
}
