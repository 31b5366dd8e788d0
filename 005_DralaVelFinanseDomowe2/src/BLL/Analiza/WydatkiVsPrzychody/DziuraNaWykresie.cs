/*
 * Plain data holders for the expenses-versus-income charts. DziuraNaWykresie pairs a start point
 * and an end point, each with an amount, date, period name and year. KwotaICzas holds one such
 * point with its currency code, kind and payment type text.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
	public class DziuraNaWykresie
	{
		public TypEncjiPowiazanej Rodzaj { get; set; }
		public string RodzajPlatnosciStr { get; set; }
		public string WalutaSkrot { get; set; }

		public decimal PoczatekKwota { get; set; }
		public DateTime PoczatekData { get; set; }

		public decimal KoniecKwota { get; set; }
		public DateTime KoniecData { get; set; }

		public string PoczatekNazwaOkresu { get; set; }
		public string KoniecNazwaOkresu { get; set; }

		public int PoczatekRokZNazwyOkresu { get; set; }
		public int KoniecRokZNazwyOkresu { get; set; }

		public override string ToString()
		{
			// Prints the start date, the start amount in brackets, a dash, then the end date and
			// end amount. Dates use the current culture's short format.
			return String.Format("{0} [{1}] - {2} [{3}]", PoczatekData.ToShortDateString(), PoczatekKwota, KoniecData.ToShortDateString(), KoniecKwota);
		}
	}

	public class KwotaICzas : IPosiadamWalute
	{
		public string NazwaOkresu { get; set; }
		public int RokZNazwyOkresu { get; set; }
		public string WalutaSkrot { get; set; }
		public decimal Kwota { get; set; }
		public DateTime Data { get; set; }
		public TypEncjiPowiazanej Rodzaj { get; set; }
		public string RodzajPlatnosciStr { get; set; }
	}
}
