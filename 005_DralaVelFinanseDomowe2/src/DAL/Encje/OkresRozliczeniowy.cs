using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Named billing period starting at Data, with its ordinal number within the year; values are
	/// fixed at construction.
	/// </summary>
	public class OkresRozliczeniowy
	{
		public string Nazwa { get; private set; }
		public DateTime Data { get; private set; }
		public int NrOkresuWRoku { get; private set; }

		public OkresRozliczeniowy(string nazwa, DateTime data, int nrWRoku)
		{
			this.Nazwa = nazwa;
			this.Data = data;
			this.NrOkresuWRoku = nrWRoku;
		}
	}
}
