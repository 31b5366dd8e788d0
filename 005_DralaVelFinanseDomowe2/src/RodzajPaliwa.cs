/*
 * Fuel kinds with Polish captions. No values are written, so members take 0–14 in declaration
 * order, and inserting or reordering one renumbers every member after it.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{

    public enum RodzajPaliwa
    {
        [Description("Benzyna")]
        Benzyna,
        /// <summary>
        /// Mixed fuels are separate members, not flag combinations: Benzyna | LPG is 0 | 5 = 5,
        /// which is plain LPG, not BenzynaLPG (1).
        /// </summary>
        [Description("Benzyna + LPG")]
        BenzynaLPG,
        [Description("Benzyna + CNG")]
        BenzynaCNG,
        [Description("Olej napędowy")]
        OlejNapedowy,
        [Description("Olej napędowy + CNG")]
        OlejNapedowyCNG,
        [Description("LPG")]
        LPG,
        [Description("Gaz ziemny CNG")]
        CNG,
        [Description("Wodór")]
        Wodor,
        [Description("Prąd elektryczny")]
        Prad,
        [Description("Nafta")]
        Nafta,
        [Description("Olej napędowy + AdBlue")]
        OlejNapedowyAdBlue,
        [Description("AdBlue")]
        AdBlue,
        [Description("Benzyna + Prąd elektryczny")]
        BenzynaPrad,
        [Description("Olej napędowy + Prąd elektryczny")]
        OlejNapedowyPrad,
        [Description("Benzyna + LPG + Prąd elektryczny")]
        BenzynaLPGPrad
    }
}
