/*
 * Converts an income category group between its local row and its JSON synchronization form. Most
 * fields are copied one to one. The color is the exception: ToArgb packs it into an int, and
 * Color.FromArgb unpacks it. The group of persons is also handled differently: it is sent as a
 * GUID, but Encja restores it from the signed-in user.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	public class GrupaKategoriaPrzychodowSync : EncjaBazowa
	{
		public override TypEncji TypEncji => TypEncji.GrupaKategoriaPrzychodow;
		public override string OpisEncji => "{0} '" + NazwaGrupy + "'";
		public string IdGrupaOsob { get; set; }

		/// <summary>
		/// The JSON key is Nazwa, not the property name.
		/// </summary>
		[JsonProperty("Nazwa")]
		public string NazwaGrupy { get; set; }

		public int Waga { get; set; }
		/// <summary>
		/// The color packed as a signed ARGB int. Opaque red, 0xFFFF0000, is -65536.
		/// </summary>
		public int Kolor { get; set; }
		public bool Widocznosc { get; set; }

		/// <summary>
		/// Json.NET writes a byte array as a base64 string under the key Ikona.
		/// </summary>
		[JsonProperty("Ikona")]
		public byte[] IkonaBinarnie { get; set; }

		public string Skrot { get; set; }
		public bool MoznaDodacPlatnosc { get; set; }

		public GrupaKategoriaPrzychodowSync()
		{
		}

		public GrupaKategoriaPrzychodowSync(DAL.Encje.GrupaKategoriaPrzychodow grupaKategoriaPrzychodow, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = grupaKategoriaPrzychodow.GUID;
			NazwaGrupy = grupaKategoriaPrzychodow.NazwaGrupy;
			Waga = grupaKategoriaPrzychodow.Waga;
			Widocznosc = grupaKategoriaPrzychodow.Widocznosc;
			IkonaBinarnie = grupaKategoriaPrzychodow.IkonaBinarnie;
			// Only the ARGB components survive, so a named color such as Red comes back as an
			// unnamed color with the same components.
			Kolor = grupaKategoriaPrzychodow.Kolor.ToArgb();
			Skrot = grupaKategoriaPrzychodow.Skrot;
			MoznaDodacPlatnosc = grupaKategoriaPrzychodow.MoznaDodacPlatnosc;
			DataModyfikacji = grupaKategoriaPrzychodow.DataModyfikacji;

			// Grupa osób
			var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == grupaKategoriaPrzychodow.IdGrupaOsob);
			// Keeps the group's GUID, though Encja does not read it back.
			IdGrupaOsob = grupaOsob.GUID;
		}

		/// <summary>
		/// The color travels as ARGB; the group of persons is the signed-in user's.
		/// </summary>
		public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
		{
			return new DAL.Encje.GrupaKategoriaPrzychodow()
			{
				GUID = Id,
				NazwaGrupy = NazwaGrupy,
				Waga = Waga,
				Widocznosc = Widocznosc,
				IkonaBinarnie = IkonaBinarnie,
				Kolor = System.Drawing.Color.FromArgb(Kolor),
				Skrot = Skrot,
				MoznaDodacPlatnosc = MoznaDodacPlatnosc,
				DataModyfikacji = DataModyfikacji,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
			};
		}

		/// <summary>
		/// Hands the text to the base class's generic deserializer.
		/// </summary>
		public static GrupaKategoriaPrzychodowSync FromJson(string json)
		{
			return DeserializeFromJson<GrupaKategoriaPrzychodowSync>(json);
		}
	}
}
