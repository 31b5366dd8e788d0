/*
 * Whether an expense is added on its own (0) or with several categories (1).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum TrybDodawaniaWydatku
    {
        DodaniePojedynczegoWydatku = 0,
        DodanieWydatkuZWielomaKategoriami = 1
    }
}
