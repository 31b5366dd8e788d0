/*
 * Read-only integer primary key that entities expose as IdEncja.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IKluczGlowny
    {
        int IdEncja { get; }
    }
}
