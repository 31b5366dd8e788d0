
/*
 * Vehicle subclass that only reports TypPojazdu.Maszyna as its type.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdMaszyna : vPojazd
    {
        protected override TypPojazdu zwrocTypPojazdu()
        {
            return TypPojazdu.Maszyna;
        }
    }
}
