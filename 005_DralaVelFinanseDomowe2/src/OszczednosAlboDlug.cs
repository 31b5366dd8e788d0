/*
 * Marks an account as savings (0) or debt (1), with Polish captions.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum OszczednosAlboDlug
    {
        [Description("Oszczędność")]
        Oszczednosc = 0,
        [Description("Dług")]
        Dlug = 1
    }
}
