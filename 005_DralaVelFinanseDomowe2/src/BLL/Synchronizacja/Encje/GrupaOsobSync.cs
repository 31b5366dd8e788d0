/*
 * Copies a group of persons between its local row and its JSON synchronization form field by
 * field, with no lookups. OkresyRozliczeniowe and the energy calculator tab settings are carried
 * as strings that are never parsed here. Neither the constructor nor Encja reads anything from
 * wszystkieDane.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class GrupaOsobSync : EncjaBazowa
	{
		public override TypEncji TypEncji => TypEncji.GrupaOsob;
		public override string OpisEncji => "{0} '" + NazwaGrupy + "'";

		public string NazwaGrupy { get; set; }

		public string OkresyRozliczeniowe { get; set; }
		public string UstawieniaZakladkiKalkulatorZuzyciaEnergii { get; set; }

		public GrupaOsobSync()
		{
		}

		public GrupaOsobSync(DAL.Encje.GrupaOsob grupaOsob, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = grupaOsob.GUID;
			NazwaGrupy = grupaOsob.NazwaGrupy;
			OkresyRozliczeniowe = grupaOsob.OkresyRozliczeniowe;
			UstawieniaZakladkiKalkulatorZuzyciaEnergii = grupaOsob.UstawieniaZakladkiKalkulatorZuzyciaEnergii;
			DataModyfikacji = grupaOsob.DataModyfikacji;
		}

		/// <summary>
		/// Builds the row from the GUID and the copied values. It has no foreign keys to resolve.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
		{
			return new DAL.Encje.GrupaOsob()
			{
				GUID = Id,
				NazwaGrupy = NazwaGrupy,
				OkresyRozliczeniowe = OkresyRozliczeniowe,
				UstawieniaZakladkiKalkulatorZuzyciaEnergii = UstawieniaZakladkiKalkulatorZuzyciaEnergii,
				DataModyfikacji = DataModyfikacji
			};
		}

		/// <summary>
		/// Hands the text to the base class's generic deserializer.
		/// </summary>
		public static GrupaOsobSync FromJson(string json)
		{
			return DeserializeFromJson<GrupaOsobSync>(json);
		}
	}
}
