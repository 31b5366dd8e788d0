/*
 * Extends the base file properties by reading the whole file as lines on every call; a missing
 * file throws.
 */
using System.IO;

namespace DralaVel.Wspolne.WlasciwosciPlikow
{
	public class PlikTXT : BazoweWlasciwosciPliku
	{
		public string[] ZwrocZawartoscPlikuTekstowego()
		{
			return File.ReadAllLines(this.SciezkaINazwaPliku);
		}

		public PlikTXT()
		{
		}

		public PlikTXT(string sciezkaDoPliku) : base(sciezkaDoPliku)
		{
		}
	}
}
