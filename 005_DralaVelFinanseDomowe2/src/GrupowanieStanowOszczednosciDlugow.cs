/*
 * Chooses whether savings and debt balances are grouped per day or per month.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum GrupowanieStanowOszczednosciDlugow
    {
        PoDniu = 0,
        PoMiesiacu = 1
    }
}
