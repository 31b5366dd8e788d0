/*
 * Synchronization settings: a read-write password and the devices, kept together as a single
 * string.
 */
namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public interface IUstawieniaSynchronizacji
    {
        string HasloSynchronizacji { get; set; }
        string Urzadzenia { get; set; }
    }
}
