/*
 * Converts a standing-order overpayment (ZlecenieStaleNadplata) into a JSON-serializable
 * synchronization object, and back again. The constructor replaces the local person and
 * standing-order ids with their GUIDs and copies the currency's culture name and abbreviation.
 * Encja looks these up again in the receiving side's collections to build a
 * vZlecenieStaleNadplata. Only the person falls back to the logged-in user; the currency and the
 * standing order have to be found on both sides.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class ZlecenieStaleNadplataSync : EncjaBazowa
	{
		#region [+] Konstruktor
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public ZlecenieStaleNadplataSync()
			: base()
		{

		} // ZlecenieStaleNadplataSync()

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public ZlecenieStaleNadplataSync(ZlecenieStaleNadplata nadplata, IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = nadplata.GUID;
			Kwota = nadplata.Kwota;
			IdWaluta = nadplata.IdWaluta;
			DataDodania = nadplata.DataDodania;
			Komentarz = nadplata.Komentarz;
			Zuzycie = nadplata.Zuzycie;
			Rozliczona = nadplata.Rozliczona;
			DataModyfikacji = nadplata.DataModyfikacji;

			// Person, currency and standing order must all be found here, because each lookup
			// result is dereferenced without a null check.
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == nadplata.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;

			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == nadplata.IdWaluta);
			WalutaNazwaKultury = waluta.NazwaKultury;
			WalutaSkrot = waluta.Skrot;

			var zlecenieStale = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == nadplata.IdZlecenieStale);
			IdZlecenieStale = zlecenieStale.GUID;
			NazwaZleceiaStalego = zlecenieStale.Nazwa;
		} // ZlecenieStaleNadplataSync(ZlecenieStaleNadplata, IOknoGlowneView)
		#endregion [+] Konstruktor

		#region [+] Metody
		/// <summary>
		/// The currency is matched by integer id and the standing order by GUID, and both results
		/// are dereferenced, so each must exist locally. A missing person instead falls back to the
		/// logged-in user. The currency names are taken from the local currency, not from the
		/// JSON-ignored properties.
		/// </summary>
		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
			var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);
			var zlecenieStale = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStale);

			return new vZlecenieStaleNadplata
			{
				GUID = Id,
				Kwota = Kwota,
				DataDodania = DataDodania,
				Komentarz = Komentarz,
				Zuzycie = Zuzycie,
				Rozliczona = Rozliczona,
				DataModyfikacji = DataModyfikacji,
				IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
				OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
				IdWaluta = IdWaluta,
				NazwaKultury = waluta.NazwaKultury,
				WalutaSkrot = waluta.Skrot,
				IdZlecenieStale = zlecenieStale.IdZlecenieStale
			};
		} // Encja(IOknoGlowneView)

		public static ZlecenieStaleNadplataSync FromJson(string json)
		{
			return DeserializeFromJson<ZlecenieStaleNadplataSync>(json);
		} // FromJson(string)
		#endregion [+] Metody

		#region [+] Właściwości

		public override TypEncji TypEncji
		{
			// An overpayment record has its own type; other code that dispatches on TypEncji
			// must agree with it.
			get { return TypEncji.ZlecenieStaleNadplata; }
		} // TypEncji

		public override string OpisEncji
		{
			// Only the first placeholder is escaped: name "N", Kwota 150 and WalutaSkrot "PLN"
			// give "{0} 'N'<br>150PLN".
			get { return string.Format("{{0}} '{0}'<br>{1}{2}", NazwaZleceiaStalego, Kwota, WalutaSkrot); }
		} // OpisEncji

		#region [+] FK
		/// <summary>
		/// GUID of the standing order; its display name below is kept only on the sending side.
		/// </summary>
		public string IdZlecenieStale { get; set; }
		[JsonIgnore]
		public string NazwaZleceiaStalego { get; set; }

		public string IdOsoba { get; set; }
		[JsonIgnore]
		public string NazwaOsoby { get; set; }

		public decimal Kwota { get; set; }
		/// <summary>
		/// Integer currency id, sent unchanged and matched by the same number in Encja.
		/// </summary>
		public int IdWaluta { get; set; }
		[JsonIgnore]
		public string WalutaNazwaKultury { get; set; }
		[JsonIgnore]
		public string WalutaSkrot { get; set; }
		#endregion [+] FK

		public DateTime DataDodania { get; set; }
		public string Komentarz { get; set; }
		public string Zuzycie { get; set; }
		public bool Rozliczona { get; set; }
		#endregion [+] Właściwości
	}
}
