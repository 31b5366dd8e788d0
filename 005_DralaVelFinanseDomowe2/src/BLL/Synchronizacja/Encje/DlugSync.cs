/*
 * Carries a debt between the local view row vDlug and a JSON synchronization form, and writes it
 * back as an Oszczednosc row. The constructor copies the scalar fields and replaces each numeric
 * foreign key (group of persons, two standing expense orders, two standing income orders, parent
 * savings) with the GUID of the matching record from wszystkieDane. Encja reverses the order and
 * parent links through the same collections. TypZasobuFinansowego travels as an int and is cast
 * back to the enum. The group GUID is sent, but Encja does not read it back.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class DlugSync : EncjaBazowa
	{
		public override TypEncji TypEncji => TypEncji.Dlug;
		public override string OpisEncji => "{0} '" + Nazwa + "'";
		/// <summary>
		/// The GUID of the owning group of persons. The constructor sets it, but Encja never reads
		/// it.
		/// </summary>
		public string IdGrupaOsob { get; set; }
		/// <summary>
		/// A non-nullable local currency key, copied as is in both directions.
		/// </summary>
		public int IdWaluta { get; set; }
		public string Nazwa { get; set; }
		public DateTime DataDodania { get; set; }
		public bool MozliwoscZaplaty { get; set; }
		public bool WykluczZAnaliz { get; set; }
		public bool Domyslna { get; set; }
		public string Komentarz { get; set; }
		public bool Aktywna { get; set; }
		public string Zalacznik { get; set; }
		public DateTime? DataOtwarcia { get; set; }
		public DateTime? DataZamkniecia { get; set; }
		/// <summary>
		/// Copied as plain text both ways and not resolved through any lookup.
		/// </summary>
		public string NazwaGrupy { get; set; }

		/// <summary>
		/// In JSON this date has the short key MZZ.
		/// </summary>
		[JsonProperty("MZZ")]
		public DateTime? MozliwoscZaplatyZablokowanaDo { get; set; }

		/// <summary>
		/// The JSON key is TypOszczednosci even though the property has another name. Changing
		/// either one changes which JSON field binds here.
		/// </summary>
		[JsonProperty("TypOszczednosci")]
		public int TypZasobuFinansowego { get; set; }

		/// <summary>
		/// This debt has six generic text columns, KS1 to KS6, fewer than some other sync types.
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

		/// <summary>
		/// Fifteen nullable numeric columns, KF1 to KF15, copied one to one in both directions.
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

		[JsonProperty("KF11")]
		public decimal? KolumnaFloat11 { get; set; }

		[JsonProperty("KF12")]
		public decimal? KolumnaFloat12 { get; set; }

		[JsonProperty("KF13")]
		public decimal? KolumnaFloat13 { get; set; }

		[JsonProperty("KF14")]
		public decimal? KolumnaFloat14 { get; set; }

		[JsonProperty("KF15")]
		public decimal? KolumnaFloat15 { get; set; }

		/// <summary>
		/// These four fields hold the GUIDs of standing orders, not local keys. A null means there
		/// was no link, or no matching order was loaded.
		/// </summary>
		[JsonProperty("ZSW1")]
		public string IdZlecenieStaleWydatkow1 { get; set; }

		[JsonProperty("ZSW2")]
		public string IdZlecenieStaleWydatkow2 { get; set; }

		[JsonProperty("ZSP1")]
		public string IdZlecenieStalePrzychodow1 { get; set; }

		[JsonProperty("ZSP2")]
		public string IdZlecenieStalePrzychodow2 { get; set; }

		/// <summary>
		/// The GUID of the parent savings record, found in the same Oszczednosci collection in both
		/// directions.
		/// </summary>
		[JsonProperty("IdNadrzedna")]
		public string IdOszczednoscNadrzedna { get; set; }

		public DlugSync()
		{
		}

		public DlugSync(DAL.Encje.vDlug dlug, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = dlug.GUID;
			IdWaluta = dlug.IdWaluta;
			Nazwa = dlug.Nazwa;
			DataDodania = dlug.DataDodania;
			WykluczZAnaliz = dlug.WykluczZAnaliz;
			Komentarz = dlug.Komentarz;
			MozliwoscZaplaty = dlug.MozliwoscZaplaty;
			Domyslna = dlug.Domyslna;
			MozliwoscZaplatyZablokowanaDo = dlug.MozliwoscZaplatyZablokowanaDo;
			// The enum goes out as its underlying integer, and Encja casts it back.
			TypZasobuFinansowego = (int)dlug.TypZasobuFinansowego;
			KolumnaString1 = dlug.KolumnaString1;
			KolumnaString2 = dlug.KolumnaString2;
			KolumnaString3 = dlug.KolumnaString3;
			KolumnaString4 = dlug.KolumnaString4;
			KolumnaString5 = dlug.KolumnaString5;
			KolumnaString6 = dlug.KolumnaString6;
			NazwaGrupy = dlug.NazwaGrupy;
			KolumnaFloat1 = dlug.KolumnaFloat1;
			KolumnaFloat2 = dlug.KolumnaFloat2;
			KolumnaFloat3 = dlug.KolumnaFloat3;
			KolumnaFloat4 = dlug.KolumnaFloat4;
			KolumnaFloat5 = dlug.KolumnaFloat5;
			KolumnaFloat6 = dlug.KolumnaFloat6;
			KolumnaFloat7 = dlug.KolumnaFloat7;
			KolumnaFloat8 = dlug.KolumnaFloat8;
			KolumnaFloat9 = dlug.KolumnaFloat9;
			KolumnaFloat10 = dlug.KolumnaFloat10;
			KolumnaFloat11 = dlug.KolumnaFloat11;
			KolumnaFloat12 = dlug.KolumnaFloat12;
			KolumnaFloat13 = dlug.KolumnaFloat13;
			KolumnaFloat14 = dlug.KolumnaFloat14;
			KolumnaFloat15 = dlug.KolumnaFloat15;
			Aktywna = dlug.Aktywna;
			Zalacznik = dlug.Zalacznik;
			DataOtwarcia = dlug.DataOtwarcia;
			DataZamkniecia = dlug.DataZamkniecia;
			DataModyfikacji = dlug.DataModyfikacji;

			// Grupa osób
			var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == dlug.IdGrupaOsob);
			// Keeps the group's GUID rather than the local numeric key.
			IdGrupaOsob = grupaOsob.GUID;

			// Each optional link is resolved the same way: when no standing order has that numeric
			// key, FirstOrDefault returns null and the null-conditional access turns it into a
			// null GUID.
			var wydatek1 = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == dlug.IdZlecenieStaleWydatkow1);
			IdZlecenieStaleWydatkow1 = wydatek1?.GUID;

			var wydatek2 = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == dlug.IdZlecenieStaleWydatkow2);
			IdZlecenieStaleWydatkow2 = wydatek2?.GUID;

			// Income orders are searched in their own collection, separate from expense orders. An
			// expense key never matches here.
			var przychod1 = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == dlug.IdZlecenieStalePrzychodow1);
			IdZlecenieStalePrzychodow1 = przychod1?.GUID;

			var przychod2 = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == dlug.IdZlecenieStalePrzychodow2);
			IdZlecenieStalePrzychodow2 = przychod2?.GUID;

			// The parent is searched among all loaded savings by its numeric key, and its GUID
			// replaces that key.
			var oszczednoscNadrzedna = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == dlug.IdOszczednoscNadrzedna);
			IdOszczednoscNadrzedna = oszczednoscNadrzedna?.GUID;
		}

		/// <summary>
		/// A debt is a row of the savings table: it comes back as Oszczednosc. GUIDs with no local
		/// match become null links; the group is the signed-in user's.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
		{
			// These lookups mirror the constructor's but match on GUID. A GUID with no loaded
			// record gives a null link in the rebuilt row.
			var wydatek1 = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStaleWydatkow1);
			var wydatek2 = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStaleWydatkow2);
			var przychod1 = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.GUID == IdZlecenieStalePrzychodow1);
			var przychod2 = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.GUID == IdZlecenieStalePrzychodow2);
			var oszczednoscNadrzedna = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednoscNadrzedna);
			// The integer cast back to TypZasobuFinansowego is not checked, so a value outside the
			// enum still goes into the row.
			return new DAL.Encje.Oszczednosc()
			{
				GUID = Id,
				IdWaluta = IdWaluta,
				Nazwa = Nazwa,
				DataDodania = DataDodania,
				WykluczZAnaliz = WykluczZAnaliz,
				Komentarz = Komentarz,
				MozliwoscZaplaty = MozliwoscZaplaty,
				Domyslna = Domyslna,
				MozliwoscZaplatyZablokowanaDo = MozliwoscZaplatyZablokowanaDo,
				TypZasobuFinansowego = (TypZasobuFinansowego)TypZasobuFinansowego,
				KolumnaString1 = KolumnaString1,
				KolumnaString2 = KolumnaString2,
				KolumnaString3 = KolumnaString3,
				KolumnaString4 = KolumnaString4,
				KolumnaString5 = KolumnaString5,
				KolumnaString6 = KolumnaString6,
				NazwaGrupy = NazwaGrupy,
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
				KolumnaFloat11 = KolumnaFloat11,
				KolumnaFloat12 = KolumnaFloat12,
				KolumnaFloat13 = KolumnaFloat13,
				KolumnaFloat14 = KolumnaFloat14,
				KolumnaFloat15 = KolumnaFloat15,
				Aktywna = Aktywna,
				Zalacznik = Zalacznik,
				DataOtwarcia = DataOtwarcia,
				DataZamkniecia = DataZamkniecia,
				DataModyfikacji = DataModyfikacji,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
				IdZlecenieStaleWydatkow1 = wydatek1?.IdZlecenieStale,
				IdZlecenieStaleWydatkow2 = wydatek2?.IdZlecenieStale,
				IdZlecenieStalePrzychodow1 = przychod1?.IdZlecenieStale,
				IdZlecenieStalePrzychodow2 = przychod2?.IdZlecenieStale,
				IdOszczednoscNadrzedna = oszczednoscNadrzedna?.IdOszczednosc
			};
		}

		/// <summary>
		/// Hands the text to the base class's generic deserializer.
		/// </summary>
		public static DlugSync FromJson(string json)
		{
			return DeserializeFromJson<DlugSync>(json);
		}
	}
}
