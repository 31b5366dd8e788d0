/*
 * Exposes a read-write NazwaPojazdu for vehicle-related types.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IvPojazd
    {
        string NazwaPojazdu { get; set; }
    }
}
