/*
 * Selects which records feed an analysis: all of them (0), only those displayed (1), or those
 * picked for analysis (2).
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum RodzajDanychDoAnalizy
    {
        [Description("Wszystkie")]
        Wszystkie = 0,
        [Description("Tylko wyświetlane")]
        TylkoWyswietlane = 1,
        [Description("Wybrane do analizy")]
        WybraneDoAnalizy = 2
    }
}
