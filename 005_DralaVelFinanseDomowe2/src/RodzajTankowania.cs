/*
 * Whether a refuelling filled the tank (10) or not (20); 0 is unnamed.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum RodzajTankowania
    {
        [Description("Do pełna")]
        DoPelna = 10,
        [Description("Niepełne" )]
        Niepelne = 20
    }
}
