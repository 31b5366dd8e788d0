/*
 * Vehicle subclass that only reports TypPojazdu.Przyczepa as its type.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdPrzyczepa : vPojazd
	{
		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.Przyczepa;
		}
	}
}
