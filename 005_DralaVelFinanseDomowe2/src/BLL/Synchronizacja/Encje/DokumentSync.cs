/*
 * Moves a document between its local row and its synchronization form. The link to the record the
 * document belongs to is held there as a GUID. Where the link is looked up depends on
 * TypEncjiPowiazanej: persons for Osoba, and the savings collection for both Dlug and Oszczednosc.
 * Any other type throws NotSupportedException in both the constructor and Encja. The type travels
 * as its integer value and is cast back before the switch.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class DokumentSync : EncjaBazowa
	{
		public override TypEncji TypEncji => TypEncji.Dokument;
		public override string OpisEncji => "{0} '" + Nazwa + "'";
		public string IdGrupaOsob { get; set; }
		public string Nazwa { get; set; }
		/// <summary>
		/// The link type as an integer. Encja casts it back to TypEncjiPowiazanejZDokumentem.
		/// </summary>
		public int TypEncjiPowiazanej { get; set; }
		/// <summary>
		/// The GUID of the linked person or savings record, not its local numeric key.
		/// </summary>
		public string IdEncjaPowiazana { get; set; }
		public string Zalacznik { get; set; }
		public string Tagi { get; set; }
		public DateTime DataDodania { get; set; }

		public DokumentSync()
		{
		}

		public DokumentSync(DAL.Encje.Dokument dokument, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = dokument.GUID;
			Nazwa = dokument.Nazwa;
			// The enum goes out as its integer value.
			TypEncjiPowiazanej = (int)dokument.TypEncjiPowiazanej;
			Zalacznik = dokument.Zalacznik;
			Tagi = dokument.Tagi;
			DataDodania = dokument.DataDodania;
			DataModyfikacji = dokument.DataModyfikacji;

			// Grupa osób
			var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == dokument.IdGrupaOsob);
			IdGrupaOsob = grupaOsob.GUID;

			switch (dokument.TypEncjiPowiazanej)
			{
				// If no person matches, IdEncjaPowiazana stays null.
				case TypEncjiPowiazanejZDokumentem.Osoba:
					var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == dokument.IdEncjaPowiazana);
					IdEncjaPowiazana = osoba?.GUID;
					break;

				case TypEncjiPowiazanejZDokumentem.Dlug:
				// Debts and savings share the savings collection, so both are matched on
				// IdOszczednosc.
				case TypEncjiPowiazanejZDokumentem.Oszczednosc:
					var dlugOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == dokument.IdEncjaPowiazana);
					IdEncjaPowiazana = dlugOszczednosc?.GUID;
					break;

				// Adding a link type needs a case here and one in Encja. Without them, building or
				// restoring such a document throws.
				default:
					throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z dokumentem {dokument.TypEncjiPowiazanej}");
			}
		}

		/// <summary>
		/// The linked record is found by its GUID among persons or savings, as the constructor
		/// wrote it; with no local match the link is -1. The group is the signed-in user's.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
		{
			// An integer with no matching case reaches default and throws.
			var typ = (TypEncjiPowiazanejZDokumentem)TypEncjiPowiazanej;
			int idEncjaPowiazana;
			switch (typ)
			{
				case TypEncjiPowiazanejZDokumentem.Osoba:
					idEncjaPowiazana = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdEncjaPowiazana)?.IdOsoba ?? -1;
					break;

				case TypEncjiPowiazanejZDokumentem.Dlug:
				case TypEncjiPowiazanejZDokumentem.Oszczednosc:
					idEncjaPowiazana = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdEncjaPowiazana)?.IdOszczednosc ?? -1;
					break;

				default:
					throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z dokumentem {typ}");
			}

			return new DAL.Encje.Dokument()
			{
				GUID = Id,
				Nazwa = Nazwa,
				TypEncjiPowiazanej = typ,
				IdEncjaPowiazana = idEncjaPowiazana,
				Zalacznik = Zalacznik,
				Tagi = Tagi,
				DataDodania = DataDodania,
				DataModyfikacji = DataModyfikacji,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
			};
		}

		public static DokumentSync FromJson(string json)
		{
			return DeserializeFromJson<DokumentSync>(json);
		}
	}
}
