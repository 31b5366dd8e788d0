/*
 * Interest capitalisation periods, numbered from 1, so a default-initialised value of 0 matches no
 * member.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum KapitalizacjaOdsetek
    {
        [Description("Dzienna")]
        Dzienna = 1,
        [Description("Miesięczna")]
        Miesieczna = 2,
        [Description("Kwartalna")]
        Kwartalna = 3,
        [Description("Roczna")]
        Roczna = 4,
        [Description("Po okresie umowy")]
        PoOkresieUmowy = 5
    }
}
