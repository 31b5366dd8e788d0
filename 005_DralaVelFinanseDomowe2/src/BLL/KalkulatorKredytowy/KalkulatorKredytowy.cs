/*
 * Builds a loan repayment schedule and summarises it in the chosen currency's culture. Oblicz
 * clears Raty, records the currency and adjusts the financed and paid-out amounts for the
 * commission mode. It then fills Raty with equal (annuity) or decreasing instalments. Every change
 * to Raty fires Raty_ListChanged, which recomputes total repayment and total interest from the
 * rows. The display strings format these totals with the currency's culture, falling back to the
 * invariant culture when no currency is set.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy
{
	public class KalkulatorKredytowy : IDisposable
	{
		private Waluta waluta;

		public BindingList<RataKredytu> Raty { get; private set; }

		private CultureInfo CultureInfo => waluta?.CultureInfo ?? CultureInfo.InvariantCulture;

		public decimal KwotaKredytu { get; private set; }

		public string KwotaKredytuWyswietlana => string.Format(CultureInfo, "{0:C}", KwotaKredytu);

		public decimal KwotaDoWyplaty { get; private set; }

		public string KwotaDoWyplatyWyswietlana => string.Format(CultureInfo, "{0:C}", KwotaDoWyplaty);

		public decimal KwotaDoSplaty { get; private set; }

		public string KwotaDoSplatyWyswietlana => string.Format(CultureInfo, "{0:C}", KwotaDoSplaty);

		public decimal LaczneOdsetki { get; private set; }

		public string LaczneOdsetkiWyswietlane => string.Format(CultureInfo, "{0:C}", LaczneOdsetki);

		public decimal WielkoscProwizji { get; private set; }

		public string WielkoscProwizjiWyswietlana => string.Format(CultureInfo, "{0:C}", WielkoscProwizji);

		/// <summary>
		/// Wyraża ile procent należy oddać za zaciągnięty kredyt/pożyczkę/dług.
		/// </summary>
		public decimal IleProcentOddasz => KwotaKredytu > 0 ? KwotaDoSplaty / KwotaKredytu : decimal.Zero;

		public KalkulatorKredytowy()
		{
			Raty = new BindingList<RataKredytu>();
			Raty.ListChanged += Raty_ListChanged;
		}

		private void Raty_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Totals are recomputed from scratch on each list change, so they match the current
			// rows, including zero after Clear.
			KwotaDoSplaty = Raty.Sum(s => s.Rata);
			LaczneOdsetki = Raty.Sum(s => s.Odsetki);
		}

		public void Oblicz(decimal kwotaKredytu, decimal oprocentowanieWSkaliRoku, int okresKredytu, JednostkaOkresuKredytu jednostkaOkresuKredytu, RodzajRatKredytu rodzajRatKredytu, Waluta wybranaWaluta, decimal prowizja, ProwizjaKredytu prowizjaKredytu)
		{
			Raty.Clear();
			waluta = wybranaWaluta;
			KwotaKredytu = kwotaKredytu;
			// A skipped commission is not reported as a separate amount.
			WielkoscProwizji = prowizjaKredytu == ProwizjaKredytu.Pomin ? decimal.Zero : prowizja;
			KwotaDoWyplaty = kwotaKredytu;
			switch (prowizjaKredytu)
			{
				// The commission is financed by the loan: 10000 with a 500 commission schedules
				// instalments on 10500, while 10000 is paid out.
				case ProwizjaKredytu.PowiekszaKwoteKredytu:
					KwotaKredytu += prowizja;
					kwotaKredytu += prowizja;
					break;

				// The commission is withheld at payout: the schedule stays on 10000 and only 9500
				// is paid out.
				case ProwizjaKredytu.ZmniejszaKwoteDoWyplaty:
					KwotaDoWyplaty -= prowizja;
					break;
			}
			switch (rodzajRatKredytu)
			{
				case RodzajRatKredytu.Malejace:
					Raty.AddRange(obliczRatyMalejace(kwotaKredytu, oprocentowanieWSkaliRoku, okresKredytu, jednostkaOkresuKredytu), true);
					break;

				case RodzajRatKredytu.Rowne:
				default:
					Raty.AddRange(obliczRatyRowne(kwotaKredytu, oprocentowanieWSkaliRoku, okresKredytu, jednostkaOkresuKredytu), true);
					break;
			}
		}

		private List<RataKredytu> obliczRatyRowne(decimal kwotaKredytu, decimal oprocentowanieWSkaliRoku, int okresKredytu, JednostkaOkresuKredytu jednostkaOkresuKredytu)
		{
			int ilosc_rat_w_okresie = obliczIloscRatWOkresie(jednostkaOkresuKredytu);
			int ilosc_wszystkich_rat = okresKredytu * ilosc_rat_w_okresie;
			// Monthly growth factor; 12% a year gives i = 1.01.
			decimal i = decimal.One + oprocentowanieWSkaliRoku / 12M;
			decimal _rataRowna;
			// Annuity payment P*i^n*(i-1)/(i^n-1), e.g. 1200 at 12% over 12 months gives about
			// 106.62; at a zero rate the else branch splits the principal evenly.
			if (i != decimal.One)
				_rataRowna = kwotaKredytu * (decimal)Math.Pow((double)i, ilosc_wszystkich_rat) * (i - decimal.One) / (decimal)(Math.Pow((double)i, ilosc_wszystkich_rat) - 1d);
			else
				_rataRowna = kwotaKredytu / ilosc_wszystkich_rat;
			List<RataKredytu> raty = new List<RataKredytu>();
			for (int rata = 1; rata <= ilosc_wszystkich_rat; rata++)
			{
				// Rata*i^-(n-k+1) is the principal part of instalment k; the constructor receives
				// the remainder as interest and this part as principal, so the first 106.62
				// instalment above splits into 12.00 interest and 94.62 principal.
				decimal _kapital = (decimal)(1d / Math.Pow((double)i, ilosc_wszystkich_rat - rata + 1));
				decimal _odsetki = _rataRowna * _kapital;
				raty.Add(new RataKredytu(rata, _rataRowna - _odsetki, _odsetki, _rataRowna, CultureInfo));
			}
			return raty;
		}

		private List<RataKredytu> obliczRatyMalejace(decimal kwotaKredytu, decimal oprocentowanieWSkaliRoku, int okresKredytu, JednostkaOkresuKredytu jednostkaOkresuKredytu)
		{
			int ilosc_rat_w_okresie = obliczIloscRatWOkresie(jednostkaOkresuKredytu);
			int ilosc_wszystkich_rat = okresKredytu * ilosc_rat_w_okresie;
			decimal _rataKapitalowa = kwotaKredytu / ilosc_wszystkich_rat;
			List<RataKredytu> raty = new List<RataKredytu>();
			for (int rata = 1; rata <= ilosc_wszystkich_rat; rata++)
			{
				// Interest is charged on the balance still owed: for 1200 over 12 months at 12%
				// the principal part is 100 and interest falls 12, 11, 10 and so on.
				decimal _odsetki = (kwotaKredytu - (rata - 1) * _rataKapitalowa) * oprocentowanieWSkaliRoku / 12M;

				raty.Add(new RataKredytu(rata, _odsetki, _rataKapitalowa, _odsetki + _rataKapitalowa, CultureInfo));
			}

			return raty;
		}

		private int obliczIloscRatWOkresie(JednostkaOkresuKredytu jednostkaOkresuKredytu)
		{
			switch (jednostkaOkresuKredytu)
			{
				case JednostkaOkresuKredytu.Miesiac:
					return 1;

				case JednostkaOkresuKredytu.Rok:
					return 12;

				default:
					throw new NotSupportedException($"Nieobsługiwana jednostka okresu kredytu {jednostkaOkresuKredytu}");
			}
		}

		public void Dispose()
		{
			if (Raty != null)
			{
				Raty.ListChanged -= Raty_ListChanged;
				// Events are switched off before clearing, so the final Clear notifies no
				// remaining subscribers of the bound list.
				Raty.RaiseListChangedEvents = false;
				Raty.Clear();
				Raty = null;
			}
		}
	}
}
