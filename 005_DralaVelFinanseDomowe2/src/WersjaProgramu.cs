/*
 * Program editions as bit flags: the paid editions are bits 1, 2 and 4. Demo is 0, so
 * HasFlag(Demo) is true for every value and cannot detect the demo edition.
 */
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2 {
    [Flags]
    public enum WersjaProgramu {
        [Description("Demonstracyjna")]
        Demo = 0
                  ,
        [Description("Podstawowa")]
        Podstawowa = 1
                       ,
        [Description("Zaawansowana")]
        Zaawansowana = 2
                         ,
        [Description("Profesjonalna")]
        Profesjonalna = 4
    };
}
