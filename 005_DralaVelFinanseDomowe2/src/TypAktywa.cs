/*
 * Asset origin: standalone (0), or derived from savings, a deposit, property or a vehicle (1–4).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum TypAktywa
    {
        Aktywo = 0,
        AktywoZOszczednosci = 1,
        AktywoZLokaty = 2,
        AktywoZNieruchomosci = 3,
        AktywoZPojazdu = 4
    }
}
