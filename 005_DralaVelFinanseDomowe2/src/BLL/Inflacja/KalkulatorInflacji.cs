/*
 * Estimates the money gained or lost to inflation on an amount over a deposit period, prorating an
 * annual rate by day, week, month or year.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.Inflacja
{
	public class KalkulatorInflacji
	{
		public static decimal ObliczWartoscPieniedzy(decimal inflacja, decimal kwota, JednostkaDepozytu jednostkaDepozytu, int okresDepozytu)
		{
			decimal _zarobekInflacyjny = kwota * Math.Abs(inflacja);
			switch (jednostkaDepozytu)
			{
				// Days use a 360-day year, e.g. 1000 at 0.05 for 90 days gives 1000*0.05*90/360 =
				// 12.5.
				case JednostkaDepozytu.Dzien: return _zarobekInflacyjny * (decimal)okresDepozytu / 360M;
				case JednostkaDepozytu.Tydzien: return _zarobekInflacyjny * (decimal)okresDepozytu / 52M;
				case JednostkaDepozytu.Miesiac: return _zarobekInflacyjny * (decimal)okresDepozytu / 12M;
				case JednostkaDepozytu.Rok: return _zarobekInflacyjny * (decimal)okresDepozytu;
				default: throw new NotImplementedException($"Nieobsługiwana jednostka depozytu {jednostkaDepozytu}");
			}
		}
	}
}
