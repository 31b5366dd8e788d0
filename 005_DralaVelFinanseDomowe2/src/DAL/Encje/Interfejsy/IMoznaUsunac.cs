/*
 * Lets an entity decide at call time whether it may be deleted.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IMoznaUsunac
    {
        bool MoznaUsunac();
    }
}
