/*
 * Converts an income place between its local database entity and a flat record that Newtonsoft can
 * serialize for synchronization. The constructor copies the name, the dates, two blocks of contact
 * and address fields, and ten numeric and ten text spare columns one to one. It swaps the local
 * integer group key for the group's GUID, found in the GrupyOsob collection of the IOknoGlowneView
 * passed in. Encja copies the same fields back into a MiejscePrzychodu, but it assigns the group
 * from the logged-in user rather than from the carried GUID. FromJson restores an instance from
 * JSON text through the base class.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class MiejscePrzychoduSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.MiejscePrzychodu;

        /// <summary>
        /// The {0} slot is left for the caller, and the place name follows in single quotes, so
        /// Nazwa Biuro gives {0} 'Biuro'.
        /// </summary>
        public override String OpisEncji => "{0} '" + Nazwa + "'";

        /// <summary>
        /// This holds the group's GUID string, not the local integer key, so the value means the
        /// same thing on every side of a sync.
        /// </summary>
        public String IdGrupaOsob { get; set; }

        /// <summary>
        /// The date is copied unchanged in both directions, so it keeps the value set when the
        /// place was first created.
        /// </summary>
        public DateTime DataDodania { get; set; }
        public String Nazwa { get; set; }

        /// <summary>
        /// This is the first contact block of 22 fields. Each name ends in the block digit 1, as in
        /// FAX11 and FAX21, and each is copied by identical name in both directions.
        /// </summary>
        public String Bank1 { get; set; }
        public String NrKonta1 { get; set; }
        public String Email1 { get; set; }
        public String FAX11 { get; set; }
        public String FAX21 { get; set; }
        public String Gmina1 { get; set; }
        public String KodPocztowy1 { get; set; }
        public String Komentarz1 { get; set; }
        public String Kraj1 { get; set; }
        public String Miejscowosc1 { get; set; }
        public String NIP1 { get; set; }
        public String NrDomu1 { get; set; }
        public String NrLokalu1 { get; set; }
        public String REGON1 { get; set; }
        public String Powiat1 { get; set; }
        public String StronaWWW1 { get; set; }
        public String Telefon11 { get; set; }
        public String Telefon1Wewnetrzny1 { get; set; }
        public String Telefon21 { get; set; }
        public String Telefon2Wewnetrzny1 { get; set; }
        public String Ulica1 { get; set; }
        public String Wojewodztwo1 { get; set; }

        /// <summary>
        /// The second contact block has 17 fields and has no Bank, NrKonta, Komentarz, NIP or REGON
        /// counterpart. Its fields are declared in a different order from the first block, but the
        /// copying is by name, so the order does not matter.
        /// </summary>
        public String Email2 { get; set; }
        public String FAX12 { get; set; }
        public String FAX22 { get; set; }
        public String Gmina2 { get; set; }
        public String Telefon12 { get; set; }
        public String Telefon1Wewnetrzny2 { get; set; }
        public String Telefon22 { get; set; }
        public String Telefon2Wewnetrzny2 { get; set; }
        public String Ulica2 { get; set; }
        public String Wojewodztwo2 { get; set; }
        public String KodPocztowy2 { get; set; }
        public String Kraj2 { get; set; }
        public String Miejscowosc2 { get; set; }
        public String NrDomu2 { get; set; }
        public String NrLokalu2 { get; set; }
        public String Powiat2 { get; set; }
        public String StronaWWW2 { get; set; }

        /// <summary>
        /// The ten numeric spare columns go out under the short keys KF1 to KF10. They are Decimal?
        /// despite the Float name, so an unset column stays null rather than zero. Changing a key
        /// breaks reading JSON written with the old one.
        /// </summary>
        [JsonProperty("KF1")]
        public Decimal? KolumnaFloat1 { get; set; }
        [JsonProperty("KF2")]
        public Decimal? KolumnaFloat2 { get; set; }
        [JsonProperty("KF3")]
        public Decimal? KolumnaFloat3 { get; set; }
        [JsonProperty("KF4")]
        public Decimal? KolumnaFloat4 { get; set; }
        [JsonProperty("KF5")]
        public Decimal? KolumnaFloat5 { get; set; }
        [JsonProperty("KF6")]
        public Decimal? KolumnaFloat6 { get; set; }
        [JsonProperty("KF7")]
        public Decimal? KolumnaFloat7 { get; set; }
        [JsonProperty("KF8")]
        public Decimal? KolumnaFloat8 { get; set; }
        [JsonProperty("KF9")]
        public Decimal? KolumnaFloat9 { get; set; }
        [JsonProperty("KF10")]
        public Decimal? KolumnaFloat10 { get; set; }

        /// <summary>
        /// The ten text spare columns use the short keys KS1 to KS10. A null value is kept as null.
        /// </summary>
        [JsonProperty("KS1")]
        public String KolumnaString1 { get; set; }
        [JsonProperty("KS2")]
        public String KolumnaString2 { get; set; }
        [JsonProperty("KS3")]
        public String KolumnaString3 { get; set; }
        [JsonProperty("KS4")]
        public String KolumnaString4 { get; set; }
        [JsonProperty("KS5")]
        public String KolumnaString5 { get; set; }
        [JsonProperty("KS6")]
        public String KolumnaString6 { get; set; }
        [JsonProperty("KS7")]
        public String KolumnaString7 { get; set; }
        [JsonProperty("KS8")]
        public String KolumnaString8 { get; set; }
        [JsonProperty("KS9")]
        public String KolumnaString9 { get; set; }
        [JsonProperty("KS10")]
        public String KolumnaString10 { get; set; }

        /// <summary>
        /// Newtonsoft builds the object through a public parameterless constructor when one exists,
        /// and the copying constructor chains here as well.
        /// </summary>
        public MiejscePrzychoduSync()
        {

        }

        /// <summary>
        /// Scalar fields are copied straight from the entity. Only the group needs a lookup in
        /// wszystkieDane, because local integer keys are not sent.
        /// </summary>
        public MiejscePrzychoduSync(MiejscePrzychodu miejscePrzychodu, IOknoGlowneView wszystkieDane)
            : this()
        {
            this.Id = miejscePrzychodu.GUID;

            // The entity's GUID has already become Id, which Encja writes back as GUID, so a
            // record keeps the same identity across a round trip.
            this.DataDodania = miejscePrzychodu.DataDodania;

            this.Nazwa = miejscePrzychodu.Nazwa;

            this.Bank1 = miejscePrzychodu.Bank1;
            this.NrKonta1 = miejscePrzychodu.NrKonta1;
            this.Email1 = miejscePrzychodu.Email1;
            this.FAX11 = miejscePrzychodu.FAX11;
            this.FAX21 = miejscePrzychodu.FAX21;
            this.Gmina1 = miejscePrzychodu.Gmina1;
            this.KodPocztowy1 = miejscePrzychodu.KodPocztowy1;
            this.Komentarz1 = miejscePrzychodu.Komentarz1;
            this.Kraj1 = miejscePrzychodu.Kraj1;
            this.Miejscowosc1 = miejscePrzychodu.Miejscowosc1;
            this.NIP1 = miejscePrzychodu.NIP1;
            this.NrDomu1 = miejscePrzychodu.NrDomu1;
            this.NrLokalu1 = miejscePrzychodu.NrLokalu1;
            this.REGON1 = miejscePrzychodu.REGON1;
            this.Powiat1 = miejscePrzychodu.Powiat1;
            this.StronaWWW1 = miejscePrzychodu.StronaWWW1;
            this.Telefon11 = miejscePrzychodu.Telefon11;
            this.Telefon1Wewnetrzny1 = miejscePrzychodu.Telefon1Wewnetrzny1;
            this.Telefon21 = miejscePrzychodu.Telefon21;
            this.Telefon2Wewnetrzny1 = miejscePrzychodu.Telefon2Wewnetrzny1;
            this.Ulica1 = miejscePrzychodu.Ulica1;
            this.Wojewodztwo1 = miejscePrzychodu.Wojewodztwo1;

            this.Email2 = miejscePrzychodu.Email2;
            this.FAX12 = miejscePrzychodu.FAX12;
            this.FAX22 = miejscePrzychodu.FAX22;
            this.Gmina2 = miejscePrzychodu.Gmina2;
            this.Telefon12 = miejscePrzychodu.Telefon12;
            this.Telefon1Wewnetrzny2 = miejscePrzychodu.Telefon1Wewnetrzny2;
            this.Telefon22 = miejscePrzychodu.Telefon22;
            this.Telefon2Wewnetrzny2 = miejscePrzychodu.Telefon2Wewnetrzny2;
            this.Ulica2 = miejscePrzychodu.Ulica2;
            this.Wojewodztwo2 = miejscePrzychodu.Wojewodztwo2;
            this.KodPocztowy2 = miejscePrzychodu.KodPocztowy2;
            this.Kraj2 = miejscePrzychodu.Kraj2;
            this.Miejscowosc2 = miejscePrzychodu.Miejscowosc2;
            this.NrDomu2 = miejscePrzychodu.NrDomu2;
            this.NrLokalu2 = miejscePrzychodu.NrLokalu2;
            this.Powiat2 = miejscePrzychodu.Powiat2;
            this.StronaWWW2 = miejscePrzychodu.StronaWWW2;

            // The nullable numeric columns pass through unchanged, so null stays null and 0 stays
            // 0.
            this.KolumnaFloat1 = miejscePrzychodu.KolumnaFloat1;
            this.KolumnaFloat2 = miejscePrzychodu.KolumnaFloat2;
            this.KolumnaFloat3 = miejscePrzychodu.KolumnaFloat3;
            this.KolumnaFloat4 = miejscePrzychodu.KolumnaFloat4;
            this.KolumnaFloat5 = miejscePrzychodu.KolumnaFloat5;
            this.KolumnaFloat6 = miejscePrzychodu.KolumnaFloat6;
            this.KolumnaFloat7 = miejscePrzychodu.KolumnaFloat7;
            this.KolumnaFloat8 = miejscePrzychodu.KolumnaFloat8;
            this.KolumnaFloat9 = miejscePrzychodu.KolumnaFloat9;
            this.KolumnaFloat10 = miejscePrzychodu.KolumnaFloat10;

            // The text columns are copied as they are, and nothing here trims or changes them.
            this.KolumnaString1 = miejscePrzychodu.KolumnaString1;
            this.KolumnaString2 = miejscePrzychodu.KolumnaString2;
            this.KolumnaString3 = miejscePrzychodu.KolumnaString3;
            this.KolumnaString4 = miejscePrzychodu.KolumnaString4;
            this.KolumnaString5 = miejscePrzychodu.KolumnaString5;
            this.KolumnaString6 = miejscePrzychodu.KolumnaString6;
            this.KolumnaString7 = miejscePrzychodu.KolumnaString7;
            this.KolumnaString8 = miejscePrzychodu.KolumnaString8;
            this.KolumnaString9 = miejscePrzychodu.KolumnaString9;
            this.KolumnaString10 = miejscePrzychodu.KolumnaString10;

            // The modification date is copied as stored in the entity. Nothing here updates it.
            this.DataModyfikacji = miejscePrzychodu.DataModyfikacji;
            
            // The group is matched by its local integer key, and only its GUID is kept in
            // IdGrupaOsob.
            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == miejscePrzychodu.IdGrupaOsob);
            this.IdGrupaOsob = grupaOsob.GUID;
        }
        
        /// <summary>
        /// Every copied field goes back under the same name into a new MiejscePrzychodu, with Id as
        /// its GUID. IdGrupaOsob is always the logged-in user's group, whatever group GUID the
        /// record carries.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.GUID == this.IdGrupaOsob);

            return new MiejscePrzychodu()
            {
                GUID = this.Id,

                DataDodania = this.DataDodania,
                Nazwa = this.Nazwa,
                Bank1 = this.Bank1,
                NrKonta1 = this.NrKonta1,
                Email1 = this.Email1,
                FAX11 = this.FAX11,
                FAX21 = this.FAX21,
                Gmina1 = this.Gmina1,
                KodPocztowy1 = this.KodPocztowy1,
                Komentarz1 = this.Komentarz1,
                Kraj1 = this.Kraj1,
                Miejscowosc1 = this.Miejscowosc1,
                NIP1 = this.NIP1,
                NrDomu1 = this.NrDomu1,
                NrLokalu1 = this.NrLokalu1,
                REGON1 = this.REGON1,
                Powiat1 = this.Powiat1,
                StronaWWW1 = this.StronaWWW1,
                Telefon11 = this.Telefon11,
                Telefon1Wewnetrzny1 = this.Telefon1Wewnetrzny1,
                Telefon21 = this.Telefon21,
                Telefon2Wewnetrzny1 = this.Telefon2Wewnetrzny1,
                Ulica1 = this.Ulica1,
                Wojewodztwo1 = this.Wojewodztwo1,
                Email2 = this.Email2,
                FAX12 = this.FAX12,
                FAX22 = this.FAX22,
                Gmina2 = this.Gmina2,
                Telefon12 = this.Telefon12,
                Telefon1Wewnetrzny2 = this.Telefon1Wewnetrzny2,
                Telefon22 = this.Telefon22,
                Telefon2Wewnetrzny2 = this.Telefon2Wewnetrzny2,
                Ulica2 = this.Ulica2,
                Wojewodztwo2 = this.Wojewodztwo2,
                KodPocztowy2 = this.KodPocztowy2,
                Kraj2 = this.Kraj2,
                Miejscowosc2 = this.Miejscowosc2,
                NrDomu2 = this.NrDomu2,
                NrLokalu2 = this.NrLokalu2,
                Powiat2 = this.Powiat2,
                StronaWWW2 = this.StronaWWW2,

                KolumnaFloat1 = this.KolumnaFloat1,
                KolumnaFloat2 = this.KolumnaFloat2,
                KolumnaFloat3 = this.KolumnaFloat3,
                KolumnaFloat4 = this.KolumnaFloat4,
                KolumnaFloat5 = this.KolumnaFloat5,
                KolumnaFloat6 = this.KolumnaFloat6,
                KolumnaFloat7 = this.KolumnaFloat7,
                KolumnaFloat8 = this.KolumnaFloat8,
                KolumnaFloat9 = this.KolumnaFloat9,
                KolumnaFloat10 = this.KolumnaFloat10,

                KolumnaString1 = this.KolumnaString1,
                KolumnaString2 = this.KolumnaString2,
                KolumnaString3 = this.KolumnaString3,
                KolumnaString4 = this.KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaString6 = this.KolumnaString6,
                KolumnaString7 = this.KolumnaString7,
                KolumnaString8 = this.KolumnaString8,
                KolumnaString9 = this.KolumnaString9,
                KolumnaString10 = this.KolumnaString10,

                DataModyfikacji = this.DataModyfikacji,

                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
            };
        }

        /// <summary>
        /// This delegates to the base class's generic helper. Properties with short JSON keys are
        /// matched by those keys, such as KF1 or KS3.
        /// </summary>
        public static MiejscePrzychoduSync FromJson(String json)
        {
            return DeserializeFromJson<MiejscePrzychoduSync>(json);
        }
    }
}
