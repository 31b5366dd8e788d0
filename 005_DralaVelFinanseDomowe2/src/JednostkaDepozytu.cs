/*
 * Time units for a deposit's term, from Dzien to Rok, fixed at 0–3 with Polish captions.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum JednostkaDepozytu
    {
        [Description("Dzień")]
        Dzien = 0,
        [Description("Tydzień")]
        Tydzien = 1,
        [Description("Miesiąc")]
        Miesiac = 2,
        [Description("Rok")] 
        Rok = 3
    }
}
