/*
 * Electricity meter reading; the constructor fixes TypLicznika to Prad, matching UtworzNowy.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscOdczytLicznikaPradu : vNieruchomoscOdczytLicznika
    {
        public vNieruchomoscOdczytLicznikaPradu()
        {
            TypLicznika = FinanseDomowe2.TypLicznika.Prad;
        }
    }
}
