/*
 * Lets an entity decide at call time whether it may be edited.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IMoznaEdytowac
    {
        bool MoznaEdytowac();
    }
}
