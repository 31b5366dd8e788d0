/*
 * Working mode with two values: adding a group or adding a category.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    public enum TrybPracy
    {
        DodawanieGrupy,
        DodawanieKategorii
    }
}
