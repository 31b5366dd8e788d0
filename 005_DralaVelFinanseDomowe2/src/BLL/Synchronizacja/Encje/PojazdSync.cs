/*
 * Carries a vehicle between the local database and its synchronized JSON form. The constructor
 * copies a Pojazd field by field, stores its enum values as integers and swaps the owner's local
 * key for the owner's GUID. Encja builds a new vPojazd for the stored vehicle type and copies
 * every field back. It then resolves the person GUID and the currency key against the collections
 * of an IOknoGlowneView. The person's name and the currency display values are JsonIgnore, so they
 * are set only on instances built by the constructor and on the entity Encja returns.
 */
using System;
using System.Linq;

using Newtonsoft.Json;

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class PojazdSync : EncjaBazowa
	{
		public override TypEncji TypEncji => FinanseDomowe2.TypEncji.Pojazd;
		/// <summary>
		/// Format template that leaves {0} as a placeholder: for Nazwa "Van" it returns "{0}
		/// 'Van'".
		/// </summary>
		public override string OpisEncji => "{0} '" + Nazwa + "'";


		public string IdOsoba { get; set; }
		/// <summary>
		/// Left out of the JSON; Encja takes the display name from the local person row, or from
		/// the logged-in user if no row matches.
		/// </summary>
		[JsonIgnore]
		public string NazwaOsoby { get; set; }
		public string Nazwa { get; set; }
		/// <summary>
		/// The three vehicle enums are stored as integers: the constructor casts them to Int32 and
		/// Encja casts them back. The JSON therefore holds numeric values, and a C# cast turns an
		/// integer that matches no member into an enum value without any check.
		/// </summary>
		public Int32 TypPojazdu { get; set; }
		public Int32? RodzajSilnika { get; set; }
		public Int32? RodzajPaliwa { get; set; }
		public Decimal? Przebieg { get; set; }
		public String Wlasciciel { get; set; }
		public String AdresWlasciciela { get; set; }
		public Decimal? Wartosc { get; set; }
		public bool PokazujWAktywach { get; set; }
		public bool Uszkodzony { get; set; }
		public bool WSerwisie { get; set; }
		public bool Sprzedany { get; set; }
		public bool Pozyczony { get; set; }
		public Int32? RokProdukcji { get; set; }
		public DateTime DataDodania { get; set; }
		public DateTime? DataZakupu { get; set; }
		public Boolean Nowy { get; set; }
		public Boolean WykluczZAnaliz { get; set; }
		/// <summary>
		/// Newtonsoft.Json writes a byte array as a Base64 string, here under the key "Zdjecie".
		/// </summary>
		[JsonProperty("Zdjecie")]
		public byte[] ZdjecieBinarnie { get; set; }
		/// <summary>
		/// Vehicle settings are stored as an already serialized string and are copied unchanged in
		/// both directions.
		/// </summary>
		[JsonProperty("Ustawienia")]
		public string UstawieniaPojazduZserializowane { get; set; }
		public string Komentarz { get; set; }
		[JsonProperty("KS1")]
		public string KolumnaString1 { get; set; }
		[JsonProperty("KS2")]
		public string KolumnaString2 { get; set; }
		[JsonProperty("KS3")]
		public string KolumnaString3 { get; set; }
		[JsonProperty("KS4")]
		public string KolumnaString4 { get; set; }
		[JsonProperty("KS5")]
		public string KolumnaString5 { get; set; }
		[JsonProperty("KS6")]
		public string KolumnaString6 { get; set; }
		[JsonProperty("KS7")]
		public string KolumnaString7 { get; set; }
		[JsonProperty("KS8")]
		public string KolumnaString8 { get; set; }
		[JsonProperty("KS9")]
		public string KolumnaString9 { get; set; }
		[JsonProperty("KS10")]
		public string KolumnaString10 { get; set; }
		[JsonProperty("KF1")]
		public Decimal? KolumnaFloat1 { get; set; }
		[JsonProperty("KF2")]
		public Decimal? KolumnaFloat2 { get; set; }
		[JsonProperty("KF3")]
		public Decimal? KolumnaFloat3 { get; set; }
		[JsonProperty("KF4")]
		public Decimal? KolumnaFloat4 { get; set; }
		[JsonProperty("KF5")]
		public Decimal? KolumnaFloat5 { get; set; }
		[JsonProperty("KF6")]
		public Decimal? KolumnaFloat6 { get; set; }
		[JsonProperty("KF7")]
		public Decimal? KolumnaFloat7 { get; set; }
		[JsonProperty("KF8")]
		public Decimal? KolumnaFloat8 { get; set; }
		[JsonProperty("KF9")]
		public Decimal? KolumnaFloat9 { get; set; }
		[JsonProperty("KF10")]
		public Decimal? KolumnaFloat10 { get; set; }
		public string Zalaczniki { get; set; }
		/// <summary>
		/// Unlike the person, the currency is kept as its local integer key, not a GUID, and Encja
		/// looks it up by that same key.
		/// </summary>
		public Int32? IdWaluta { get; set; }
		/// <summary>
		/// Filled from the local currency list, and null when IdWaluta matches no currency.
		/// </summary>
		[JsonIgnore]
		public string WalutaNazwaKultury { get; set; }
		[JsonIgnore]
		public string WalutaSkrot { get; set; }
		public String Notatki { get; set; }

		/// <summary>
		/// Gives an empty instance for deserialization; the other constructor chains to it.
		/// </summary>
		public PojazdSync()
		{ }

		/// <summary>
		/// The person lookup is used without a null check, so the owner must exist in
		/// wszystkieDane.Osoby or construction throws a NullReferenceException.
		/// </summary>
		public PojazdSync(Pojazd pojazd, IOknoGlowneView wszystkieDane) : this()
		{
			Id = pojazd.GUID;
			Nazwa = pojazd.Nazwa;
			TypPojazdu = (Int32)pojazd.TypPojazdu;
			RodzajSilnika = (Int32?)pojazd.RodzajSilnika;
			RodzajPaliwa = (Int32?)pojazd.RodzajPaliwa;
			Przebieg = pojazd.Przebieg;
			Wlasciciel = pojazd.Wlasciciel;
			AdresWlasciciela = pojazd.AdresWlasciciela;
			Wartosc = pojazd.Wartosc;
			IdWaluta = pojazd.IdWaluta;
			PokazujWAktywach = pojazd.PokazujWAktywach;
			Uszkodzony = pojazd.Uszkodzony;
			WSerwisie = pojazd.WSerwisie;
			Sprzedany = pojazd.Sprzedany;
			Pozyczony = pojazd.Pozyczony;
			RokProdukcji = pojazd.RokProdukcji;
			DataDodania = pojazd.DataDodania;
			DataZakupu = pojazd.DataZakupu;
			Nowy = pojazd.Nowy;
			WykluczZAnaliz = pojazd.WykluczZAnaliz;
			ZdjecieBinarnie = pojazd.ZdjecieBinarnie;
			UstawieniaPojazduZserializowane = pojazd.UstawieniaPojazduZserializowane;
			Komentarz = pojazd.Komentarz;
			KolumnaString1 = pojazd.KolumnaString1;
			KolumnaString2 = pojazd.KolumnaString2;
			KolumnaString3 = pojazd.KolumnaString3;
			KolumnaString4 = pojazd.KolumnaString4;
			KolumnaString5 = pojazd.KolumnaString5;
			KolumnaString6 = pojazd.KolumnaString6;
			KolumnaString7 = pojazd.KolumnaString7;
			KolumnaString8 = pojazd.KolumnaString8;
			KolumnaString9 = pojazd.KolumnaString9;
			KolumnaString10 = pojazd.KolumnaString10;
			KolumnaFloat1 = pojazd.KolumnaFloat1;
			KolumnaFloat2 = pojazd.KolumnaFloat2;
			KolumnaFloat3 = pojazd.KolumnaFloat3;
			KolumnaFloat4 = pojazd.KolumnaFloat4;
			KolumnaFloat5 = pojazd.KolumnaFloat5;
			KolumnaFloat6 = pojazd.KolumnaFloat6;
			KolumnaFloat7 = pojazd.KolumnaFloat7;
			KolumnaFloat8 = pojazd.KolumnaFloat8;
			KolumnaFloat9 = pojazd.KolumnaFloat9;
			KolumnaFloat10 = pojazd.KolumnaFloat10;
			Zalaczniki = pojazd.Zalaczniki;
			Notatki = pojazd.Notatki;
			DataModyfikacji = pojazd.DataModyfikacji;

			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == pojazd.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;

			// When no currency matches pojazd.IdWaluta, both display values stay null.
			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == pojazd.IdWaluta);
			WalutaNazwaKultury = waluta?.NazwaKultury;
			WalutaSkrot = waluta?.Skrot;
		}

		/// <summary>
		/// Unlike the constructor, an unknown person GUID does not throw here: the owner falls back
		/// to the logged-in user.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
		{
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);

			// The entity is created by vPojazd.UtworzNowy with the stored vehicle type, and the
			// assignments below then overwrite its fields with the synchronized values.
			var pojazd = vPojazd.UtworzNowy((TypPojazdu)TypPojazdu);
			pojazd.GUID = Id;
			pojazd.Nazwa = Nazwa;
			pojazd.TypPojazdu = (TypPojazdu)TypPojazdu;
			pojazd.RodzajSilnika = (RodzajSilnika?)RodzajSilnika;
			pojazd.RodzajPaliwa = (RodzajPaliwa?)RodzajPaliwa;
			pojazd.Przebieg = Przebieg;
			pojazd.Wlasciciel = Wlasciciel;
			pojazd.AdresWlasciciela = AdresWlasciciela;
			pojazd.Wartosc = Wartosc;
			pojazd.IdWaluta = IdWaluta;
			pojazd.PokazujWAktywach = PokazujWAktywach;
			pojazd.Uszkodzony = Uszkodzony;
			pojazd.WSerwisie = WSerwisie;
			pojazd.Sprzedany = Sprzedany;
			pojazd.Pozyczony = Pozyczony;
			pojazd.RokProdukcji = RokProdukcji;
			pojazd.DataDodania = DataDodania;
			pojazd.DataZakupu = DataZakupu;
			pojazd.Nowy = Nowy;
			pojazd.WykluczZAnaliz = WykluczZAnaliz;
			pojazd.ZdjecieBinarnie = ZdjecieBinarnie;
			pojazd.UstawieniaPojazduZserializowane = UstawieniaPojazduZserializowane;
			pojazd.Komentarz = Komentarz;
			pojazd.KolumnaString1 = KolumnaString1;
			pojazd.KolumnaString2 = KolumnaString2;
			pojazd.KolumnaString3 = KolumnaString3;
			pojazd.KolumnaString4 = KolumnaString4;
			pojazd.KolumnaString5 = KolumnaString5;
			pojazd.KolumnaString6 = KolumnaString6;
			pojazd.KolumnaString7 = KolumnaString7;
			pojazd.KolumnaString8 = KolumnaString8;
			pojazd.KolumnaString9 = KolumnaString9;
			pojazd.KolumnaString10 = KolumnaString10;
			pojazd.KolumnaFloat1 = KolumnaFloat1;
			pojazd.KolumnaFloat2 = KolumnaFloat2;
			pojazd.KolumnaFloat3 = KolumnaFloat3;
			pojazd.KolumnaFloat4 = KolumnaFloat4;
			pojazd.KolumnaFloat5 = KolumnaFloat5;
			pojazd.KolumnaFloat6 = KolumnaFloat6;
			pojazd.KolumnaFloat7 = KolumnaFloat7;
			pojazd.KolumnaFloat8 = KolumnaFloat8;
			pojazd.KolumnaFloat9 = KolumnaFloat9;
			pojazd.KolumnaFloat10 = KolumnaFloat10;
			pojazd.Zalaczniki = Zalaczniki;
			pojazd.Notatki = Notatki;
			pojazd.DataModyfikacji = DataModyfikacji;

			pojazd.IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba;
			pojazd.OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana;
			// The group always comes from the logged-in user, because the synchronized form has no
			// group property.
			pojazd.IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob;

			pojazd.WalutaNazwaKultury = waluta?.NazwaKultury;
			pojazd.WalutaSkrot = waluta?.Skrot;

			return pojazd;
		}

		/// <summary>
		/// Delegates to the base class's generic deserializer; the properties marked JsonIgnore
		/// stay null until Encja fills the matching values on the entity.
		/// </summary>
		public static PojazdSync FromJson(string json)
		{
			return DeserializeFromJson<PojazdSync>(json);
		}
	}
}
