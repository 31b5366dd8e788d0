/*
 * Water meter reading; the constructor fixes TypLicznika to Woda, matching UtworzNowy.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscOdczytLicznikaWody : vNieruchomoscOdczytLicznika
    {
        public vNieruchomoscOdczytLicznikaWody()
        {
            TypLicznika = FinanseDomowe2.TypLicznika.Woda;
        }
    }
}
