/*
 * Converts a property-insurance record between its database entity and a JSON form used for
 * synchronization. The constructor takes the stored entity plus the in-memory data of the main
 * window view. It copies the plain fields and replaces the integer keys of the linked property,
 * person and expense with their GUIDs, so the serialized form refers to linked records by GUID.
 * Encja runs the other way: it resolves those GUIDs against the same view data and builds a view
 * entity with local integer keys and joined names. FromJson restores an instance from text, after
 * which Encja can turn it back into an entity.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class NieruchomoscUbezpieczenieSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.NieruchomoscUbezpieczenie;

        public override string OpisEncji
        {
            get
            {
                if (!string.IsNullOrEmpty(NumerPolisy))
                {
                    // Returns a template rather than final text: {0} and {1} stay in the string as
                    // literal placeholders, and the insurer and policy number are concatenated
                    // between them with an HTML line break. For insurer X and policy P1 the result
                    // is {0} 'X'<br>{1}: 'P1'.
                    return "{0} '" + Ubezpieczyciel + "'<br>{1}: '" + NumerPolisy + "'";
                }
                // With a null or empty policy number, the second line and the {1} placeholder are
                // left out.
                return "{0} '" + Ubezpieczyciel + "'";
            }
        }

        public string                           IdNieruchomosc                     { get; set; }
        /// <summary>
        /// Names marked JsonIgnore are neither written to nor read from JSON. Only the entity
        /// constructor fills them, so after FromJson they stay null.
        /// </summary>
        [JsonIgnore] public string              NazwaNieruchomosc                  { get; set; }
        public string                           IdOsoba                            { get; set; }
        [JsonIgnore] public string              NazwaOsoby                         { get; set; }
        public string                           IdWydatek                          { get; set; }
    
        public DateTime                         DataDodania                        { get; set; }
        public DateTime?                        DataOd                             { get; set; }
        public DateTime?                        DataDo                             { get; set; }
        public bool                             WykluczZAnaliz                     { get; set; }
        public bool                             UbezpieczeniePlanowane             { get; set; }
        public string                           NumerPolisy                        { get; set; }
        public string                           Ubezpieczyciel                     { get; set; }
        public string                           ZakresUbezpieczenia                { get; set; }
        public string                           Komentarz                          { get; set; }
        /// <summary>
        /// Serialized under the key PowiadamiajGdyKoniec, so JSON must use that key and not the
        /// property name.
        /// </summary>
        [JsonProperty("PowiadamiajGdyKoniec")]  public bool                     InformujGdyKoniec                  { get; set; }
        public string                           Zalaczniki                         { get; set; }
        /// <summary>
        /// The extra columns use the short JSON keys KS1-KS5 and KF1-KF5. Renaming the C#
        /// properties leaves the JSON unchanged, but values stored under changed keys would no
        /// longer be read back.
        /// </summary>
        [JsonProperty("KS1")]                   public string                   KolumnaString1                     { get; set; }
        [JsonProperty("KS2")]                   public string                   KolumnaString2                     { get; set; }
        [JsonProperty("KS3")]                   public string                   KolumnaString3                     { get; set; }
        [JsonProperty("KS4")]                   public string                   KolumnaString4                     { get; set; }
        [JsonProperty("KS5")]                   public string                   KolumnaString5                     { get; set; }
        [JsonProperty("KF1")]                   public decimal?                 KolumnaFloat1                      { get; set; }
        [JsonProperty("KF2")]                   public decimal?                 KolumnaFloat2                      { get; set; }
        [JsonProperty("KF3")]                   public decimal?                 KolumnaFloat3                      { get; set; }
        [JsonProperty("KF4")]                   public decimal?                 KolumnaFloat4                      { get; set; }
        [JsonProperty("KF5")]                   public decimal?                 KolumnaFloat5                      { get; set; }


        public NieruchomoscUbezpieczenieSync()
        {
        }

        /// <summary>
        /// Expects a matching property and person in wszystkieDane, because their lookup results
        /// are dereferenced without a null check. A missing expense only leaves IdWydatek null.
        /// </summary>
        public NieruchomoscUbezpieczenieSync(DAL.Encje.NieruchomoscUbezpieczenie ubezpieczenie,
                                             IOknoGlowneView                     wszystkieDane) : this()
        {
            // Id takes the entity's GUID, and Encja writes it back as GUID, so a round trip keeps
            // the record's identity.
            Id                        = ubezpieczenie.GUID; 
            DataDodania               = ubezpieczenie.DataDodania;              
            DataOd                    = ubezpieczenie.DataOd;                   
            DataDo                    = ubezpieczenie.DataDo;                   
            WykluczZAnaliz            = ubezpieczenie.WykluczZAnaliz;           
            UbezpieczeniePlanowane    = ubezpieczenie.UbezpieczeniePlanowane;   
            NumerPolisy               = ubezpieczenie.NumerPolisy;              
            Ubezpieczyciel            = ubezpieczenie.Ubezpieczyciel;           
            ZakresUbezpieczenia       = ubezpieczenie.ZakresUbezpieczenia;      
            Komentarz                 = ubezpieczenie.Komentarz;                
            InformujGdyKoniec         = ubezpieczenie.InformujGdyKoniec;        
            Zalaczniki                = ubezpieczenie.Zalaczniki;               
            KolumnaString1            = ubezpieczenie.KolumnaString1;           
            KolumnaString2            = ubezpieczenie.KolumnaString2;           
            KolumnaString3            = ubezpieczenie.KolumnaString3;           
            KolumnaString4            = ubezpieczenie.KolumnaString4;           
            KolumnaString5            = ubezpieczenie.KolumnaString5;           
            KolumnaFloat1             = ubezpieczenie.KolumnaFloat1;            
            KolumnaFloat2             = ubezpieczenie.KolumnaFloat2;            
            KolumnaFloat3             = ubezpieczenie.KolumnaFloat3;            
            KolumnaFloat4             = ubezpieczenie.KolumnaFloat4;            
            KolumnaFloat5             = ubezpieczenie.KolumnaFloat5;            
            DataModyfikacji           = ubezpieczenie.DataModyfikacji;
            
            // Translates the local integer key of the property into its GUID and keeps its display
            // name for local use.
            var nieruchomosc = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == ubezpieczenie.IdNieruchomosc);
            this.IdNieruchomosc           = nieruchomosc.GUID;
            this.NazwaNieruchomosc        = nieruchomosc.NazwaWyswietlana;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == ubezpieczenie.IdOsoba);
            this.IdOsoba                  = osoba.GUID;
            this.NazwaOsoby               = osoba.NazwaWyswietlana;
            
            // The expense link is optional: no match, or no expense at all, yields a null
            // IdWydatek through the null-conditional access.
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == ubezpieczenie.IdWydatek);
            this.IdWydatek                = wydatek?.GUID;

        }



        /// <summary>
        /// Reverses the constructor's key translation. Each GUID is looked up in wszystkieDane and
        /// replaced by the local integer key, and the result is a vNieruchomoscUbezpieczenie
        /// carrying joined fields such as names, property settings and expense amount.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var nieruchomosc = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.GUID == IdNieruchomosc);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == IdWydatek);

            
            // Fallbacks apply when a GUID has no match. The property key becomes -1 with a null
            // name and settings, the person falls back to the logged-in user, and the expense
            // fields become null. IdGrupaOsob always comes from the logged-in user.
            return new DAL.Encje.vNieruchomoscUbezpieczenie
            {
                GUID = this.Id,
                DataDodania = this.DataDodania,
                DataOd = this.DataOd,
                DataDo = this.DataDo,
                WykluczZAnaliz = this.WykluczZAnaliz,
                UbezpieczeniePlanowane = this.UbezpieczeniePlanowane,
                NumerPolisy = this.NumerPolisy,
                Ubezpieczyciel = this.Ubezpieczyciel,
                ZakresUbezpieczenia = this.ZakresUbezpieczenia,
                Komentarz = this.Komentarz,
                InformujGdyKoniec = this.InformujGdyKoniec,
                Zalaczniki = this.Zalaczniki,
                KolumnaString1 = this.KolumnaString1,
                KolumnaString2 = this.KolumnaString2,
                KolumnaString3 = this.KolumnaString3,
                KolumnaString4 = this.KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaFloat1 = this.KolumnaFloat1,
                KolumnaFloat2 = this.KolumnaFloat2,
                KolumnaFloat3 = this.KolumnaFloat3,
                KolumnaFloat4 = this.KolumnaFloat4,
                KolumnaFloat5 = this.KolumnaFloat5,
                DataModyfikacji = this.DataModyfikacji,

                IdNieruchomosc = nieruchomosc?.IdNieruchomosc ?? -1,
                NazwaNieruchomosci = nieruchomosc?.Nazwa,
                UstawieniaNieruchomosciZserializowane = nieruchomosc?.UstawieniaNieruchomosciZserializowane,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdWydatek = wydatek?.IdWydatek,
                WydatekDataDodania = wydatek?.DataDodania,
                WydatekKwota = wydatek?.Kwota,
                WydatekWalutaNazwaKultury = wydatek?.NazwaKultury,
                WydatekWalutaSkrot = wydatek?.WalutaSkrot
            };
        }

        /// <summary>
        /// Hides the base FromJson with new so callers get this concrete type and can call Encja on
        /// it. The JsonIgnore names are not restored.
        /// </summary>
        new public static NieruchomoscUbezpieczenieSync FromJson(string json)
        { 
            return DeserializeFromJson<NieruchomoscUbezpieczenieSync>(json);            
        }
    }
}
