/*
 * Heat meter reading; the constructor fixes TypLicznika to Cieplo, matching UtworzNowy.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomoscOdczytLicznikaCiepla : vNieruchomoscOdczytLicznika
    {
        public vNieruchomoscOdczytLicznikaCiepla()
        {
            TypLicznika = FinanseDomowe2.TypLicznika.Cieplo;
        }
    }
}
