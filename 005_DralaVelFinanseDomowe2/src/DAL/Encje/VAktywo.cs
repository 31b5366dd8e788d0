/*
 * Extends Aktywo with display data for grids: the owner's and the group's names, the currency code
 * and culture, and formatted and absolute amounts. The asset type comes from the virtual
 * zwrocTypAktywa. Both edit and delete permission follow from that type, so a subclass that
 * returns anything other than TypAktywa.Aktywo can be neither edited nor deleted.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vAktywo : Aktywo, IWaluta, IPosiadamWalute, IMoznaEdytowac, IMoznaUsunac
	{
		private Int32 _IdGrupaOsob;
		private string _OsobaNazwaWyswietlana;
		private string _NazwaGrupyOsob;
		private string _WalutaSkrot;
		private string _WalutaNazwaKultury;

		public TypAktywa TypAktywa { get { return zwrocTypAktywa(); } }
		public Int32 IdGrupaOsob { get { return _IdGrupaOsob; } set { if (_IdGrupaOsob != value) { _IdGrupaOsob = value; onPropertyChanged("IdGrupaOsob"); } } }
		public string OsobaNazwaWyswietlana { get { return _OsobaNazwaWyswietlana; } set { if (_OsobaNazwaWyswietlana != value) { _OsobaNazwaWyswietlana = value; onPropertyChanged("OsobaNazwaWyswietlana"); } } }
		public string NazwaGrupyOsob { get { return _NazwaGrupyOsob; } set { if (_NazwaGrupyOsob != value) { _NazwaGrupyOsob = value; onPropertyChanged("NazwaGrupyOsob"); } } }
		/// <summary>
		/// Looks up the culture from WalutaNazwaKultury on each read. KwotaWyswietlana uses it for
		/// the currency format whenever IdWaluta has a value.
		/// </summary>
		public CultureInfo CultureInfo { get { return base.GetCultureInfo(this.WalutaNazwaKultury); } }
		/// <summary>
		/// Also reports KwotaWyswietlana, because the formatted amount depends on the currency
		/// data.
		/// </summary>
		public String WalutaSkrot { get { return _WalutaSkrot; } set { if (_WalutaSkrot != value) { _WalutaSkrot = value; onPropertyChanged("WalutaSkrot"); onPropertyChanged("KwotaWyswietlana"); } } }
		/// <summary>
		/// Without a currency, KwotaWyswietlana falls back to a grouped number in the current
		/// culture, so 1234.5 shows as 1,234.5 with up to eleven decimals.
		/// </summary>
		public String WalutaNazwaKultury { get { return _WalutaNazwaKultury; } set { if (_WalutaNazwaKultury != value) { _WalutaNazwaKultury = value; onPropertyChanged("WalutaNazwaKultury"); onPropertyChanged("KwotaWyswietlana"); } } }
		/// <summary>
		/// Kolumna wyliczeniowa, używana w widokach siatkowych, jako wyświetlana wartość w oknach
		/// </summary>
		public string KwotaWyswietlana { get { return IdWaluta.HasValue ? string.Format(this.CultureInfo, "{0:C}", this.Kwota) : string.Format("{0:#,##0.###########}", this.Kwota); } }
		/// <summary>
		/// Jest to kolumna wyliczeniowa używana w widokach bazodanowych podczas pobierania danych.
		/// </summary>
		public decimal KwotaZawszeDodatnia { get { return Math.Abs(Kwota); } }

		/// <summary>
		/// The base version reports Aktywo. Overriding it changes TypAktywa, MoznaEdytowac and
		/// MoznaUsunac together.
		/// </summary>
		protected virtual TypAktywa zwrocTypAktywa()
		{
			return TypAktywa.Aktywo;
		}

		public Boolean MoznaEdytowac()
		{
			return TypAktywa == TypAktywa.Aktywo;
		}

		public Boolean MoznaUsunac()
		{
			// Deletion is allowed exactly when editing is.
			return MoznaEdytowac();
		}
	}
}
