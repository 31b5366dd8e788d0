/*
 * Names the colour palettes for analyses; Domyslna is 0 and so is also the default value.
 */
namespace DralaVel.FinanseDomowe2
{
    public enum PaletaKolorowDoAnaliz
    {
        Domyslna = 0,
        DlugiVsOszczednosci = 1,
        WydatkiVsPrzychody = 2,
        SzacowanePrzychody = 3
    }
}
