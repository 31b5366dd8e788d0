/*
 * User-defined period kinds numbered 1–6. The numeric order does not follow period length, since
 * Tygodniowy (4) is shorter than Miesieczny (2), and 0 matches no member.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum OkresUzytkownikaEnum
    {
        [Description("Dowolna liczba dni")]
        DowolnaLiczbaDni = 1,
        [Description("Miesięczny")]
        Miesieczny = 2,
        [Description("Dwumiesięczny")]
        Dwumiesieczny = 3,
        [Description("Tygodniowy")]
        Tygodniowy = 4,
        [Description("Kwartalny")]
        Kwartalny = 5,
        [Description("Roczny")]
        Roczny = 6
    }
}
