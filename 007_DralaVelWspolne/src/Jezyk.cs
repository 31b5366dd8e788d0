/*
 * Lists the two values, POL and ENG, that a Jezyk can take.
 */
namespace DralaVel.Wspolne
{
    public enum Jezyk
    {
        POL,
        ENG
    }
}
