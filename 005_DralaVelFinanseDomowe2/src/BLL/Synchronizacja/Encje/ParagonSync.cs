/*
 * Moves one receipt record in JSON form for synchronization. On the way out it replaces the
 * owner's local key with the owner's GUID, and on the way in it swaps them back. The copying
 * constructor finds the owner through wszystkieDane.Osoby. Encja finds it again by GUID and builds
 * a vParagon. FromJson reads a payload through the base helper.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class ParagonSync : EncjaBazowa
	{
		public override TypEncji TypEncji { get { return TypEncji.Paragon; } }

		public override string OpisEncji
		{
			get
			{
				return "{0} '" + Nazwa + "'";
			}
		}

		public String IdOsoba { get; set; }

		/// <summary>
		/// Only the copying constructor fills this, and it is excluded from JSON, so it stays null
		/// on an instance made by FromJson.
		/// </summary>
		[JsonIgnore]
		public String NazwaOsoby { get; set; }
		public String Nazwa { get; set; }

		public DateTime DataDodania { get; set; }
		public DateTime? DataZakupu { get; set; }
		public DateTime? KoniecGwarancji { get; set; }
		public DateTime? KoniecRekojmi { get; set; }
		public String Komentarz { get; set; }
		public String Zalacznik { get; set; }
		public String Tagi { get; set; }

		public ParagonSync()
		{
		}

		public ParagonSync(Paragon paragon, IOknoGlowneView wszystkieDane) : this()
		{
			Id = paragon.GUID;
			Nazwa = paragon.Nazwa;
			DataDodania = paragon.DataDodania;
			DataZakupu = paragon.DataZakupu;
			KoniecGwarancji = paragon.KoniecGwarancji;
			KoniecRekojmi = paragon.KoniecRekojmi;
			Komentarz = paragon.Komentarz;
			Zalacznik = paragon.Zalacznik;
			Tagi = paragon.Tagi;
			DataModyfikacji = paragon.DataModyfikacji;

			// The owner must be in wszystkieDane.Osoby. If no IdOsoba matches, osoba is null and
			// the next line throws NullReferenceException.
			Osoba osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == paragon.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;
		}

		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
			// If no person has this GUID, the owner falls back to the logged-in user's IdOsoba and
			// display name. The group always comes from the logged-in user.
			Osoba o = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
			return new vParagon()
			{
				GUID = Id,
				Nazwa = Nazwa,
				DataDodania = DataDodania,
				DataZakupu = DataZakupu,
				KoniecGwarancji = KoniecGwarancji,
				KoniecRekojmi = KoniecRekojmi,
				Komentarz = Komentarz,
				Zalacznik = Zalacznik,
				Tagi = Tagi,
				DataModyfikacji = DataModyfikacji,
				IdOsoba = o?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
				OsobaNazwaWyswietlana = o?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
			};
		}

		public static ParagonSync FromJson(String json)
		{
			return DeserializeFromJson<ParagonSync>(json);
		}
	}
}
