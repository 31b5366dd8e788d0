/*
 * Stores a purchase receipt for a person: name, comment, tags, an attachment path, the purchase
 * date, and the KoniecGwarancji and KoniecRekojmi dates. UtworzInstancje copies the edit view's
 * fields into a new entry marked as added, with a fresh GUID and a UTC modification time. Setters
 * report changes only when the value differs. The attachment setter also empties the cached
 * display name, so the next read builds it again through ZarzadzanieZalacznikami.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class Paragon : Encja, IZalacznik
	{
		/// <summary>
		/// All dates of the receipt are taken as the view gives them; only DataModyfikacji is set
		/// here, to the current UTC time.
		/// </summary>
		public static Paragon UtworzInstancje(IOknoDodajEdytujParagonView widok)
		{
			var model = new Paragon()
			{
				IdOsoba = widok.IdOsoba,
				DataDodania = widok.DataDodania,
				Komentarz = widok.Komentarz,
				Nazwa = widok.Nazwa,
				Tagi = widok.Tagi,
				Zalacznik = widok.Zalacznik,
				DataZakupu = widok.DataZakupu,
				KoniecGwarancji = widok.KoniecGwarancji,
				KoniecRekojmi = widok.KoniecRekojmi,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
			return model;
		}

		private int _IdParagon;
		public int IdParagon { get { return _IdParagon; } set { if (_IdParagon != value) { _IdParagon = value; this.onPropertyChangedPlusModyfikacja("IdParagon"); } } }

		private int _IdOsoba;
		public int IdOsoba { get { return _IdOsoba; } set { if (_IdOsoba != value) { _IdOsoba = value; this.onPropertyChangedPlusModyfikacja("IdOsoba"); } } }

		private string _Nazwa;
		public string Nazwa { get { return _Nazwa; } set { if (_Nazwa != value) { _Nazwa = value; this.onPropertyChangedPlusModyfikacja("Nazwa"); } } }

		private DateTime _DataDodania;
		public DateTime DataDodania { get { return _DataDodania; } set { if (_DataDodania != value) { _DataDodania = value; this.onPropertyChangedPlusModyfikacja("DataDodania"); } } }

		private string _Komentarz;
		public string Komentarz { get { return _Komentarz; } set { if (_Komentarz != value) { _Komentarz = value; this.onPropertyChangedPlusModyfikacja("Komentarz"); } } }

		private string _Tagi;
		public string Tagi { get { return _Tagi; } set { if (_Tagi != value) { _Tagi = value; this.onPropertyChangedPlusModyfikacja("Tagi"); } } }

		private string _Zalacznik;
		/// <summary>
		/// The cache is cleared before the notice goes out, so a handler that reads
		/// NazwaPlikuZalacznikaWyswietlana during the notice already gets the name for the new
		/// path.
		/// </summary>
		public string Zalacznik { get { return _Zalacznik; } set { if (_Zalacznik != value) { _Zalacznik = value; this.nazwaPlikuZalacznikaWyswietlana = null; this.onPropertyChangedPlusModyfikacja("Zalacznik"); } } }

		private string nazwaPlikuZalacznikaWyswietlana;
		/// <summary>
		/// The display name is computed once and cached; changing Zalacznik clears it, so it is
		/// built again on the next read.
		/// </summary>
		public string NazwaPlikuZalacznikaWyswietlana
		{
			get
			{
				// A null result is not remembered: when the helper returns null, each later read
				// calls it again.
				if (this.nazwaPlikuZalacznikaWyswietlana == null)
					this.nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik);

				return this.nazwaPlikuZalacznikaWyswietlana;
			}
		}

		private DateTime? _DataZakupu;
		/// <summary>
		/// Nullable dates: a receipt may have no purchase, KoniecGwarancji or KoniecRekojmi date.
		/// </summary>
		public DateTime? DataZakupu { get { return _DataZakupu; } set { if (_DataZakupu != value) { _DataZakupu = value; this.onPropertyChangedPlusModyfikacja("DataZakupu"); } } }

		private DateTime? _KoniecGwarancji;
		public DateTime? KoniecGwarancji { get { return _KoniecGwarancji; } set { if (_KoniecGwarancji != value) { _KoniecGwarancji = value; this.onPropertyChangedPlusModyfikacja("KoniecGwarancji"); } } }

		private DateTime? _KoniecRekojmi;
		public DateTime? KoniecRekojmi { get { return _KoniecRekojmi; } set { if (_KoniecRekojmi != value) { _KoniecRekojmi = value; this.onPropertyChangedPlusModyfikacja("KoniecRekojmi"); } } }
	}
}
