/*
 * An abstract base whose property checks whether the row counts supplied by a subclass are nonzero
 * in at least two collections.
 */
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
	public abstract class _DanePowiazaneZUsuwanaEncja
	{
		public abstract List<int> ilosciWierszyWKolekcjach();

		public bool SaDaneWWiecejNizJednejKolekcji
		{
			get
			{
				var ilosciWierszyWKolekcjach = this.ilosciWierszyWKolekcjach();
				var lacznie = ilosciWierszyWKolekcjach.Sum();
				if (lacznie <= 0)
					return false;
				// If any positive count is below the total, another count must also be positive.
				// For example, [3,0,2] gives a total of 5 and 3 < 5, so true; [4,0] gives false.
				return ilosciWierszyWKolekcjach.Where(w => w > 0).Any(w => w < lacznie);
			}
		}
	}
}
