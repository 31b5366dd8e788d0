/*
 * Converts an income category between the DAL.Encje.KategoriaPrzychodow record and a JSON sync
 * form. The constructor copies the plain fields and packs the colour into an ARGB integer. It also
 * replaces the local ids of the group of persons and of the two category groups with their GUIDs,
 * found through IOknoGlowneView. Encja reverses this into a new KategoriaPrzychodow, restoring the
 * colour and mapping the group GUIDs back to local ids. Unlike the history classes, the name here
 * is serialized, and two properties travel under other JSON names.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class KategoriaPrzychodowSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.KategoriaPrzychodow;

        /// <summary>
        /// Leaves a literal {0} before the quoted name; a category named Salary gives {0} 'Salary'.
        /// </summary>
        public override string OpisEncji => "{0} '" + NazwaKategorii + "'";

        public string IdGrupaKategoriaPrzychodow { get; set; }
        /// <summary>
        /// A second category group link, stored as a GUID like IdGrupaKategoriaPrzychodow; either
        /// link may be null.
        /// </summary>
        public string IdTakiejSamejGrupy { get; set; }
        /// <summary>
        /// This field is serialized, but Encja ignores it and uses the signed-in user's group of
        /// persons instead.
        /// </summary>
        public string IdGrupaOsob { get; set; }
        public string NazwaKategorii { get; set; }
        public bool Usuniety { get; set; }
        public bool Widocznosc { get; set; }
        public int Waga { get; set; }
        /// <summary>
        /// The colour as one ARGB int; for example, opaque red (255, 0, 0) is 0xFFFF0000, which is
        /// -65536.
        /// </summary>
        public int Kolor { get; set; }
        /// <summary>
        /// Appears in JSON under the name Ikona; Newtonsoft.Json writes a byte array as base64
        /// text.
        /// </summary>
        [JsonProperty("Ikona")] public byte[] IkonaBinarnie { get; set; }
        /// <summary>
        /// Appears in JSON under the shorter name DomDlaPrzychoduZLokaty.
        /// </summary>
        [JsonProperty("DomDlaPrzychoduZLokaty")] public bool DomyslnaDlaPrzychoduZLokaty { get; set; }
        public string Skrot { get; set; }
        public bool MoznaDodacPlatnosc { get; set; }
        public bool Dobroczynnosc_Uwzglednij { get; set; }

        public KategoriaPrzychodowSync()
        {

        }

        public KategoriaPrzychodowSync(DAL.Encje.KategoriaPrzychodow kategoriaPrzychodow, IOknoGlowneView wszystkieDane) : this()
        {
            // The category's GUID becomes the sync Id.
            Id = kategoriaPrzychodow.GUID;
            NazwaKategorii = kategoriaPrzychodow.NazwaKategorii;
            Usuniety = kategoriaPrzychodow.Usuniety;
            Widocznosc = kategoriaPrzychodow.Widocznosc;
            Waga = kategoriaPrzychodow.Waga;
            // Color.ToArgb packs alpha, red, green and blue into one int, and Color.FromArgb in
            // Encja unpacks it unchanged.
            Kolor = kategoriaPrzychodow.Kolor.ToArgb();
            IkonaBinarnie = kategoriaPrzychodow.IkonaBinarnie;
            DomyslnaDlaPrzychoduZLokaty = kategoriaPrzychodow.DomyslnaDlaPrzychoduZLokaty;
            Skrot = kategoriaPrzychodow.Skrot;
            MoznaDodacPlatnosc = kategoriaPrzychodow.MoznaDodacPlatnosc;
            Dobroczynnosc_Uwzglednij = kategoriaPrzychodow.Dobroczynnosc_Uwzglednij;
            DataModyfikacji = kategoriaPrzychodow.DataModyfikacji;

            // The group of persons is matched on its local id and only its GUID is kept.
            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == kategoriaPrzychodow.IdGrupaOsob);
            IdGrupaOsob = grupaOsob.GUID;

            // The category group lookups use ?. so a category without a group, or with an unknown
            // one, gets a null GUID.
            var grupaKategorii = wszystkieDane.GrupyKategoriiPrzychodow.FirstOrDefault(f => f.IdGrupaKategoriaPrzychodow == kategoriaPrzychodow.IdGrupaKategoriaPrzychodow);
            IdGrupaKategoriaPrzychodow = grupaKategorii?.GUID;

            // The same variable is reused for the second group; the first result has already been
            // stored.
            grupaKategorii = wszystkieDane.GrupyKategoriiPrzychodow.FirstOrDefault(f => f.IdGrupaKategoriaPrzychodow == kategoriaPrzychodow.IdTakiejSamejGrupy);
            IdTakiejSamejGrupy = grupaKategorii?.GUID;
        }

        /// <summary>
        /// Category groups with no local match leave no link; the group of persons is the
        /// signed-in user's.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Both groups are searched by GUID in the same list; a group with no match gives a
            // null local id.
            var grupaKategorii = wszystkieDane.GrupyKategoriiPrzychodow.FirstOrDefault(f => f.GUID == IdGrupaKategoriaPrzychodow);
            var takaSamaGrupa = wszystkieDane.GrupyKategoriiPrzychodow.FirstOrDefault(f => f.GUID == IdTakiejSamejGrupy);
            return new DAL.Encje.KategoriaPrzychodow()
            {
                GUID = Id,
                NazwaKategorii = NazwaKategorii,
                Usuniety = Usuniety,
                Widocznosc = Widocznosc,
                Waga = Waga,
                Kolor = System.Drawing.Color.FromArgb(Kolor),
                IkonaBinarnie = IkonaBinarnie,
                DomyslnaDlaPrzychoduZLokaty = DomyslnaDlaPrzychoduZLokaty,
                Skrot = Skrot,
                MoznaDodacPlatnosc = MoznaDodacPlatnosc,
                Dobroczynnosc_Uwzglednij = Dobroczynnosc_Uwzglednij,
                DataModyfikacji = DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdGrupaKategoriaPrzychodow = grupaKategorii?.IdGrupaKategoriaPrzychodow,
                IdTakiejSamejGrupy = takaSamaGrupa?.IdGrupaKategoriaPrzychodow
            };
        }

        /// <summary>
        /// Delegates to the generic base deserializer for this type.
        /// </summary>
        public static KategoriaPrzychodowSync FromJson(string json)
        {
            return DeserializeFromJson<KategoriaPrzychodowSync>(json);
        }
    }
}
