/*
 * Gas meter reading; the constructor fixes TypLicznika to Gaz, matching UtworzNowy.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscOdczytLicznikaGazu : vNieruchomoscOdczytLicznika
    {
        public vNieruchomoscOdczytLicznikaGazu()
        {
            TypLicznika = FinanseDomowe2.TypLicznika.Gaz;
        }
    }
}
