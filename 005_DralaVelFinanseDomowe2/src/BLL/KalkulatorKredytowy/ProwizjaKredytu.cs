/*
 * How a loan fee is treated: ignored, added to the borrowed amount, or deducted from the amount
 * paid out.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy {
    public enum ProwizjaKredytu {
        [Description("Pomiń")]
        Pomin,

        [Description("Powiększa kwotę kredytu")]
        PowiekszaKwoteKredytu,

        [Description("Zmniejsza kwotę do wypłaty")]
        ZmniejszaKwoteDoWyplaty
    };
}
