/*
 * Realisation state. Brak is -1, so the default value 0 already means Zrealizowane.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum StanRealizacji
    {
        Brak = -1,
        Zrealizowane = 0,
        NieZrealizowane = 1,
        Oczekujace = 2,
        PoTerminie = 3
    }
}
