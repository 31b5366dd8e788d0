/*
 * Vehicle subclass that only reports TypPojazdu.SamochodCiezarowy as its type.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdSamochodCiezarowy : vPojazd
	{
		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.SamochodCiezarowy;
		}
	}
}
