/*
 * Vehicle subclass whose only behaviour is to report TypPojazdu.CiagnikRolniczy through the
 * zwrocTypPojazdu override.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdCiagnikRolniczy : vPojazd
    {
        protected override TypPojazdu zwrocTypPojazdu()
        {
            return TypPojazdu.CiagnikRolniczy;
        }
    }
}
