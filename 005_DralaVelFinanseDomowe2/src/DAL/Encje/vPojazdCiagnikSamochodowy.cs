/*
 * Vehicle subclass whose only behaviour is to report TypPojazdu.CiagnikSamochodowy through the
 * zwrocTypPojazdu override.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdCiagnikSamochodowy : vPojazd
    {
        protected override TypPojazdu zwrocTypPojazdu()
        {
            return TypPojazdu.CiagnikSamochodowy;
        }
    }
}
