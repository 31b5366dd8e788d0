using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.Interfejsy;

using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Globalization;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;




namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public abstract partial class vOszczednosc
	{
		private Waluta _WspolnaWaluta;
		private decimal? _KwotaWspolnaWaluta;

		/// <summary>
		/// Null and an empty list both mean no sub-accounts; every walk over the tree checks for
		/// both.
		/// </summary>
		public List<vOszczednosc> Subkonta { get; set; }

		/// <summary>
		/// Identyfikatory tej oszczędności wraz z identyfikatorami wszystkich jej podkont.
		/// </summary>
		public int[] IdOszczednosciZSubkontami
		{
			get
			{
				var result = new List<int> { IdOszczednosc };

				if (Subkonta != null && Subkonta.Any())
				{
					// Recursive, so ids from every nesting level are collected. The tree has to be
					// free of cycles, otherwise this recurses without end.
					result.AddRange(Subkonta.SelectMany(s => s.IdOszczednosciZSubkontami));
				}

				//Distinct() - dla przypadku w którym jesteś zalogowany do jakiegoś konta na którym udostępniono Ci zarówno podkonta jak i to konto macierzyste (bywa w sortfach deweloperskich)
				return result.Distinct().ToArray();
			}
		}

		/// <summary>
		/// Systemowe. Własciwość mówi o tym czy nie mamy już w tabeli aktywów Oszczędności standardowej (bez Limitu CzyWidocznoscWokienkuSumujacym i kredytowej)
		/// </summary>
		public bool PokazujWTabeliOszczednosci
		{
			get
			{
				return TypZasobuFinansowego != TypZasobuFinansowego.KartaKredytowa &&
					   TypZasobuFinansowego != TypZasobuFinansowego.Dlug
					   && TypZasobuFinansowego != TypZasobuFinansowego.Kredyt;
				//nie pokazujemy oszczędności w przypadku Kredytu, mimo że jest oszczędnością która może być używana przy pisaniu raportu
			}
		}
		
		/// <summary>
		/// Określamy czy pokazać konto w obszarze aktywów, ponieważ czasem wzystko co nie pokazujemy w SYSTEMOWO w tabeli, to nie powinno się pokazywać na aktywach.
		/// </summary>
		public bool PokazujWAktywach
		{
			// Shown in assets only when the account is active, is a saving rather than a debt, is
			// not a deposit (Lokata), and passes the table rule above.
			get { return PokazujWTabeliOszczednosci && RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc && TypZasobuFinansowego != TypZasobuFinansowego.Lokata && Aktywna; }
		}

		/// <summary>
		/// W systemie np. mamy kwestię wyboru oszczędności w oknie przelewów z STO czy zwykłych przelewów. Właśnie ta metoda odpowiada za to czy wyświetlać daną oszczędność w tych listach
		/// </summary>
		public bool WyswietlWOknachPrzelewowKontrolkaZ(TypZleceniaStalego typZleceniaStalego)
		{
			// Transfers between savings use the asset list. Every other order type lists only the
			// accounts hidden from the savings table that money can still be sent from.
			if (typZleceniaStalego == TypZleceniaStalego.PrzelewMiedzyOszczednosciami)
				return PokazujWAktywach;

			return !PokazujWTabeliOszczednosci && MoznaPrzelacZOszczednosci();
		}

		/// <summary>
		/// Określamy czy można wyświetlić daną oszczędność jako dostępną w oknie z tabelarycznym wyborem kont w oknie importera danych z wyciągu bankowego.
		/// </summary>
		public bool PokazWImporterzeDanychZWyciaguBankowego
		{
			get { return MozliwoscZaplaty; }
		}

		public Waluta WspolnaWaluta
		{
			get { return _WspolnaWaluta; }
			set
			{
				// Compared by reference, so an equal but different Waluta instance still raises
				// change notifications.
				if (!ReferenceEquals(_WspolnaWaluta, value))
				{
					_WspolnaWaluta = value;
					onPropertyChanged("WspolnaWaluta");
					onPropertyChanged("KwotaWspolnaWalutaWyswietlana");
				}
			}
		}

		public decimal? KwotaWspolnaWaluta
		{
			get { return _KwotaWspolnaWaluta; }
			set
			{
				if (_KwotaWspolnaWaluta != value)
				{
					_KwotaWspolnaWaluta = value;
					onPropertyChanged("KwotaWspolnaWaluta");
					onPropertyChanged("KwotaWspolnaWalutaWyswietlana");
				}
			}
		}

		public string KwotaWspolnaWalutaWyswietlana
		{
			get
			{
				// The negated comparison also catches null, so an amount that is null, zero or
				// negative shows as no text at all.
				if ((object)WspolnaWaluta == null || !(KwotaWspolnaWaluta > 0))
					return null;

				return string.Format(WspolnaWaluta.CultureInfo, "{0:C}", KwotaWspolnaWaluta);
			}
		}

		public void WyczyscSubkonta()
		{
			if (Subkonta != null)
				Subkonta.Clear();

			Subkonta = null;
		}

		public void PoliczKwoteWeWspolnejWalucie(KursWalutyOszczednosci kurs)
		{
			WspolnaWaluta = kurs?.WalutaBazowa;
			// The balance is divided by the rate, e.g. 400 at rate 4 gives 100. A missing rate, or
			// a rate of zero or below, gives null instead of a division by zero.
			KwotaWspolnaWaluta = kurs != null && kurs.Kurs > 0 ? KwotaAktualna / kurs.Kurs : (decimal?)null;

			if (Subkonta != null && Subkonta.Any())
			{
				// Every sub-account uses the same rate object as the parent, whatever its own
				// currency.
				foreach (var subkonto in Subkonta)
					subkonto.PoliczKwoteWeWspolnejWalucie(kurs);
			}
		}

		public void WyczyscKwoteWeWspolnejWalucie()
		{
			WspolnaWaluta = null;
			KwotaWspolnaWaluta = null;

			if (Subkonta != null && Subkonta.Any())
			{
				foreach (var subkonto in Subkonta)
					subkonto.WyczyscKwoteWeWspolnejWalucie();
			}
		}
	}
}
