/*
 * Deposit states, numbered 0–2 with captions: active, active past its term, and inactive.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum StanLokaty
    {
        [Description("Lokaty aktywne")]
        Aktywna = 0,
        [Description("Lokaty aktywne zakończone")]
        AktywnaPoTerminie = 1,
        [Description("Lokaty nieaktywne")]
        Nieaktywna = 2
    }
}
