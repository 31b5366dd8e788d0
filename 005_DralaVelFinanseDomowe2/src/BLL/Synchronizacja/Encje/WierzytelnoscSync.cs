/*
 * Converts a local debt record (Wierzytelnosc) into a JSON-serializable object for database
 * synchronization, and back again. The two-argument constructor copies the record's scalar fields
 * and replaces each integer foreign key (person, savings, import) with the related entity's GUID,
 * found in the collections of the main-window view. Encja reverses this against the receiving
 * side's collections, mapping GUIDs back to local integer ids. Display-only names and the
 * formatted number are marked JsonIgnore, so they are not part of the JSON. The currency travels
 * as its integer id, not as a GUID.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	/// <summary>
	/// Klasa używana przy synchronizacji bazy.
	/// </summary>
	public class WierzytelnoscSync : EncjaBazowa
	{
		#region [+] Konstruktor
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public WierzytelnoscSync()
			: base()
		{

		} // WierzytelnoscSync()

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public WierzytelnoscSync(Wierzytelnosc wierzytelnosc,
			IOknoGlowneView wszystkieDane)
			: this()
		{
			// D4 pads the integer id to at least four digits: 7 becomes "0007", while 12345 stays
			// "12345".
			NrWierzytelnosci = wierzytelnosc.IdWierzytelnosc.ToString("D4");
			// Id carries the GUID, which identifies the record across databases; the local integer
			// key itself is not sent.
			Id = wierzytelnosc.GUID;
			IdWaluta = wierzytelnosc.IdWaluta;
			KomuPozyczono = wierzytelnosc.KomuPozyczono;
			KwotaPozyczona = wierzytelnosc.KwotaPozyczona;
			KwotaDoZwrotu = wierzytelnosc.KwotaDoZwrotu;
			DataPozyczenia = wierzytelnosc.DataPozyczenia;
			DataOddania = wierzytelnosc.DataOddania;
			Komentarz = wierzytelnosc.Komentarz;
			AktualizujAutomatycznieOszczednosc = wierzytelnosc.AktualizujAutomatycznieOszczednosc;
			KolumnaString1 = wierzytelnosc.KolumnaString1;
			KolumnaString2 = wierzytelnosc.KolumnaString2;
			KolumnaString3 = wierzytelnosc.KolumnaString3;
			KolumnaString4 = wierzytelnosc.KolumnaString4;
			KolumnaString5 = wierzytelnosc.KolumnaString5;
			KolumnaString6 = wierzytelnosc.KolumnaString6;
			KolumnaString7 = wierzytelnosc.KolumnaString7;
			KolumnaString8 = wierzytelnosc.KolumnaString8;
			KolumnaString9 = wierzytelnosc.KolumnaString9;
			KolumnaString10 = wierzytelnosc.KolumnaString10;
			KolumnaFloat1 = wierzytelnosc.KolumnaFloat1;
			KolumnaFloat2 = wierzytelnosc.KolumnaFloat2;
			KolumnaFloat3 = wierzytelnosc.KolumnaFloat3;
			KolumnaFloat4 = wierzytelnosc.KolumnaFloat4;
			KolumnaFloat5 = wierzytelnosc.KolumnaFloat5;
			KolumnaFloat6 = wierzytelnosc.KolumnaFloat6;
			KolumnaFloat7 = wierzytelnosc.KolumnaFloat7;
			KolumnaFloat8 = wierzytelnosc.KolumnaFloat8;
			KolumnaFloat9 = wierzytelnosc.KolumnaFloat9;
			KolumnaFloat10 = wierzytelnosc.KolumnaFloat10;
			DataDodania = wierzytelnosc.DataDodania;
			// The enum is stored as its integer value and cast back to StatusWierzytelnosci in
			// Encja.
			Status = (int)wierzytelnosc.Status;
			Zalacznik = wierzytelnosc.Zalacznik;
			DataModyfikacji = wierzytelnosc.DataModyfikacji;

			// The lending person must be present in Osoby, because the lookup result is used
			// without a null check. The savings, currency and import lookups below tolerate no
			// match and leave their fields null.
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == wierzytelnosc.IdOsobaPozyczajaca);
			IdOsobaPozyczajaca = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;

			var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wierzytelnosc.IdOszczednosc);
			IdOszczednosc = oszczednosc?.GUID;
			NazwaOszczednosci = oszczednosc?.Nazwa;

			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == wierzytelnosc.IdWaluta);
			WalutaNazwaKultury = waluta?.NazwaKultury;
			WalutaSkrot = waluta?.Skrot;

			var import = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.IdHistoriaImportu == wierzytelnosc.IdHistoriaImportu);
			IdHistoriaImportu = import?.GUID;

			// Only the Saldo of the first returned history entry is kept; with an empty history
			// HistoriaOperacjiSaldo stays null.
			var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(wierzytelnosc, wszystkieDane);
			if (historiaOperacji.Count > 0)
			{
				HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
			} // if (historiaOperacji.Count > 0)
		} // WierzytelnoscSync(Wierzytelnosc, IOknoGlowneView)
		#endregion [+] Konstruktor

		#region [+] Metody
		/// <summary>
		/// Rebuilds a vWierzytelnosc for the local database by resolving each received GUID against
		/// the local collections. A person who is not found falls back to the logged-in user, an
		/// unmatched savings GUID gives IdOszczednosc -1, and an unmatched import gives null. The
		/// group id is always taken from the logged-in user, never from the received data.
		/// </summary>
		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsobaPozyczajaca);
			var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
			// Currency is matched by its integer id rather than a GUID; if no local currency has
			// that id, the culture name and abbreviation end up null.
			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);
			var import = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.GUID == IdHistoriaImportu);

			return new vWierzytelnosc
			{
				GUID = Id,
				IdWaluta = IdWaluta,
				KomuPozyczono = KomuPozyczono,
				KwotaPozyczona = KwotaPozyczona,
				KwotaDoZwrotu = KwotaDoZwrotu,
				DataPozyczenia = DataPozyczenia,
				DataOddania = DataOddania,
				Komentarz = Komentarz,
				AktualizujAutomatycznieOszczednosc = AktualizujAutomatycznieOszczednosc,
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
				DataDodania = DataDodania,
				Status = (StatusWierzytelnosci)Status,
				Zalacznik = Zalacznik,
				DataModyfikacji = DataModyfikacji,
				IdOsobaPozyczajaca = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
				OsobaPozyczajacaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
				IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1,
				NazwaOszczednosci = oszczednosc?.Nazwa,
				WalutaNazwaKultury = waluta?.NazwaKultury,
				WalutaSkrot = waluta?.Skrot,
				IdHistoriaImportu = import?.IdHistoriaImportu
			};
		} // Encja(IOknoGlowneView)

		/// <summary>
		/// Delegates to the base class's generic deserializer; properties marked JsonIgnore have no
		/// JSON key to be filled from.
		/// </summary>
		public static WierzytelnoscSync FromJson(string json)
		{
			return DeserializeFromJson<WierzytelnoscSync>(json);
		} // FromJson(string)
		#endregion [+] Metody

		#region [+] JSON
		/// <summary>
		/// Display-only and excluded from the JSON.
		/// </summary>
		[JsonIgnore]
		public string NrWierzytelnosci { get; set; }
		#endregion [+] JSON

		#region [+] Właściwości
		public override TypEncji TypEncji
		{
			get { return TypEncji.Wierzytelnosc; }
		} // TypEncji

		public override string OpisEncji
		{
			// Doubled braces survive string.Format as literal placeholders, which produces a
			// template for later formatting. For example, KomuPozyczono "A", KwotaPozyczona 150
			// and WalutaSkrot "PLN" give "{0} 'A'<br>{1}: '150PLN'".
			get { return string.Format("{{0}} '{0}'<br>{{1}}: '{1}{2}'", KomuPozyczono, KwotaPozyczona, WalutaSkrot); }
		} // OpisEncji

		public string KomuPozyczono { get; set; }
		public decimal KwotaPozyczona { get; set; }
		public decimal? KwotaDoZwrotu { get; set; }
		public DateTime? DataPozyczenia { get; set; }
		public DateTime? DataOddania { get; set; }
		public string Komentarz { get; set; }

		/// <summary>
		/// The JSON key differs from the property name; changing the key means JSON written under
		/// the old key no longer fills this property.
		/// </summary>
		[JsonProperty("AktualizujOszczednosc")]
		public bool AktualizujAutomatycznieOszczednosc { get; set; }

		#region [+] Kolumna ...
		/// <summary>
		/// KS1 to KS10 and KF1 to KF10 are short JSON keys for the ten generic text columns and the
		/// ten generic decimal columns; changing a key has the same effect as described for
		/// AktualizujOszczednosc.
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
		#endregion [+] Kolumna ...

		public DateTime DataDodania { get; set; }
		public int Status { get; set; }
		public string Zalacznik { get; set; }
		/// <summary>
		/// GUID of the import history entry, or null when no entry matched the record's import id.
		/// </summary>
		public string IdHistoriaImportu { get; set; }

		#region [+] FK
		/// <summary>
		/// GUID of the lending person, not the local integer id.
		/// </summary>
		public string IdOsobaPozyczajaca { get; set; }
		[JsonIgnore]
		public string NazwaOsoby { get; set; }

		/// <summary>
		/// GUID of the linked savings, or null when none matched.
		/// </summary>
		public string IdOszczednosc { get; set; }
		[JsonIgnore]
		public string NazwaOszczednosci { get; set; }

		/// <summary>
		/// Sent as the local integer currency id.
		/// </summary>
		public int? IdWaluta { get; set; }

		[JsonIgnore]
		public string WalutaNazwaKultury { get; set; }
		[JsonIgnore]
		public string WalutaSkrot { get; set; }
		#endregion [+] FK

		#region [+] Widoki
		/// <summary>
		/// Serialized under the key Saldo.
		/// </summary>
		[JsonProperty("Saldo")]
		public decimal? HistoriaOperacjiSaldo { get; set; }
		#endregion [+] Widoki
		#endregion [+] Właściwości
	}
}
