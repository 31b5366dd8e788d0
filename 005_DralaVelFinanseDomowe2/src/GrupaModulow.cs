/*
 * Seven sections that group the program's modules, with captions. Each value is one less than the
 * hundreds digit of its modules in ModulWProgramie; for example, Osoby 4 covers modules 500–504.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum GrupaModulow
    {
        [Description("Wydatki")]
        Wydatki = 0,
        [Description("Przychody")]
        Przychody = 1,
        [Description("Oszczędności/Aktywa")]
        Oszczednosci = 2,
        [Description("Długi/Wierzytelności")]
        DlugiWierzytelnosci = 3,
        [Description("Osoby")]
        Osoby = 4,
        [Description("Narzędzia")]
        Narzedzia = 5,
        [Description("Analiza")]
        Analiza = 6,
    }
}
