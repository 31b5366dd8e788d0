/*
 * Holds the inputs for a file search: a folder, a list of file masks and whether subfolders are
 * searched. The constructor that takes a single mask string splits it into masks and falls back to
 * "*.*" when nothing usable is left.
 */
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.Wspolne
{
	public class ParametryWyszukiwaniaPlikow
	{
		public string Folder { get; set; }

		/// <summary>
		/// Maski plików
		/// </summary>
		public List<string> Maski { get; set; }

		public bool PrzeszukujPodfoldery { get; set; }

		public ParametryWyszukiwaniaPlikow()
		{
		}

		public ParametryWyszukiwaniaPlikow(string folder, List<string> maski, bool przeszukujPodfoldery)
		{
			Folder = folder;
			Maski = maski;
			PrzeszukujPodfoldery = przeszukujPodfoldery;
		}

		public ParametryWyszukiwaniaPlikow(string folder, string maska, bool przeszukujPodfoldery)
		{
			Folder = folder;
			PrzeszukujPodfoldery = przeszukujPodfoldery;

			if(string.IsNullOrWhiteSpace(maska) == false)
			{
				// Splits on " ;" and ";" and drops empty pieces, so "*.txt ;*.csv" gives "*.txt"
				// and "*.csv", while ";;" gives nothing and falls back to "*.*".
				var masekPlikow = maska.Split(new string[] { " ;", ";" }, System.StringSplitOptions.RemoveEmptyEntries);

				Maski = masekPlikow.Length == 0 ? new List<string>() { "*.*" } : masekPlikow.ToList();
			}
			else
			{
				Maski = new List<string>() { "*.*" };
			}
		}
	}
}
