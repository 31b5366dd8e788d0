/*
 * Read-only name, identifier and password of one device taking part in synchronization.
 */
namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public interface IUrzadzenie
    {
        string Nazwa { get; }
        string Identyfikator { get; }
        string Haslo { get; }
    }
}
