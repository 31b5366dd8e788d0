/*
 * Adds amounts and currency display to an abstract savings view entity. The starting amount lives
 * in the inherited KolumnaFloat1 column, and the current amount lives in its own field. Each
 * amount has a currency-formatted string built with CultureInfo, which is resolved from
 * NazwaKultury on every read. DostepneSrodki turns the current amount into available funds
 * according to TypZasobuFinansowego. The setters for currency symbol and culture name also notify
 * the dependent display strings, so bound views refresh them.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Globalization;


namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public abstract partial class vOszczednosc : Oszczednosc, IWaluta, IPosiadamWalute
	{ 
		#region Pola
		private decimal _KwotaAktualna;
		private string _WalutaSkrot;
		private string _NazwaKultury;
		#endregion

		#region Konstruktory
		public vOszczednosc()
		{
			// The default kind is Oszczednosc; the comparer ranks records by this value.
			RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc;
		}
		#endregion

		#region Własciwości
		public CultureInfo CultureInfo
		{
			get { return GetCultureInfo(NazwaKultury); }
		}
		
		public decimal KwotaPoczatkowa
		{
			// A null column reads as 0. Setting 0 while the column is null still writes 0 and
			// notifies, because null != 0 is true for the nullable comparison.
			get { return KolumnaFloat1 ?? 0.0M; }
			set
			{
				if (KolumnaFloat1 != value)
				{
					KolumnaFloat1 = (value);
					onPropertyChanged("KwotaPoczatkowa");
				}
			}
		}

		public decimal KwotaAktualna
		{
			get { return _KwotaAktualna; }
			set
			{
				if (_KwotaAktualna != value)
				{
					_KwotaAktualna = value;
					onPropertyChanged("KwotaAktualna");
				}
			}
		}

		/// <summary>
		/// Dodatnia kwota aktualna
		/// </summary>
		public decimal KwotaAktualnaZawszeDodatnia
		{
			get { return Math.Abs(KwotaAktualna); }
		}

		public string KwotaAktualnaWyswietlana
		{
			get { return string.Format(CultureInfo, "{0:C}", KwotaAktualna); }
		}

		public string KwotaPoczatkowaWyswietlana
		{
			get { return string.Format(CultureInfo, "{0:C}", KwotaPoczatkowa); }
		}

		/// <summary>
		/// Zwraca dostępne wartości w przypadku liczenia wartości Aktywów.
		/// </summary>
		public decimal DostepneSrodki
		{
			get
			{
				// Plain asset types return the balance unchanged. Any type not listed throws
				// NotImplementedException.
				switch (TypZasobuFinansowego)
				{
					case TypZasobuFinansowego.Gotowka:
					case TypZasobuFinansowego.KontoBankowe:
					case TypZasobuFinansowego.Lokata: // do okna przelewów zwracaj tyle samo.
					case TypZasobuFinansowego.Kredyt:
					case TypZasobuFinansowego.WalutaKryptowaluta:
					case TypZasobuFinansowego.KontoBankoweKredytOdnawialny:
						return KwotaAktualna;
					case TypZasobuFinansowego.KartaKredytowa:
						// Requires the instance to be a vOszczednoscKartaKredytowa. The expression
						// reduces to LimitKredytowy - KwotaAktualna. For example, with limit 1000,
						// balance 300 and remaining 600: 600 - (300 - 1000 + 600) = 700.
						return (this as vOszczednoscKartaKredytowa).PozostaloDoWykorzystania - (KwotaAktualna - (this as vOszczednoscKartaKredytowa).LimitKredytowy + (this as vOszczednoscKartaKredytowa).PozostaloDoWykorzystania);
					case TypZasobuFinansowego.Dlug:
						// A debt is negated, for example -500 becomes 500.
						return KwotaAktualna * -1;
					default:
						throw new NotImplementedException(string.Format("Nieznany typ zasobu finansowego {0}", TypZasobuFinansowego));
				}
			}
		}
		public string DostepneSrodkiWyswietlane
		{
			get { return string.Format(CultureInfo, "{0:C}", DostepneSrodki); }
		}
		public string NazwaWaluta
		{
			// For example, Nazwa "Konto" with WalutaSkrot "PLN" gives "Konto [PLN]".
			get { return string.Format("{0} [{1}]", Nazwa, WalutaSkrot); }
		}
		public string WalutaSkrot
		{
			get { return _WalutaSkrot; }
			set
			{
				if (_WalutaSkrot != value)
				{
					_WalutaSkrot = value;
					onPropertyChanged("WalutaSkrot");
					// The display strings and NazwaWaluta depend on the symbol, so they are
					// notified too.
					onPropertyChanged("KwotaAktualnaWyswietlana");
					onPropertyChanged("KwotaPoczatkowaWyswietlana");
					onPropertyChanged("NazwaWaluta");
				}
			}
		}
		public string NazwaKultury
		{
			get { return _NazwaKultury; }
			set
			{
				if (_NazwaKultury != value)
				{
					_NazwaKultury = value;
					onPropertyChanged("NazwaKultury");
					// The culture decides how CultureInfo formats both amounts, hence these two
					// notifications.
					onPropertyChanged("KwotaAktualnaWyswietlana");
					onPropertyChanged("KwotaPoczatkowaWyswietlana");
				}
			}
		}
		#endregion

	}
}
