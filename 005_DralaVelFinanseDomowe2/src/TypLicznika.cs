/*
 * Meter kinds stored in a byte and numbered 1 to 4; zero, the default, names no kind.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2 {
    public enum TypLicznika : byte {
        [Description("Woda")]
        Woda = 1
        , [Description("Prąd")]
        Prad = 2
        , [Description("Gaz")]
        Gaz = 3
        , [Description("Ciepło")]
        Cieplo = 4
    }
}
