/*
 * Supplies a vMojaDowolnaAnaliza together with a GrupaOsob and an Osoba, all read-only.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IKopiujUstawienieAnaliz
    {
        vMojaDowolnaAnaliza Analiza { get; }

        GrupaOsob GrupaOsob { get; }
        Osoba Osoba { get; }
    }
}
