/*
 * Holds no state and, unlike PlikTXT, doesn't derive from BazoweWlasciwosciPliku.
 */
namespace DralaVel.Wspolne.WlasciwosciPlikow
{
	public class PlikEXE
	{
		public PlikEXE() : base()
		{
		}
	}
}
