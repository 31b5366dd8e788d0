/*
 * Unit in which a loan term is given: months or years.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy {
    public enum JednostkaOkresuKredytu {
        [Description("Miesiąc")]
        Miesiac,
        [Description("Rok")]
        Rok
    }
}
