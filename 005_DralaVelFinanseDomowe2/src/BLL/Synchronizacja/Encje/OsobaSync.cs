/*
 * Moves one person record between the local Osoba entity and a JSON form used for synchronization.
 * The constructor that takes an Osoba copies the person's fields and stamps the group GUID of the
 * logged-in user. Encja goes the other way and rebuilds an Osoba from the same values, keyed by
 * the synchronized Id. FromJson reads a payload back into this type through the base class helper.
 * JsonProperty attributes give suffix-1 fields a "Dom" key prefix and suffix-2 fields a "Praca"
 * prefix, so the JSON keys differ from the C# names. The four computed phone strings are kept out
 * of JSON.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	/// <summary>
	/// The base type EncjaBazowa supplies Id, DataModyfikacji and DeserializeFromJson, which are
	/// used below without being declared here.
	/// </summary>
	public class OsobaSync : EncjaBazowa
	{
		/// <summary>
		/// This kind is fixed for every instance of the class, and ParagonSync returns
		/// TypEncji.Paragon the same way.
		/// </summary>
		public override TypEncji TypEncji { get { return TypEncji.Osoba; } }

		/// <summary>
		/// Returns a template, not finished text, because "{0}" is left in for a caller to fill.
		/// For example, NazwaWyswietlana "ABC" gives "{0} 'ABC'". A null name gives "{0} ''", since
		/// string concatenation treats null as empty.
		/// </summary>
		public override string OpisEncji
		{
			get
			{
				return "{0} '" + NazwaWyswietlana + "'";
			}
		}

		/// <summary>
		/// The copying constructor does not read this from the Osoba; it sets it to the GUID of the
		/// logged-in user's GrupaOsob.
		/// </summary>
		public String IdGrupaOsob { get; set; }
		public String Podgrupa { get; set; }
		public String Imie { get; set; }
		public String Nazwisko { get; set; }
		public String NazwaWyswietlana { get; set; }
		public Boolean Usunieto { get; set; }
		public String Haslo { get; set; }
		public Boolean PamietajHaslo { get; set; }
		public Int32 Waga { get; set; }

		/// <summary>
		/// Serialized under the key "Ikona". Json.NET writes a byte array as a base64 string and a
		/// null array as JSON null.
		/// </summary>
		[JsonProperty("Ikona")]
		public byte[] ZdjecieBinarnie { get; set; }
		public DateTime DataDodania { get; set; }
		public Int32 WersjaZaakceptowanejLicencji { get; set; }
		public Boolean MaUprawnieniaUzytkownika { get; set; }
		public String Zawod { get; set; }
		public String NIP { get; set; }
		public String REGON { get; set; }
		public String Bank { get; set; }
		public String NrKonta { get; set; }

		/// <summary>
		/// Dom-prefixed keys hold the fields ending in 1, and Praca-prefixed keys hold those ending
		/// in 2. Changing a key string here stops payloads written with the old key from filling
		/// the property.
		/// </summary>
		[JsonProperty("DomEmail")]
		public String Email1 { get; set; }

		[JsonProperty("DomFAX1")]
		public String FAX11 { get; set; }

		[JsonProperty("DomFAX2")]
		public String FAX21 { get; set; }

		[JsonProperty("DomGmina")]
		public String Gmina1 { get; set; }

		[JsonProperty("DomKodPocztowy")]
		public String KodPocztowy1 { get; set; }

		[JsonProperty("DomKraj")]
		public String Kraj1 { get; set; }

		[JsonProperty("DomMiejscowosc")]
		public String Miejscowosc1 { get; set; }

		[JsonProperty("DomNrLokalu")]
		public String NrLokalu1 { get; set; }

		[JsonProperty("DomNrDomu")]
		public String NrDomu1 { get; set; }

		[JsonProperty("DomPowiat")]
		public String Powiat1 { get; set; }

		[JsonProperty("DomStronaWWW")]
		public String StronaWWW1 { get; set; }

		[JsonProperty("DomTelefon")]
		public String Telefon11 { get; set; }

		[JsonProperty("DomTelefonWewnetrzny")]
		public String Telefon1Wewnetrzny1 { get; set; }

		/// <summary>
		/// A display-only phone string that is never written to JSON. When both the number and the
		/// extension are non-empty, it joins them with one space: "221234567" and "12" give
		/// "221234567 12". With only the number it returns the number. Otherwise it returns the
		/// extension as it is, which is null or empty when both are missing.
		/// </summary>
		[JsonIgnore]
		public String Telefon11Wyswietlany
		{
			get
			{
				if (!String.IsNullOrEmpty(Telefon11) && !String.IsNullOrEmpty(Telefon1Wewnetrzny1))
				{
					return String.Format("{0} {1}", Telefon11, Telefon1Wewnetrzny1);
				}
				if (!String.IsNullOrEmpty(Telefon11))
				{
					return Telefon11;
				}
				return Telefon1Wewnetrzny1;
			}
		}

		[JsonProperty("DomTelefon2")]
		public String Telefon21 { get; set; }

		[JsonProperty("DomTelefon2Wewnetrzny")]
		public String Telefon2Wewnetrzny1 { get; set; }

		/// <summary>
		/// Follows the same three-way rule as Telefon11Wyswietlany, applied to the second Dom phone
		/// and its extension.
		/// </summary>
		[JsonIgnore]
		public String Telefon21Wyswietlany
		{
			get
			{
				if (!String.IsNullOrEmpty(Telefon21) && !String.IsNullOrEmpty(Telefon2Wewnetrzny1))
				{
					return String.Format("{0} {1}", Telefon21, Telefon2Wewnetrzny1);
				}
				if (!String.IsNullOrEmpty(Telefon21))
				{
					return Telefon21;
				}
				return Telefon2Wewnetrzny1;
			}
		}

		[JsonProperty("DomUlica")]
		public String Ulica1 { get; set; }

		[JsonProperty("DomWojewodztwo")]
		public String Wojewodztwo1 { get; set; }

		/// <summary>
		/// The Praca block starts here. NazwaFirmy and Stanowisko have no numbered Dom counterpart,
		/// while the remaining work fields mirror the Dom ones with suffix 2.
		/// </summary>
		[JsonProperty("PracaNazwaFirmy")]
		public String NazwaFirmy { get; set; }

		[JsonProperty("PracaStanowisko")]
		public String Stanowisko { get; set; }

		[JsonProperty("PracaEmail")]
		public String Email2 { get; set; }

		[JsonProperty("PracaFAX1")]
		public String FAX12 { get; set; }

		[JsonProperty("PracaFAX2")]
		public String FAX22 { get; set; }

		[JsonProperty("PracaGmina")]
		public String Gmina2 { get; set; }

		[JsonProperty("PracaTelefon")]
		public String Telefon12 { get; set; }

		[JsonProperty("PracaTelefonWewnetrzny")]
		public String Telefon1Wewnetrzny2 { get; set; }

		/// <summary>
		/// Follows the same rule as Telefon11Wyswietlany for the first Praca phone: "number
		/// extension", then the number alone, then the extension alone.
		/// </summary>
		[JsonIgnore]
		public String Telefon12Wyswietlany
		{
			get
			{
				if (!String.IsNullOrEmpty(Telefon12) && !String.IsNullOrEmpty(Telefon1Wewnetrzny2))
				{
					return String.Format("{0} {1}", Telefon12, Telefon1Wewnetrzny2);
				}
				if (!String.IsNullOrEmpty(Telefon12))
				{
					return Telefon12;
				}
				return Telefon1Wewnetrzny2;
			}
		}

		[JsonProperty("PracaTelefon2")]
		public String Telefon22 { get; set; }

		[JsonProperty("PracaTelefon2Wewnetrzny")]
		public String Telefon2Wewnetrzny2 { get; set; }

		/// <summary>
		/// Follows the same rule for the second Praca phone pair, and is likewise excluded from
		/// JSON.
		/// </summary>
		[JsonIgnore]
		public String Telefon22Wyswietlany
		{
			get
			{
				if (!String.IsNullOrEmpty(Telefon22) && !String.IsNullOrEmpty(Telefon2Wewnetrzny2))
				{
					return String.Format("{0} {1}", Telefon22, Telefon2Wewnetrzny2);
				}
				if (!String.IsNullOrEmpty(Telefon22))
				{
					return Telefon22;
				}
				return Telefon2Wewnetrzny2;
			}
		}

		[JsonProperty("PracaUlica")]
		public String Ulica2 { get; set; }

		[JsonProperty("PracaWojewodztwo")]
		public String Wojewodztwo2 { get; set; }

		[JsonProperty("PracaKodPocztowy")]
		public String KodPocztowy2 { get; set; }

		[JsonProperty("PracaKraj")]
		public String Kraj2 { get; set; }

		[JsonProperty("PracaMiejscowosc")]
		public String Miejscowosc2 { get; set; }

		[JsonProperty("PracaNrDomu")]
		public String NrDomu2 { get; set; }

		[JsonProperty("PracaNrLokalu")]
		public String NrLokalu2 { get; set; }

		[JsonProperty("PracaPowiat")]
		public String Powiat2 { get; set; }

		[JsonProperty("PracaStronaWWW")]
		public String StronaWWW2 { get; set; }

		/// <summary>
		/// Each reminder flag comes with a nullable date, and a null date is written as JSON null.
		/// The four numbered extra reminders also carry free text in their Tresc fields.
		/// </summary>
		public Boolean PrzypominajOImieninach { get; set; }
		public DateTime? DataImienin { get; set; }
		public Boolean PrzypominajOUrodzinach { get; set; }
		public DateTime? DataUrodzin { get; set; }
		public Boolean PokazujDodatkowePrzypomnienie1 { get; set; }
		public DateTime? Przypomnienie1Data { get; set; }
		public String Przypomnienie1Tresc { get; set; }
		public Boolean PokazujDodatkowePrzypomnienie2 { get; set; }
		public DateTime? Przypomnienie2Data { get; set; }
		public String Przypomnienie2Tresc { get; set; }
		public Boolean PokazujDodatkowePrzypomnienie3 { get; set; }
		public DateTime? Przypomnienie3Data { get; set; }
		public String Przypomnienie3Tresc { get; set; }
		public Boolean PokazujDodatkowePrzypomnienie4 { get; set; }
		public DateTime? Przypomnienie4Data { get; set; }
		public String Przypomnienie4Tresc { get; set; }
		public String Notatki { get; set; }

		/// <summary>
		/// The parameterless constructor lets Json.NET create the object before it fills the
		/// properties from a payload. The copying constructor chains to it.
		/// </summary>
		public OsobaSync()
		{
		}

		/// <summary>
		/// Builds the outgoing sync form from a local Osoba by copying field by field. Every stored
		/// field ends up with the same name on both types, except GUID, which becomes Id.
		/// </summary>
		public OsobaSync(Osoba osoba, IOknoGlowneView wszystkieDane) : this()
		{
			// The sync Id is the entity's GUID rather than a local numeric key, and Encja maps it
			// back to GUID.
			Id = osoba.GUID;
			Podgrupa = osoba.Podgrupa;
			Imie = osoba.Imie;
			Nazwisko = osoba.Nazwisko;
			NazwaWyswietlana = osoba.NazwaWyswietlana;
			Usunieto = osoba.Usunieto;
			Haslo = osoba.Haslo;
			PamietajHaslo = osoba.PamietajHaslo;
			Waga = osoba.Waga;
			ZdjecieBinarnie = osoba.ZdjecieBinarnie;
			DataDodania = osoba.DataDodania;
			WersjaZaakceptowanejLicencji = osoba.WersjaZaakceptowanejLicencji;
			MaUprawnieniaUzytkownika = osoba.MaUprawnieniaUzytkownika;
			Zawod = osoba.Zawod;
			NIP = osoba.NIP;
			REGON = osoba.REGON;
			Bank = osoba.Bank;
			NrKonta = osoba.NrKonta;
			Email1 = osoba.Email1;
			FAX11 = osoba.FAX11;
			FAX21 = osoba.FAX21;
			Gmina1 = osoba.Gmina1;
			KodPocztowy1 = osoba.KodPocztowy1;
			Kraj1 = osoba.Kraj1;
			Miejscowosc1 = osoba.Miejscowosc1;
			NrLokalu1 = osoba.NrLokalu1;
			NrDomu1 = osoba.NrDomu1;
			Powiat1 = osoba.Powiat1;
			StronaWWW1 = osoba.StronaWWW1;
			Telefon11 = osoba.Telefon11;
			Telefon1Wewnetrzny1 = osoba.Telefon1Wewnetrzny1;
			Telefon21 = osoba.Telefon21;
			Telefon2Wewnetrzny1 = osoba.Telefon2Wewnetrzny1;
			Ulica1 = osoba.Ulica1;
			Wojewodztwo1 = osoba.Wojewodztwo1;
			NazwaFirmy = osoba.NazwaFirmy;
			Stanowisko = osoba.Stanowisko;
			Email2 = osoba.Email2;
			FAX12 = osoba.FAX12;
			FAX22 = osoba.FAX22;
			Gmina2 = osoba.Gmina2;
			Telefon12 = osoba.Telefon12;
			Telefon1Wewnetrzny2 = osoba.Telefon1Wewnetrzny2;
			Telefon22 = osoba.Telefon22;
			Telefon2Wewnetrzny2 = osoba.Telefon2Wewnetrzny2;
			Ulica2 = osoba.Ulica2;
			Wojewodztwo2 = osoba.Wojewodztwo2;
			KodPocztowy2 = osoba.KodPocztowy2;
			Kraj2 = osoba.Kraj2;
			Miejscowosc2 = osoba.Miejscowosc2;
			NrDomu2 = osoba.NrDomu2;
			NrLokalu2 = osoba.NrLokalu2;
			Powiat2 = osoba.Powiat2;
			StronaWWW2 = osoba.StronaWWW2;
			PrzypominajOImieninach = osoba.PrzypominajOImieninach;
			DataImienin = osoba.DataImienin;
			PrzypominajOUrodzinach = osoba.PrzypominajOUrodzinach;
			DataUrodzin = osoba.DataUrodzin;
			PokazujDodatkowePrzypomnienie1 = osoba.PokazujDodatkowePrzypomnienie1;
			Przypomnienie1Data = osoba.Przypomnienie1Data;
			Przypomnienie1Tresc = osoba.Przypomnienie1Tresc;
			PokazujDodatkowePrzypomnienie2 = osoba.PokazujDodatkowePrzypomnienie2;
			Przypomnienie2Data = osoba.Przypomnienie2Data;
			Przypomnienie2Tresc = osoba.Przypomnienie2Tresc;
			PokazujDodatkowePrzypomnienie3 = osoba.PokazujDodatkowePrzypomnienie3;
			Przypomnienie3Data = osoba.Przypomnienie3Data;
			Przypomnienie3Tresc = osoba.Przypomnienie3Tresc;
			PokazujDodatkowePrzypomnienie4 = osoba.PokazujDodatkowePrzypomnienie4;
			Przypomnienie4Data = osoba.Przypomnienie4Data;
			Przypomnienie4Tresc = osoba.Przypomnienie4Tresc;
			Notatki = osoba.Notatki;
			DataModyfikacji = osoba.DataModyfikacji;

			// The group is taken from the logged-in user, not from the person being copied. A null
			// ZalogowanyUzytkownik or GrupaOsob throws NullReferenceException here, after all the
			// other fields are already set.
			GrupaOsob g = wszystkieDane.ZalogowanyUzytkownik.GrupaOsob;
			IdGrupaOsob = g.GUID;
		}

		/// <summary>
		/// Rebuilds a local Osoba from the synchronized values, one assignment per stored field,
		/// with Id going back to GUID. The computed display phones are not part of it. The first
		/// line reads the logged-in user's GrupaOsob, so a logged-in user is required.
		/// </summary>
		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
			GrupaOsob g = wszystkieDane.ZalogowanyUzytkownik.GrupaOsob;
			return new Osoba()
			{
				GUID = Id,
				Podgrupa = Podgrupa,
				Imie = Imie,
				Nazwisko = Nazwisko,
				NazwaWyswietlana = NazwaWyswietlana,
				Usunieto = Usunieto,
				Haslo = Haslo,
				PamietajHaslo = PamietajHaslo,
				Waga = Waga,
				ZdjecieBinarnie = ZdjecieBinarnie,
				DataDodania = DataDodania,
				WersjaZaakceptowanejLicencji = WersjaZaakceptowanejLicencji,
				MaUprawnieniaUzytkownika = MaUprawnieniaUzytkownika,
				Zawod = Zawod,
				NIP = NIP,
				REGON = REGON,
				Bank = Bank,
				NrKonta = NrKonta,
				Email1 =Email1	,
				FAX11 = FAX11,
				FAX21	= FAX21,
				Gmina1 = Gmina1,
				KodPocztowy1	= KodPocztowy1,
				Kraj1 = Kraj1,
				Miejscowosc1 = Miejscowosc1,
				NrLokalu1 = NrLokalu1,
				NrDomu1 = NrDomu1,
				Powiat1 =Powiat1,
				StronaWWW1 = StronaWWW1,
				Telefon11 = Telefon11,
				Telefon1Wewnetrzny1 = Telefon1Wewnetrzny1,
				Telefon21 = Telefon21,
				Telefon2Wewnetrzny1 = Telefon2Wewnetrzny1,
				Ulica1 = Ulica1,
				Wojewodztwo1 =	Wojewodztwo1,
				NazwaFirmy = NazwaFirmy,
				Stanowisko = Stanowisko,
				Email2 = Email2,
				FAX12 = FAX12,
				FAX22 =	FAX22,
				Gmina2 = Gmina2,
				Telefon12 = Telefon12,
				Telefon1Wewnetrzny2	= Telefon1Wewnetrzny2,
				Telefon22 = Telefon22,
				Telefon2Wewnetrzny2 = Telefon2Wewnetrzny2,
				Ulica2 = Ulica2,
				Wojewodztwo2 = Wojewodztwo2,
				KodPocztowy2	= KodPocztowy2,
				Kraj2 = Kraj2,
				Miejscowosc2 = Miejscowosc2,
				NrDomu2 = NrDomu2,
				NrLokalu2 = NrLokalu2,
				Powiat2	= Powiat2,
				StronaWWW2 = StronaWWW2,
				PrzypominajOImieninach = PrzypominajOImieninach,
				DataImienin = DataImienin,
				PrzypominajOUrodzinach = PrzypominajOUrodzinach,
				DataUrodzin = DataUrodzin,
				PokazujDodatkowePrzypomnienie1 = PokazujDodatkowePrzypomnienie1,
				Przypomnienie1Data = Przypomnienie1Data,
				Przypomnienie1Tresc = Przypomnienie1Tresc,
				PokazujDodatkowePrzypomnienie2 = PokazujDodatkowePrzypomnienie2,
				Przypomnienie2Data = Przypomnienie2Data,
				Przypomnienie2Tresc = Przypomnienie2Tresc,
				PokazujDodatkowePrzypomnienie3 = PokazujDodatkowePrzypomnienie3,
				Przypomnienie3Data = Przypomnienie3Data,
				Przypomnienie3Tresc = Przypomnienie3Tresc,
				PokazujDodatkowePrzypomnienie4 = PokazujDodatkowePrzypomnienie4,
				Przypomnienie4Data = Przypomnienie4Data,
				Przypomnienie4Tresc = Przypomnienie4Tresc,
				Notatki = Notatki,
				DataModyfikacji = DataModyfikacji,
			};
		}

		/// <summary>
		/// Parses a payload whose keys use the JsonProperty names above, for example "DomEmail"
		/// rather than "Email1". The computed display phones are never filled from JSON.
		/// </summary>
		public static OsobaSync FromJson(String json)
		{
			return DeserializeFromJson<OsobaSync>(json);
		}
	}
}
