/*
 * Carries a vehicle service record between the local database and its synchronized JSON form. The
 * constructor copies the record's fields and replaces the local integer keys for the vehicle,
 * person, expense and next completed service with each row's GUID, looked up in the collections of
 * an IOknoGlowneView. Encja does the reverse: it turns the GUIDs back into local keys and builds a
 * vPojazdSerwis, taking names and expense details from the same collections. The display names
 * marked JsonIgnore are set only by the constructor, so an instance read by FromJson has them
 * null.
 */
using System;
using System.Linq;

using Newtonsoft.Json;

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class PojazdSerwisSync : EncjaBazowa
	{
		public override TypEncji TypEncji => FinanseDomowe2.TypEncji.PojazdSerwis;
		/// <summary>
		/// Returns a format template, not final text: {0} is always a placeholder, and {1} is one
		/// too when a repair place is set. For OpisNaprawy "Oil" and an empty MiejsceNaprawy the
		/// result is "{0} 'Oil'"; with MiejsceNaprawy "Garage" it is "{0} 'Oil'&lt;br&gt;{1}:
		/// 'Garage'".
		/// </summary>
		public override string OpisEncji => String.IsNullOrEmpty(MiejsceNaprawy) ? "{0} '" + OpisNaprawy + "'" : "{0} '" + OpisNaprawy + "'<br>{1}: '" + MiejsceNaprawy + "'";


		/// <summary>
		/// Holds the vehicle's GUID, not its local integer key; Encja maps it back.
		/// </summary>
		public string IdPojazd { get; set; }
		/// <summary>
		/// Left out of the JSON; Encja takes the vehicle name from the local vehicle row instead of
		/// this value.
		/// </summary>
		[JsonIgnore]
		public string NazwaPojazdu { get; set; }
		public string IdOsoba { get; set; }
		[JsonIgnore]
		public string NazwaOsoby { get; set; }
		public string IdWydatek { get; set; }
		public DateTime DataDodania { get; set; }
		public Boolean WykluczZAnaliz { get; set; }
		public Boolean NaprawaZakonczona { get; set; }
		public Boolean NaprawaPlanowana { get; set; }
		public string OpisNaprawy { get; set; }
		public string MiejsceNaprawy { get; set; }
		public Decimal? Przebieg { get; set; }
		public string Zalaczniki { get; set; }
		public DateTime? DataPrzypomnienia { get; set; }
		public Decimal? PrzebiegPrzypomnienia { get; set; }
		public string IdNastepnyWykonanySerwis { get; set; }
		/// <summary>
		/// The short JSON keys KS1..KS5 and KF1..KF5 name the generic columns in the serialized
		/// form, and FromJson reads them back under the same keys, so renaming one changes the
		/// format.
		/// </summary>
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

		public PojazdSerwisSync()
		{ }

		/// <summary>
		/// The vehicle and person lookups are used without a null check, so both rows must exist in
		/// wszystkieDane or construction throws a NullReferenceException.
		/// </summary>
		public PojazdSerwisSync(PojazdSerwis serwis, IOknoGlowneView wszystkieDane) : this()
		{
			Id = serwis.GUID;
			DataDodania = serwis.DataDodania;
			WykluczZAnaliz = serwis.WykluczZAnaliz;
			NaprawaZakonczona = serwis.NaprawaZakonczona;
			NaprawaPlanowana = serwis.NaprawaPlanowana;
			OpisNaprawy = serwis.OpisNaprawy;
			MiejsceNaprawy = serwis.MiejsceNaprawy;
			Przebieg = serwis.Przebieg;
			Zalaczniki = serwis.Zalaczniki;
			DataPrzypomnienia = serwis.DataPrzypomnienia;
			PrzebiegPrzypomnienia = serwis.PrzebiegPrzypomnienia;

			KolumnaString1 = serwis.KolumnaString1;
			KolumnaString2 = serwis.KolumnaString2;
			KolumnaString3 = serwis.KolumnaString3;
			KolumnaString4 = serwis.KolumnaString4;
			KolumnaString5 = serwis.KolumnaString5;

			KolumnaFloat1 = serwis.KolumnaFloat1;
			KolumnaFloat2 = serwis.KolumnaFloat2;
			KolumnaFloat3 = serwis.KolumnaFloat3;
			KolumnaFloat4 = serwis.KolumnaFloat4;
			KolumnaFloat5 = serwis.KolumnaFloat5;

			DataModyfikacji = serwis.DataModyfikacji;

			var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.IdPojazd == serwis.IdPojazd);
			IdPojazd = pojazd.GUID;
			NazwaPojazdu = pojazd.Nazwa;

			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == serwis.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;

			// The expense and the next service are optional: when no local row matches, the GUID
			// stays null.
			var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == serwis.IdWydatek);
			IdWydatek = wydatek?.GUID;

			var nastepnySerwis = wszystkieDane.PojazdySerwisy.FirstOrDefault(f => f.IdSerwis == serwis.IdNastepnyWykonanySerwis);
			IdNastepnyWykonanySerwis = nastepnySerwis?.GUID;
		}

		/// <summary>
		/// Looks up each GUID in wszystkieDane with FirstOrDefault, so a GUID with no local match
		/// gives null rather than an exception, and the initializer below puts defaults in place of
		/// those nulls.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
		{
			var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.GUID == IdPojazd);
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
			var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == IdWydatek);
			var nastepnySerwis = wszystkieDane.PojazdySerwisy.FirstOrDefault(f => f.GUID == IdNastepnyWykonanySerwis);

			// An unknown vehicle becomes IdPojazd -1 and an unknown person falls back to the
			// logged-in user. IdGrupaOsob always comes from the logged-in user. The expense fields
			// and the next-service key stay null when nothing matches. Vehicle settings are copied
			// from the local vehicle row, not from this object.
			return new vPojazdSerwis
			{
				GUID = Id,
				DataDodania = DataDodania,
				WykluczZAnaliz = WykluczZAnaliz,
				NaprawaZakonczona = NaprawaZakonczona,
				NaprawaPlanowana = NaprawaPlanowana,
				OpisNaprawy = OpisNaprawy,
				MiejsceNaprawy = MiejsceNaprawy,
				Przebieg = Przebieg,
				Zalaczniki = Zalaczniki,
				DataPrzypomnienia = DataPrzypomnienia,
				PrzebiegPrzypomnienia = PrzebiegPrzypomnienia,

				KolumnaString1 = KolumnaString1,
				KolumnaString2 = KolumnaString2,
				KolumnaString3 = KolumnaString3,
				KolumnaString4 = KolumnaString4,
				KolumnaString5 = KolumnaString5,

				KolumnaFloat1 = KolumnaFloat1,
				KolumnaFloat2 = KolumnaFloat2,
				KolumnaFloat3 = KolumnaFloat3,
				KolumnaFloat4 = KolumnaFloat4,
				KolumnaFloat5 = KolumnaFloat5,

				DataModyfikacji = DataModyfikacji,

				IdPojazd = pojazd?.IdPojazd ?? -1,
				NazwaPojazdu = pojazd?.Nazwa,
				UstawieniaPojazduZserializowane = pojazd?.UstawieniaPojazduZserializowane,

				IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
				OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

				IdWydatek = wydatek?.IdWydatek,
				WydatekDataDodania = wydatek?.DataDodania,
				WydatekKwota = wydatek?.Kwota,
				WydatekWalutaNazwaKultury = wydatek?.NazwaKultury,
				WydatekWalutaSkrot = wydatek?.WalutaSkrot,

				IdNastepnyWykonanySerwis = nastepnySerwis?.IdSerwis,
			};
		}

		/// <summary>
		/// Builds an instance from JSON through the base class's generic deserializer; the
		/// properties marked JsonIgnore stay null.
		/// </summary>
		public static PojazdSerwisSync FromJson(string json)
		{
			return DeserializeFromJson<PojazdSerwisSync>(json);
		}
	}
}
