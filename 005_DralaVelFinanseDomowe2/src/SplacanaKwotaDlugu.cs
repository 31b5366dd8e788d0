/*
 * Whether the repaid amount equals the borrowed amount (0) or differs from it (1).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum SplacanaKwotaDlugu
    {
        TakaSamaJakPozyczona = 0,
        RoznaOdPozyczonej = 1
    }
}
