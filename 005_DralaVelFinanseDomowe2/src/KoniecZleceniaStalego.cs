/*
 * Says how a standing order stops repeating: never, at an end date, or after a set number of runs.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum KoniecZleceniaStalego
    {
        [Description("Powtarzaj w nieskończoność")]
        Nieskonczonosc = 0,
        [Description("Powtarzaj do określonej daty")]
        DataKoncowa = 1,
        [Description("Powtórz określoną ilość razy")]
        IloscPowtorzen = 2
    }
}
