/*
 * Upload states, each with a Polish Description text for display; BrakDanych is first, so it is
 * the default value (0). The ZaDuzoDanych text tells the user that at most 5MB can be sent.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public enum StatusWysylania
    {
        [Description("Brak danych")] BrakDanych,
        [Description("Dane gotowe do wysłania")] GotowaDoWyslania,
        [Description("Rozmiar przesyłanych danych jest za duży. Maksymalnie można przesłać 5MB danych. Aby zmniejszyć rozmiar danych proszę wybrać mniejszą ilość danych do synchronizacji.")] ZaDuzoDanych,
        [Description("Trwa wysyłanie")] WTrakcieWysylanie,
        [Description("Błąd podczas wysyłania danych")] Blad,
        [Description("Sukces!")] Sukces
    }
}
