/*
 * Link row tying one IdOsoba to one IdGrupaOsob, with its own id.
 */
namespace DralaVel.FinanseDomowe2.DAL.Interfejsy
{
    public interface IOsobaGrupaOsob
    {
        int IdOsobaGrupaOsob { get; set; }
        int IdOsoba { get; set; }
        int IdGrupaOsob { get; set; }
    }
}
