/*
 * Category sort order, alphabetical (1) or by weight (2); 0 is unnamed.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum SortowanieKategorii
    {
        Alfabetycznie = 1,
        PoWadze = 2
    }
}
