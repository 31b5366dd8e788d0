/*
 * Whether a loan is new (0) or already partly repaid (1).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum PoziomSplaceniaKredytu
    {
        Nowy = 0,
        PoCzesciSplacony = 1
    }
}
