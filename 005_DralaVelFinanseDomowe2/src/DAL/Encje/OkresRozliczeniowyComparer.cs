using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Orders billing periods by date descending, with nulls placed first.
	/// </summary>
	public class OkresRozliczeniowyComparer : IComparer<OkresRozliczeniowy>
	{
		public int Compare(OkresRozliczeniowy x, OkresRozliczeniowy y)
		{
			if (x == null)
			{
				if (y == null)
				{
					// Jeżeli x i y są oba null - są równe
					return 0;
				}
				else
				{
					// Jeżeli x jest null, a y nie, to y jest większe
					return -1;
				}
			}
			else
			{
				// Jeżeli x nie jest null, ale y jest, to x jest większe
				if (y == null)
				{
					return 1;
				}
				else
				{
					// Obiekty nie null - należy je porównać
					return y.Data.CompareTo(x.Data);
				}
			}
		}
	}
}
