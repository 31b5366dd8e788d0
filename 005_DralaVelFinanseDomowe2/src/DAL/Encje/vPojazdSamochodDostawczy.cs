/*
 * Vehicle subclass that only reports TypPojazdu.SamochodDostawczy as its type.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdSamochodDostawczy : vPojazd
	{
		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.SamochodDostawczy;
		}
	}
}
