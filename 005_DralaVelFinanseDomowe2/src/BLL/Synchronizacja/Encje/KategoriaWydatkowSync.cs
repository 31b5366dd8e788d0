/*
 * Converts an expense category between the local entity and its synchronization record. Besides
 * the plain fields, the record carries three links: the group of persons, the parent category
 * group and a second category group. Going out, each link is translated from a local key to the
 * linked row's GUID by searching the loaded data set. Coming in, Encja searches the same group
 * collection by GUID and takes back the local key of the match.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class KategoriaWydatkowSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.KategoriaWydatkow;
        public override string OpisEncji { get => "{0} '" + NazwaKategorii + "'"; }

        #region Pole
        public string NazwaKategorii { get; set; }
        public bool Usuniety { get; set; }
        public bool Widocznosc { get; set; }
        public int Waga { get; set; }
        public int Kolor { get; set; }
        /// <summary>
        /// Wire key Ikona, shared with the category group record.
        /// </summary>
        [JsonProperty("Ikona")]
        public byte[] IkonaBinarnie { get; set; }
        /// <summary>
        /// Written under a shortened key, so the long property name never appears in the payload
        /// and both ends must use the same key.
        /// </summary>
        [JsonProperty("DomDlaZlecStalPowiazanegoZKontemBankowym")]
        public bool DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym { get; set; }
        public string Skrot { get; set; }
        public bool MoznaDodacPlatnosc { get; set; }
        public bool Dobroczynnosc_PomniejszaPrzychody { get; set; }
        public bool Dobroczynnosc_Uwzglednij { get; set; }

        #region Pole - GUIDy
        /// <summary>
        /// GUID of the parent category group; null when the constructor found no local group with
        /// the category's key.
        /// </summary>
        public string IdGrupaKategoriaWydatkow { get; set; }
        /// <summary>
        /// GUID of the second category group link, looked up in the same GrupyKategoriiWydatkow
        /// collection as the parent group.
        /// </summary>
        public string IdTakiejSamejGrupy { get; set; }
        public string IdGrupaOsob { get; set; }
        #endregion Pole - GUIDy
        #endregion Pole

        #region Konstruktor
        public KategoriaWydatkowSync()
        {

        }

        public KategoriaWydatkowSync(KategoriaWydatkow kategoriaWydatkow, IOknoGlowneView wszystkieDane) : this()
        {
            Id = kategoriaWydatkow.GUID;
            NazwaKategorii = kategoriaWydatkow.NazwaKategorii;
            Usuniety = kategoriaWydatkow.Usuniety;
            Widocznosc = kategoriaWydatkow.Widocznosc;
            Waga = kategoriaWydatkow.Waga;
            // Packs the colour into one int; Encja restores it with Color.FromArgb.
            Kolor = kategoriaWydatkow.Kolor.ToArgb();
            IkonaBinarnie = kategoriaWydatkow.IkonaBinarnie;
            DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = kategoriaWydatkow.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym;
            Skrot = kategoriaWydatkow.Skrot;
            MoznaDodacPlatnosc = kategoriaWydatkow.MoznaDodacPlatnosc;
            Dobroczynnosc_PomniejszaPrzychody = kategoriaWydatkow.Dobroczynnosc_PomniejszaPrzychody;
            Dobroczynnosc_Uwzglednij = kategoriaWydatkow.Dobroczynnosc_Uwzglednij;
            DataModyfikacji = kategoriaWydatkow.DataModyfikacji;

            // Translates the category's local group-of-persons key into that group's GUID.
            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == kategoriaWydatkow.IdGrupaOsob);
            IdGrupaOsob = grupaOsob.GUID;

            var grupaKategoriaWydatkow = wszystkieDane.GrupyKategoriiWydatkow.FirstOrDefault(f => f.IdGrupaKategoriaWydatkow == kategoriaWydatkow.IdGrupaKategoriaWydatkow);
            IdGrupaKategoriaWydatkow = grupaKategoriaWydatkow?.GUID;

            // Reuses the variable for the second link: same collection, but matched on
            // IdTakiejSamejGrupy, and ?. leaves the GUID null when nothing matches.
            grupaKategoriaWydatkow = wszystkieDane.GrupyKategoriiWydatkow.FirstOrDefault(f => f.IdGrupaKategoriaWydatkow == kategoriaWydatkow.IdTakiejSamejGrupy);
            IdTakiejSamejGrupy = grupaKategoriaWydatkow?.GUID;
        }
        #endregion Konstruktor

        /// <summary>
        /// Category groups with no local match leave no link; the group of persons is the
        /// signed-in user's.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Matches on GUID, the reverse of the constructor. A record naming group GUID X is
            // linked to whichever local group has GUID X, whatever that group's local
            // IdGrupaKategoriaWydatkow is.
            var grupaKategorii = wszystkieDane.GrupyKategoriiWydatkow.FirstOrDefault(f => f.GUID == IdGrupaKategoriaWydatkow);
            var takaSamaGrupa = wszystkieDane.GrupyKategoriiWydatkow.FirstOrDefault(f => f.GUID == IdTakiejSamejGrupy);
            return new KategoriaWydatkow()
            {
                GUID = Id,
                NazwaKategorii = NazwaKategorii,
                Usuniety = Usuniety,
                Widocznosc = Widocznosc,
                Waga = Waga,
                Kolor = System.Drawing.Color.FromArgb(Kolor),
                IkonaBinarnie = IkonaBinarnie,
                DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym,
                Skrot = Skrot,
                MoznaDodacPlatnosc = MoznaDodacPlatnosc,
                Dobroczynnosc_PomniejszaPrzychody = Dobroczynnosc_PomniejszaPrzychody,
                Dobroczynnosc_Uwzglednij = Dobroczynnosc_Uwzglednij,
                DataModyfikacji = DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdGrupaKategoriaWydatkow = grupaKategorii?.IdGrupaKategoriaWydatkow,
                IdTakiejSamejGrupy = takaSamaGrupa?.IdGrupaKategoriaWydatkow
            };
        }

        #region Metoda
        /// <summary>
        /// Restores a record from JSON; the two renamed keys map back onto IkonaBinarnie and the
        /// long flag property.
        /// </summary>
        public static KategoriaWydatkowSync FromJson(string json)
        {
            return DeserializeFromJson<KategoriaWydatkowSync>(json);
        }
        #endregion Metoda
    }
}
