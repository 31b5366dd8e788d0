/*
 * Vehicle subclass that only reports TypPojazdu.SamochodTerenowy as its type.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdSamochodTerenowy : vPojazd
	{
		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.SamochodTerenowy;
		}
	}
}
