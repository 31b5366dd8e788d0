/*
 * Group of persons with a settable integer id and group name.
 */
namespace DralaVel.FinanseDomowe2.DAL.Interfejsy
{
    public interface IGrupaOsob
    {
        int IdGrupaOsob { get; set; }
        string NazwaGrupy { get; set; }
    }
}
