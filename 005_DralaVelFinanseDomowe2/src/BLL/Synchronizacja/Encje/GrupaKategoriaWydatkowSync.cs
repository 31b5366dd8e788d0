/*
 * Converts an expense category group between the local database entity and a flat record that is
 * exchanged as JSON during synchronization. The two-argument constructor reads a local entity plus
 * the loaded data set and fills the record. Encja builds a new entity from the record. FromJson
 * restores a record from text. Both directions identify the group by its GUID rather than by a
 * local key.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class GrupaKategoriaWydatkowSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.GrupaKategoriaWydatkow;
        /// <summary>
        /// Returns a pattern with a {0} placeholder still open; a group named Dom gives {0} 'Dom'.
        /// </summary>
        public override string OpisEncji { get => "{0} '" + NazwaGrupy + "'"; }

        #region Pole
        /// <summary>
        /// Written to JSON under the key Nazwa, so the payload name differs from the property name
        /// and both ends must agree on it.
        /// </summary>
        [JsonProperty("Nazwa")]
        public string NazwaGrupy { get; set; }
        public int Waga { get; set; }
        /// <summary>
        /// Holds the colour packed by Color.ToArgb as alpha, red, green and blue bytes in one int;
        /// opaque red (A=255, R=255, G=0, B=0) becomes 0xFFFF0000, which is -65536, and
        /// Color.FromArgb in Encja unpacks it again.
        /// </summary>
        public int Kolor { get; set; }
        public bool Widocznosc { get; set; }
        [JsonProperty("Ikona")]
        public byte[] IkonaBinarnie { get; set; }
        public string Skrot { get; set; }
        public bool MoznaDodacPlatnosc { get; set; }
        #region Pole - GUIDy
        /// <summary>
        /// Holds the GUID of the group of persons, not its local key; Encja does not read it back.
        /// </summary>
        public string IdGrupaOsob { get; set; }
        #endregion Pole - GUIDy
        #endregion Pole

        #region Konstruktor
        /// <summary>
        /// Parameterless so an instance can be created empty and filled property by property; the
        /// mapping constructor chains to it.
        /// </summary>
        public GrupaKategoriaWydatkowSync()
        {

        }
        public GrupaKategoriaWydatkowSync(GrupaKategoriaWydatkow grupaKategoriaWydatkow, IOknoGlowneView wszystkieDane) : this()
        {
            Id = grupaKategoriaWydatkow.GUID;

            NazwaGrupy = grupaKategoriaWydatkow.NazwaGrupy;
            Waga = grupaKategoriaWydatkow.Waga;
            Widocznosc = grupaKategoriaWydatkow.Widocznosc;
            IkonaBinarnie = grupaKategoriaWydatkow.IkonaBinarnie;
            Kolor = grupaKategoriaWydatkow.Kolor.ToArgb();
            Skrot = grupaKategoriaWydatkow.Skrot;
            MoznaDodacPlatnosc = grupaKategoriaWydatkow.MoznaDodacPlatnosc;
            DataModyfikacji = grupaKategoriaWydatkow.DataModyfikacji;

            // Finds the local group of persons whose key equals the entity's and sends that
            // group's GUID instead of the key.
            var grupa = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == grupaKategoriaWydatkow.IdGrupaOsob);
            IdGrupaOsob = grupa.GUID;
        }
        #endregion Konstruktor

        /// <summary>
        /// The color travels as ARGB; the group of persons is the signed-in user's.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView wszystkieDane)
        {
            return new DAL.Encje.GrupaKategoriaWydatkow()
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

        #region Metoda
        public static GrupaKategoriaWydatkowSync FromJson(string json)
        {
            return DeserializeFromJson<GrupaKategoriaWydatkowSync>(json);
        }
        #endregion Metoda
    }
}
