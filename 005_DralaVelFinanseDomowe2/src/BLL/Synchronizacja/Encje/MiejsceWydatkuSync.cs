/*
 * Converts an expense-place record between its data-layer entity and a flat object that is
 * serialized to JSON with Newtonsoft.Json. The constructor copies every field out of the entity,
 * and Encja copies them back into a new entity, so the two field lists mirror each other. Only the
 * person-group reference is handled differently. On export, the local group id is replaced by that
 * group's GUID, found in the loaded data. On import, the group comes from the logged-in user
 * rather than from the synced value. FromJson is the entry point for turning received JSON back
 * into this object.
 */
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// Any field added to the data-layer entity must be added in three places to survive a round
    /// trip: as a property here, in the copying constructor, and in the initializer in Encja.
    /// Otherwise it is silently dropped.
    /// </summary>
    public class MiejsceWydatkuSync : EncjaBazowa
    {
        /// <summary>
        /// Fixed tag that identifies this kind of record to the shared synchronization base class.
        /// </summary>
        public override TypEncji TypEncji => TypEncji.MiejsceWydatku;

        /// <summary>
        /// This is a format template, not a finished text: the {0} placeholder is left for the
        /// caller to fill. For example, a Nazwa of "Sklep" gives "{0} 'Sklep'". A null Nazwa
        /// concatenates as empty and gives "{0} ''".
        /// </summary>
        public override string OpisEncji => "{0} '" + this.Nazwa + "'";

        /// <summary>
        /// Holds the group's GUID as text, not the local numeric group key. The constructor fills
        /// it by looking up the group. Encja does not copy it back into the entity's IdGrupaOsob.
        /// </summary>
        public string IdGrupaOsob { get; set; }

        public System.DateTime DataDodania { get; set; }

        public string Nazwa { get; set; }

        public string Bank1 { get; set; }

        public string NrKonta1 { get; set; }

        public string Email1 { get; set; }

        public string FAX11 { get; set; }

        public string FAX21 { get; set; }

        public string Gmina1 { get; set; }

        public string KodPocztowy1 { get; set; }

        public string Komentarz1 { get; set; }

        public string Kraj1 { get; set; }

        public string Miejscowosc1 { get; set; }

        public string NIP1 { get; set; }

        public string NrDomu1 { get; set; }

        public string NrLokalu1 { get; set; }

        public string REGON1 { get; set; }

        public string Powiat1 { get; set; }

        public string StronaWWW1 { get; set; }

        public string Telefon11 { get; set; }

        public string Telefon1Wewnetrzny1 { get; set; }

        public string Telefon21 { get; set; }

        public string Telefon2Wewnetrzny1 { get; set; }

        public string Ulica1 { get; set; }

        public string Wojewodztwo1 { get; set; }

        public string Email2 { get; set; }

        public string FAX12 { get; set; }

        public string FAX22 { get; set; }

        public string Gmina2 { get; set; }

        public string Telefon12 { get; set; }

        public string Telefon1Wewnetrzny2 { get; set; }

        public string Telefon22 { get; set; }

        public string Telefon2Wewnetrzny2 { get; set; }

        public string Ulica2 { get; set; }

        public string Wojewodztwo2 { get; set; }

        public string KodPocztowy2 { get; set; }

        public string Kraj2 { get; set; }

        public string Miejscowosc2 { get; set; }

        public string NrDomu2 { get; set; }

        public string NrLokalu2 { get; set; }

        public string Powiat2 { get; set; }

        public string StronaWWW2 { get; set; }

        /// <summary>
        /// The ten numeric and ten text extra columns are written under short JSON keys, KF1 to
        /// KF10 and KS1 to KS10. Renaming a C# property keeps the wire format, but changing an
        /// attribute value stops existing JSON from filling that property.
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

        /// <summary>
        /// Same short-key scheme as the numeric columns. A missing key deserializes as null.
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

        /// <summary>
        /// Json.NET uses a public parameterless constructor when one exists and then fills the
        /// object through the property setters. It does not go through the entity-based constructor
        /// below.
        /// </summary>
        public MiejsceWydatkuSync()
        {
        }

        /// <summary>
        /// Builds the exportable form from a stored entity. wszystkieDane must already hold the
        /// loaded person groups, because the group GUID is resolved from them.
        /// </summary>
        public MiejsceWydatkuSync(DAL.Encje.MiejsceWydatku miejsceWydatku, MVP.Views.IOknoGlowneView wszystkieDane) : this()
        {
            // The shared Id is the entity's GUID, not its local database key. This lets the same
            // record be matched across copies whose local keys differ.
            Id = miejsceWydatku.GUID;
            DataDodania = miejsceWydatku.DataDodania;
            Nazwa = miejsceWydatku.Nazwa;
            Bank1 = miejsceWydatku.Bank1;
            NrKonta1 = miejsceWydatku.NrKonta1;
            Email1 = miejsceWydatku.Email1;
            FAX11 = miejsceWydatku.FAX11;
            FAX21 = miejsceWydatku.FAX21;
            Gmina1 = miejsceWydatku.Gmina1;
            KodPocztowy1 = miejsceWydatku.KodPocztowy1;
            Komentarz1 = miejsceWydatku.Komentarz1;
            Kraj1 = miejsceWydatku.Kraj1;
            Miejscowosc1 = miejsceWydatku.Miejscowosc1;
            NIP1 = miejsceWydatku.NIP1;
            NrDomu1 = miejsceWydatku.NrDomu1;
            NrLokalu1 = miejsceWydatku.NrLokalu1;
            REGON1 = miejsceWydatku.REGON1;
            Powiat1 = miejsceWydatku.Powiat1;
            StronaWWW1 = miejsceWydatku.StronaWWW1;
            Telefon11 = miejsceWydatku.Telefon11;
            Telefon1Wewnetrzny1 = miejsceWydatku.Telefon1Wewnetrzny1;
            Telefon21 = miejsceWydatku.Telefon21;
            Telefon2Wewnetrzny1 = miejsceWydatku.Telefon2Wewnetrzny1;
            Ulica1 = miejsceWydatku.Ulica1;
            Wojewodztwo1 = miejsceWydatku.Wojewodztwo1;
            Email2 = miejsceWydatku.Email2;
            FAX12 = miejsceWydatku.FAX12;
            FAX22 = miejsceWydatku.FAX22;
            Gmina2 = miejsceWydatku.Gmina2;
            Telefon12 = miejsceWydatku.Telefon12;
            Telefon1Wewnetrzny2 = miejsceWydatku.Telefon1Wewnetrzny2;
            Telefon22 = miejsceWydatku.Telefon22;
            Telefon2Wewnetrzny2 = miejsceWydatku.Telefon2Wewnetrzny2;
            Ulica2 = miejsceWydatku.Ulica2;
            Wojewodztwo2 = miejsceWydatku.Wojewodztwo2;
            KodPocztowy2 = miejsceWydatku.KodPocztowy2;
            Kraj2 = miejsceWydatku.Kraj2;
            Miejscowosc2 = miejsceWydatku.Miejscowosc2;
            NrDomu2 = miejsceWydatku.NrDomu2;
            NrLokalu2 = miejsceWydatku.NrLokalu2;
            Powiat2 = miejsceWydatku.Powiat2;
            StronaWWW2 = miejsceWydatku.StronaWWW2;
            KolumnaFloat1 = miejsceWydatku.KolumnaFloat1;
            KolumnaFloat2 = miejsceWydatku.KolumnaFloat2;
            KolumnaFloat3 = miejsceWydatku.KolumnaFloat3;
            KolumnaFloat4 = miejsceWydatku.KolumnaFloat4;
            KolumnaFloat5 = miejsceWydatku.KolumnaFloat5;
            KolumnaFloat6 = miejsceWydatku.KolumnaFloat6;
            KolumnaFloat7 = miejsceWydatku.KolumnaFloat7;
            KolumnaFloat8 = miejsceWydatku.KolumnaFloat8;
            KolumnaFloat9 = miejsceWydatku.KolumnaFloat9;
            KolumnaFloat10 = miejsceWydatku.KolumnaFloat10;
            KolumnaString1 = miejsceWydatku.KolumnaString1;
            KolumnaString2 = miejsceWydatku.KolumnaString2;
            KolumnaString3 = miejsceWydatku.KolumnaString3;
            KolumnaString4 = miejsceWydatku.KolumnaString4;
            KolumnaString5 = miejsceWydatku.KolumnaString5;
            KolumnaString6 = miejsceWydatku.KolumnaString6;
            KolumnaString7 = miejsceWydatku.KolumnaString7;
            KolumnaString8 = miejsceWydatku.KolumnaString8;
            KolumnaString9 = miejsceWydatku.KolumnaString9;
            KolumnaString10 = miejsceWydatku.KolumnaString10;
            // The modification timestamp is carried across unchanged, so the receiving side sees
            // when the record was last edited rather than when it was exported.
            DataModyfikacji = miejsceWydatku.DataModyfikacji;

            // Maps the local group key to a group. If no group in GrupyOsob has that key,
            // FirstOrDefault returns null and the next line throws NullReferenceException. The
            // entity's group must therefore be present in the loaded data before conversion.
            DAL.Encje.GrupaOsob grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == miejsceWydatku.IdGrupaOsob);
            // Stores the group's GUID instead of its local key, because the key means nothing
            // outside this database.
            IdGrupaOsob = grupaOsob.GUID;
        }

        /// <summary>
        /// Rebuilds a data-layer entity from received data. The result is a new, unsaved object,
        /// and every field is copied straight from this instance.
        /// </summary>
        public override Encja Encja(MVP.Views.IOknoGlowneView wszystkieDane)
        {
            DAL.Encje.GrupaOsob grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.GUID == IdGrupaOsob);

            // The field order and set mirror the constructor. A field missing from either list is
            // lost in one direction of the round trip.
            return new DAL.Encje.MiejsceWydatku
            {
                GUID = Id,
                DataDodania = DataDodania,
                Nazwa = Nazwa,
                Bank1 = Bank1,
                NrKonta1 = NrKonta1,
                Email1 = Email1,
                FAX11 = FAX11,
                FAX21 = FAX21,
                Gmina1 = Gmina1,
                KodPocztowy1 = KodPocztowy1,
                Komentarz1 = Komentarz1,
                Kraj1 = Kraj1,
                Miejscowosc1 = Miejscowosc1,
                NIP1 = NIP1,
                NrDomu1 = NrDomu1,
                NrLokalu1 = NrLokalu1,
                REGON1 = REGON1,
                Powiat1 = Powiat1,
                StronaWWW1 = StronaWWW1,
                Telefon11 = Telefon11,
                Telefon1Wewnetrzny1 = Telefon1Wewnetrzny1,
                Telefon21 = Telefon21,
                Telefon2Wewnetrzny1 = Telefon2Wewnetrzny1,
                Ulica1 = Ulica1,
                Wojewodztwo1 = Wojewodztwo1,
                Email2 = Email2,
                FAX12 = FAX12,
                FAX22 = FAX22,
                Gmina2 = Gmina2,
                Telefon12 = Telefon12,
                Telefon1Wewnetrzny2 = Telefon1Wewnetrzny2,
                Telefon22 = Telefon22,
                Telefon2Wewnetrzny2 = Telefon2Wewnetrzny2,
                Ulica2 = Ulica2,
                Wojewodztwo2 = Wojewodztwo2,
                KodPocztowy2 = KodPocztowy2,
                Kraj2 = Kraj2,
                Miejscowosc2 = Miejscowosc2,
                NrDomu2 = NrDomu2,
                NrLokalu2 = NrLokalu2,
                Powiat2 = Powiat2,
                StronaWWW2 = StronaWWW2,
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
                DataModyfikacji = DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
            };
        }

        /// <summary>
        /// Wraps the base class's generic deserializer so callers can get this concrete type
        /// directly from a JSON string.
        /// </summary>
        public static MiejsceWydatkuSync FromJson(string json)
        {
            return DeserializeFromJson<MiejsceWydatkuSync>(json);
        }
    }
}
