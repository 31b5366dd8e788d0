/*
 * Records a manual correction of a savings balance, with the size of the correction and the amount
 * the balance had before it. UtworzInstancje builds a new entry from the edit view. The setters
 * report changes through onPropertyChangedPlusModyfikacja and add the displayed-value names where
 * a display follows more than one field. Through the interface it implements, the entity reports
 * that it affects savings states.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class Korekta : Encja, IEncjaWplywaNaStanOszczednosci
	{
		internal static Korekta UtworzInstancje(IOknoDodajEdytujKorekteView widok)
		{
			// KwotaPrzedKorekta is a snapshot of the savings item's current amount at creation, so
			// it does not follow later changes to that item. The modification time is in UTC, a
			// new GUID is drawn and the kind is set to Dodano.
			var model = new Korekta()
			{
				IdOsoba = widok.IdOsoba,
				IdOszczednosc = widok.IdOszczednosc,
				IdWaluta = widok.Waluta.IdWaluta,
				DataDodania = widok.DataDodania,
				Komentarz = widok.Komentarz,
				WielkoscKorekty = widok.WielkoscKorekty,
				KwotaPrzedKorekta = widok.Oszczednosc.KwotaAktualna,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
			return model;
		}

		private int _IdKorektaOszczednosci;
		public int IdKorektaOszczednosci { get { return this._IdKorektaOszczednosci; } set { if (this._IdKorektaOszczednosci != value) { this._IdKorektaOszczednosci = value; this.onPropertyChangedPlusModyfikacja("IdKorektaOszczednosci"); } } }

		private int _IdOszczednosc;
		public int IdOszczednosc { get { return this._IdOszczednosc; } set { if (this._IdOszczednosc != value) { this._IdOszczednosc = value; this.onPropertyChangedPlusModyfikacja("IdOszczednosc"); } } }

		private int _IdWaluta;
		/// <summary>
		/// Changing the currency also announces WielkoscKorektyWyswietlana and
		/// KwotaPrzedKorektaWyswietlana, so views bound to them read them again.
		/// </summary>
		public int IdWaluta { get { return this._IdWaluta; } set { if (this._IdWaluta != value) { this._IdWaluta = value; this.onPropertyChangedPlusModyfikacja("IdWaluta"); this.onPropertyChangedPlusModyfikacja("WielkoscKorektyWyswietlana"); this.onPropertyChangedPlusModyfikacja("KwotaPrzedKorektaWyswietlana"); } } }

		private int _IdOsoba;
		public int IdOsoba { get { return this._IdOsoba; } set { if (this._IdOsoba != value) { this._IdOsoba = value; this.onPropertyChangedPlusModyfikacja("IdOsoba"); } } }

		private decimal _WielkoscKorekty;
		public decimal WielkoscKorekty { get { return this._WielkoscKorekty; } set { if (this._WielkoscKorekty != value) { this._WielkoscKorekty = value; this.onPropertyChangedPlusModyfikacja("WielkoscKorekty"); this.onPropertyChangedPlusModyfikacja("WielkoscKorektyWyswietlana"); } } }

		private decimal _KwotaPrzedKorekta;
		public decimal KwotaPrzedKorekta { get { return this._KwotaPrzedKorekta; } set { if (this._KwotaPrzedKorekta != value) { this._KwotaPrzedKorekta = value; this.onPropertyChangedPlusModyfikacja("KwotaPrzedKorekta"); this.onPropertyChangedPlusModyfikacja("KwotaPrzedKorektaWyswietlana"); } } }

		private DateTime _DataDodania;
		public DateTime DataDodania { get { return this._DataDodania; } set { if (this._DataDodania != value) { this._DataDodania = value; this.onPropertyChangedPlusModyfikacja("DataDodania"); } } }

		private string _Komentarz;
		public string Komentarz { get { return this._Komentarz; } set { if (this._Komentarz != value) { this._Komentarz = value; this.onPropertyChangedPlusModyfikacja("Komentarz"); } } }

		/// <summary>
		/// Always true: every correction counts toward savings states.
		/// </summary>
		public bool UwzglednijWStanachOszczednosci { get { return true; } }
	}
}
