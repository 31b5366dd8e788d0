/*
 * Engine kinds numbered in steps of ten from 10 to 60, so 0 and the values between steps match no
 * member.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum RodzajSilnika
    {
        [Description("Benzynowy")]
        Benzynowy = 10,
        [Description("Diesel")]
        Diesel = 20,
        [Description("Elektryczny")]
        Elektryczny = 30,
        [Description("Wodorowy")]
        Wodorowy = 40,
        [Description("Hybrydowa benzyna")]
        HybrydowaBenzyna = 50,
        [Description("Hybrydowy diesel")]
        HybrydowyDiesel = 60
    }
}
