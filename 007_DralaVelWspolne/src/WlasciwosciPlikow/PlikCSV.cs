/*
 * Adds nothing to PlikTXT and only passes the path on.
 */
namespace DralaVel.Wspolne.WlasciwosciPlikow
{
	public class PlikCSV : PlikTXT
	{
		public PlikCSV()
		{
		}

		public PlikCSV(string sciezkaDoPliku) : base(sciezkaDoPliku)
		{
		}
	}
}
