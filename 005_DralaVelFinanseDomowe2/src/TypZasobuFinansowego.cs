/*
 * Financial resource kinds 0 to 7; cash at 0 is what an unset value reads as.
 */
namespace DralaVel.FinanseDomowe2 {
    public enum TypZasobuFinansowego {
        Gotowka = 0
        , KontoBankowe = 1
        , KartaKredytowa = 2
        , Lokata = 3
        , Dlug = 4
        , Kredyt = 5
        , WalutaKryptowaluta = 6
        , KontoBankoweKredytOdnawialny = 7
    }
}
