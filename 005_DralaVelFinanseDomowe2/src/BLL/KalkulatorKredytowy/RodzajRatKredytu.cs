/*
 * Loan instalment schedule: equal payments or decreasing ones.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy {
    public enum RodzajRatKredytu {
        [Description("Równe")]
        Rowne,

        [Description("Malejące")]
        Malejace
    }
}
