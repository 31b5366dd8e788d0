/*
 * How a category is removed: hidden, deleted, or replaced by another category.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum TrybUsuwaniaKategorii
    {
        ZmienWidocznosc = 0,
        Usun = 1,
        ZamienUsuwanaKategorieNaInna = 2
    }
}
