/*
 * Converts an asset between its local database row and a form sent as JSON during synchronization.
 * The constructor copies the row, swaps the numeric person key for that person's GUID, adds the
 * person's display name and the currency's culture name and short code, and takes a balance from
 * the asset's operation history. Encja goes back the other way, turning the person GUID into the
 * local key again, and FromJson rebuilds an instance from text. Properties marked JsonIgnore are
 * skipped by Json.NET, so they are filled only when an instance is built from a local row.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class AktywoSync : EncjaBazowa
	{
		public override TypEncji TypEncji => TypEncji.Aktywo;
		/// <summary>
		/// The {0} placeholder is left for the caller to fill, with the name quoted after it: the
		/// name Lokata gives "{0} 'Lokata'", and a null name gives "{0} ''".
		/// </summary>
		public override string OpisEncji => "{0} '" + Nazwa + "'";
		public decimal Kwota { get; set; }
		public string Nazwa { get; set; }
		public string Komentarz { get; set; }

		/// <summary>
		/// The ten generic text columns go out under the short JSON keys KS1 to KS10. Renaming a
		/// key means JSON written with the old key no longer binds to the property.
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

		/// <summary>
		/// The generic numeric columns use the keys KF1 to KF10. Being nullable, an empty column
		/// stays null instead of becoming 0.
		/// </summary>
		[JsonProperty("KF1")]
		public decimal? KolumnaFloat1 { get; set; }

		[JsonProperty("KF2")]
		public decimal? KolumnaFloat2 { get; set; }

		[JsonProperty("KF3")]
		public decimal? KolumnaFloat3 { get; set; }

		[JsonProperty("KF4")]
		public decimal? KolumnaFloat4 { get; set; }

		[JsonProperty("KF5")]
		public decimal? KolumnaFloat5 { get; set; }

		[JsonProperty("KF6")]
		public decimal? KolumnaFloat6 { get; set; }

		[JsonProperty("KF7")]
		public decimal? KolumnaFloat7 { get; set; }

		[JsonProperty("KF8")]
		public decimal? KolumnaFloat8 { get; set; }

		[JsonProperty("KF9")]
		public decimal? KolumnaFloat9 { get; set; }

		[JsonProperty("KF10")]
		public decimal? KolumnaFloat10 { get; set; }

		public DateTime DataDodania { get; set; }
		/// <summary>
		/// Holds the person's GUID, not the local numeric key. The constructor converts the key to
		/// the GUID, and Encja converts it back.
		/// </summary>
		public string IdOsoba { get; set; }

		/// <summary>
		/// Set only by the constructor, so an instance from FromJson leaves it null.
		/// </summary>
		[JsonIgnore]
		public string NazwaOsoby { get; set; }

		/// <summary>
		/// Unlike the person, the currency is copied as the local numeric key in both directions,
		/// with no GUID conversion.
		/// </summary>
		public int? IdWaluta { get; set; }

		[JsonIgnore]
		public string WalutaNazwaKultury { get; set; }

		[JsonIgnore]
		public string WalutaSkrot { get; set; }

		/// <summary>
		/// In JSON the balance has the key Saldo. It stays null when the asset has no operation
		/// history.
		/// </summary>
		[JsonProperty("Saldo")]
		public decimal? HistoriaOperacjiSaldo { get; set; }

		public AktywoSync()
		{
		}

		public AktywoSync(DAL.Encje.Aktywo aktywo, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = aktywo.GUID;
			IdWaluta = aktywo.IdWaluta;
			Kwota = aktywo.Kwota;
			Nazwa = aktywo.Nazwa;
			Komentarz = aktywo.Komentarz;
			DataDodania = aktywo.DataDodania;
			KolumnaString1 = aktywo.KolumnaString1;
			KolumnaString2 = aktywo.KolumnaString2;
			KolumnaString3 = aktywo.KolumnaString3;
			KolumnaString4 = aktywo.KolumnaString4;
			KolumnaString5 = aktywo.KolumnaString5;
			KolumnaString6 = aktywo.KolumnaString6;
			KolumnaString7 = aktywo.KolumnaString7;
			KolumnaString8 = aktywo.KolumnaString8;
			KolumnaString9 = aktywo.KolumnaString9;
			KolumnaString10 = aktywo.KolumnaString10;
			KolumnaFloat1 = aktywo.KolumnaFloat1;
			KolumnaFloat2 = aktywo.KolumnaFloat2;
			KolumnaFloat3 = aktywo.KolumnaFloat3;
			KolumnaFloat4 = aktywo.KolumnaFloat4;
			KolumnaFloat5 = aktywo.KolumnaFloat5;
			KolumnaFloat6 = aktywo.KolumnaFloat6;
			KolumnaFloat7 = aktywo.KolumnaFloat7;
			KolumnaFloat8 = aktywo.KolumnaFloat8;
			KolumnaFloat9 = aktywo.KolumnaFloat9;
			KolumnaFloat10 = aktywo.KolumnaFloat10;
			DataModyfikacji = aktywo.DataModyfikacji;

			// Matches the local numeric person key to a loaded person, whose GUID and display name
			// replace it.
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == aktywo.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;

			// If no currency matches, the null-conditional access leaves both currency text fields
			// null.
			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == aktywo.IdWaluta);
			WalutaNazwaKultury = waluta?.NazwaKultury;
			WalutaSkrot = waluta?.Skrot;

			// Only the entry at index 0 supplies the balance, so which balance is sent depends on
			// the order PobierzHistorieDlaEncji returns. An empty history skips the assignment.
			var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(aktywo, wszystkieDane);
			if (historiaOperacji.Count > 0)
			{
				HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
			}
		}

		/// <summary>
		/// Rebuilds the local asset: an unknown person falls back to the signed-in user.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
		{
			// Matches on GUID, the form the constructor wrote into IdOsoba.
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
			return new DAL.Encje.Aktywo()
			{
				GUID = Id,
				IdWaluta = IdWaluta,
				Kwota = Kwota,
				Nazwa = Nazwa,
				Komentarz = Komentarz,
				DataDodania = DataDodania,
				KolumnaString1 = KolumnaString1,
				KolumnaString2 = KolumnaString2,
				KolumnaString3 = KolumnaString3,
				KolumnaString4 = KolumnaString4,
				KolumnaString5 = KolumnaString5,
				KolumnaString6 = KolumnaString6,
				KolumnaString7 = KolumnaString7,
				KolumnaString8 = KolumnaString8,
				KolumnaString9 = KolumnaString9,
				KolumnaString10 = KolumnaString10,
				KolumnaFloat1 = KolumnaFloat1,
				KolumnaFloat2 = KolumnaFloat2,
				KolumnaFloat3 = KolumnaFloat3,
				KolumnaFloat4 = KolumnaFloat4,
				KolumnaFloat5 = KolumnaFloat5,
				KolumnaFloat6 = KolumnaFloat6,
				KolumnaFloat7 = KolumnaFloat7,
				KolumnaFloat8 = KolumnaFloat8,
				KolumnaFloat9 = KolumnaFloat9,
				KolumnaFloat10 = KolumnaFloat10,
				DataModyfikacji = DataModyfikacji,
				IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba
			};
		}

		/// <summary>
		/// Hands the text to the base class's generic deserializer. The JsonIgnore fields come back
		/// null.
		/// </summary>
		public static AktywoSync FromJson(string json)
		{
			return DeserializeFromJson<AktywoSync>(json);
		}
	}
}
