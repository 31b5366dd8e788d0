/*
 * Holds one row of a bank account history while it is prepared for import, as a bindable entity
 * whose setters raise change notifications only when the new value differs. Most setters call
 * onPropertyChangedPlusModyfikacja, while Importuj calls onPropertyChanged alone, so ticking a row
 * for import notifies without going through the modification path. KwotaWyswietlana and
 * SaldoWyswietlane are formatted with the culture named in NazwaKultury. The setters of Kwota,
 * Saldo, WalutaSkrot and NazwaKultury also notify the matching display property so bound views
 * refresh. Assigning Oszczednosc copies its currency code and culture name onto the row.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
	/// <summary>
	/// Klasa służy do zaimportowania danych z banku do bazy danych
	/// </summary>
	public class WierszZHistoriiRachunkuBankowegoDoImportu : DralaVel.BazaDanych._KlasaBazowa.Encja, IWaluta, IPosiadamWalute, IPlatnoscImport
	{
		private bool _Importuj;

		private string _OpisTransakcji;

		private string _NumerTransakcji;

		private decimal _Kwota;
		private string _Tytul;
		private System.DateTime _Data;
		private string _Komentarz;
		private decimal? _Saldo;
		private string _Znaczniki;
		private string _NazwaKonta;
		private RodzajImportowanejOperacji? _RodzajOperacji;

		/// <summary>
		/// czy rekord ma zostać zaimportowany do selekcji
		/// </summary>
		public bool Importuj
		{
			// A row counts as selected only when the flag is set and an operation type has been
			// chosen, so with RodzajOperacji null this returns false even after Importuj was set
			// to true.
			get => _Importuj && _RodzajOperacji is RodzajImportowanejOperacji;
			set
			{
				if (_Importuj != value)
				{
					_Importuj = value;
					onPropertyChanged(nameof(Importuj));
				}
			}
		}

		/// <summary>
		/// Opis wprowadzony przez bank z historii przelewow
		/// </summary>
		public string OpisTransakcji
		{
			get => _OpisTransakcji;
			set
			{
				if (_OpisTransakcji != value)
				{
					_OpisTransakcji = value;
					onPropertyChangedPlusModyfikacja(nameof(OpisTransakcji));
				}
			}
		}

		public string NumerTransakcji
		{
			get => _NumerTransakcji;
			set
			{
				if (_NumerTransakcji != value)
				{
					_NumerTransakcji = value;
					onPropertyChangedPlusModyfikacja(nameof(NumerTransakcji));
				}
			}
		}

		/// <summary>
		/// Kwota operacji
		/// </summary>
		public decimal Kwota
		{
			get => _Kwota;
			set
			{
				if (_Kwota != value)
				{
					_Kwota = value;
					onPropertyChangedPlusModyfikacja(nameof(Kwota));
					// KwotaWyswietlana is derived from Kwota, so it is notified too; without this
					// a bound amount column would keep showing the old text.
					onPropertyChangedPlusModyfikacja(nameof(KwotaWyswietlana));
				}
			}
		}

		/// <summary>
		/// tytul operacji
		/// </summary>
		public string Tytul
		{
			get => _Tytul;
			set
			{
				if (_Tytul != value)
				{
					_Tytul = value;
					onPropertyChangedPlusModyfikacja(nameof(Tytul));
				}
			}
		}

		/// <summary>
		/// data z historii przelewow
		/// </summary>
		public System.DateTime Data
		{
			get => _Data;
			set
			{
				if (_Data != value)
				{
					_Data = value;
					onPropertyChangedPlusModyfikacja(nameof(Data));
				}
			}
		}

		/// <summary>
		/// komentarz uzytkownika do operacji
		/// </summary>
		public string Komentarz
		{
			get => _Komentarz;
			set
			{
				if (_Komentarz != value)
				{
					_Komentarz = value;
					onPropertyChangedPlusModyfikacja(nameof(Komentarz));
				}
			}
		}

		public decimal? Saldo
		{
			get => _Saldo;
			set
			{
				if (_Saldo != value)
				{
					_Saldo = value;
					onPropertyChangedPlusModyfikacja(nameof(Saldo));
					// The same pairing for the formatted balance, which is null whenever Saldo is
					// null.
					onPropertyChangedPlusModyfikacja(nameof(SaldoWyswietlane));
				}
			}
		}

		/// <summary>
		/// Znaczniki, których mogę użyć do oznaczania danego wpisu
		/// </summary>
		public string Znaczniki
		{
			get { return _Znaczniki; }
			set
			{
				if (_Znaczniki != value)
				{
					_Znaczniki = value;
					onPropertyChangedPlusModyfikacja(nameof(Znaczniki));
				}
			}
		}

		/// <summary>
		/// Nazwa, konta (Najczęściej wprowadzając dane z revoluta)
		/// </summary>
		public string NazwaKonta
		{
			get => _NazwaKonta;
			set
			{
				if (_NazwaKonta != value)
				{
					_NazwaKonta = value;
					onPropertyChangedPlusModyfikacja(nameof(NazwaKonta));
				}
			}
		}

		/// <summary>
		/// Do czego zaliczyć dana transakcje. Czy do przychodu, czy wydatku
		/// </summary>
		public RodzajImportowanejOperacji? RodzajOperacji
		{
			get => _RodzajOperacji;
			set
			{
				if (_RodzajOperacji != value)
				{
					_RodzajOperacji = value;
					onPropertyChangedPlusModyfikacja(nameof(RodzajOperacji));
				}
			}
		}

		/// <summary>
		/// Numer wiersza pod którym się znajduje operacja
		/// </summary>
		public int NumerWiersza { get; set; }

		public string NumerRachunkuNadawcy
		{
			get { return _NumerRachunkuNadawcy; }
			set
			{
				if (_NumerRachunkuNadawcy != value)
				{
					_NumerRachunkuNadawcy = value;
					onPropertyChangedPlusModyfikacja(nameof(NumerRachunkuNadawcy));
				}
			}
		}

		public string NumerRachunkuOdbiorcy
		{
			get => _NumerRachunkuOdbiorcy;
			set
			{
				if (_NumerRachunkuOdbiorcy != value)
				{
					_NumerRachunkuOdbiorcy = value;
					onPropertyChangedPlusModyfikacja(nameof(NumerRachunkuOdbiorcy));
				}
			}
		}

		/// <summary>
		/// Unlike the other properties this raises no change notification.
		/// </summary>
		public Osoba Osoba { get; set; }

		public vOszczednosc Oszczednosc
		{
			get => _Oszczednosc;
			set
			{
				// The backing field is stored even for null, but a null value leaves WalutaSkrot
				// and NazwaKultury as they were.
				_Oszczednosc = value;
				if (value != null)
				{
					// Goes through the property setters, so each copied value that differs raises
					// its own notification and refreshes KwotaWyswietlana.
					WalutaSkrot = value.WalutaSkrot;
					NazwaKultury = value.NazwaKultury;
				}
			}
		}

		public string KwotaWyswietlana => string.Format(CultureInfo, "{0:C}", Kwota);
		/// <summary>
		/// Returns null rather than a formatted zero when there is no balance, so an empty balance
		/// stays empty in views.
		/// </summary>
		public string SaldoWyswietlane => Saldo == null ? null : string.Format(CultureInfo, "{0:C}", Saldo);
		/// <summary>
		/// Rebuilt on every read from NazwaKultury through GetCultureInfo, so the display strings
		/// follow any later culture change.
		/// </summary>
		public CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

		#region IWaluta

		public string WalutaSkrot
		{
			get => _WalutaSkrot;
			set
			{
				if (_WalutaSkrot != value)
				{
					_WalutaSkrot = value;
					onPropertyChangedPlusModyfikacja(nameof(WalutaSkrot));
					onPropertyChangedPlusModyfikacja(nameof(KwotaWyswietlana));
				}
			}
		}

		public string NazwaKultury
		{
			get => _NazwaKultury;
			set
			{
				if (_NazwaKultury != value)
				{
					_NazwaKultury = value;
					onPropertyChangedPlusModyfikacja(nameof(NazwaKultury));
					onPropertyChangedPlusModyfikacja(nameof(KwotaWyswietlana));
				}
			}
		}

		#endregion IWaluta

		private string _NumerRachunkuNadawcy;
		private string _NumerRachunkuOdbiorcy;
		private vOszczednosc _Oszczednosc;
		private string _WalutaSkrot;
		private string _NazwaKultury;

		public WierszZHistoriiRachunkuBankowegoDoImportu() : base()
		{
		}
	}
}
