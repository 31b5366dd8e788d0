/*
 * Download states, each with a Polish Description text for display; GotowyDoPobrania is first, so
 * it is the default value (0).
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public enum StatusPobierania
    {
        [Description("Czekam na rozpoczęcie pobierania")] GotowyDoPobrania,
        [Description("Trwa pobieranie")] WTrakciePobierania,
        [Description("Błąd podczas pobierania danych")] Blad,
        [Description("Sukces!")] Sukces,
        [Description("Brak danych")] BrakDanych,
    }
}
