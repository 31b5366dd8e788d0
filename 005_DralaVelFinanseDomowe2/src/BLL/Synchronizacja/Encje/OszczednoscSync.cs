/*
 * Moves one Oszczednosc record between its local database entity and a JSON form used for
 * synchronization. The constructor copies the entity's fields and replaces each local integer
 * foreign key with the GUID of the matching row in the collections that IOknoGlowneView exposes.
 * Encja does the reverse: it finds the rows by GUID and takes their local integer ids. FromJson
 * rebuilds an instance from JSON text. Both directions depend on the view's collections already
 * holding the related groups, standing orders and Oszczednosc rows, because every reference is
 * resolved through them.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{

    public class OszczednoscSync : EncjaBazowa
    {
        /// <summary>
        /// Reports the entity kind from the enum, so code that handles EncjaBazowa can tell this
        /// type apart without a type check.
        /// </summary>
        public override TypEncji TypEncji => TypEncji.Oszczednosc;
        /// <summary>
        /// Returns a format string whose {0} placeholder is left for the caller to fill. For
        /// example, Nazwa "Konto" gives "{0} 'Konto'". Nazwa is read on each access, so a later
        /// rename shows up here.
        /// </summary>
        public override string OpisEncji => "{0} '" + this.Nazwa + "'";

        /// <summary>
        /// Holds a GUID rather than the local integer id. The constructor fills it, but Encja does
        /// not read it back.
        /// </summary>
        public string IdGrupaOsob { get; set; }
        public int IdWaluta { get; set; }
        public string Nazwa { get; set; }
        public DateTime DataDodania { get; set; }
        public bool MozliwoscZaplaty { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool Domyslna { get; set; }
        public string Komentarz { get; set; }

        public Boolean Aktywna { get; set; }
        public String Zalacznik { get; set; }
        public DateTime? DataOtwarcia { get; set; }
        public DateTime? DataZamkniecia { get; set; }

        public String NazwaGrupy { get; set; }

        /// <summary>
        /// The JSON key is "MZZ", not the property name. Any other reader or writer of this JSON
        /// must use that key.
        /// </summary>
        [JsonProperty("MZZ")]
        public Nullable<DateTime> MozliwoscZaplatyZablokowanaDo { get; set; }

        /// <summary>
        /// Serialized under the key "TypOszczednosci" as a plain int. The constructor casts the
        /// enum to int and Encja casts it back without a range check, so an unknown number becomes
        /// an undefined enum value.
        /// </summary>
        [JsonProperty("TypOszczednosci")]
        public int TypZasobuFinansowego { get; set; }

        /// <summary>
        /// The short keys KS1–KS6 and KF1–KF15 map the generic string and decimal columns one to
        /// one, in the same order as the entity's columns.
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
        [JsonProperty("KF11")]
        public Decimal? KolumnaFloat11 { get; set; }
        [JsonProperty("KF12")]
        public Decimal? KolumnaFloat12 { get; set; }
        [JsonProperty("KF13")]
        public Decimal? KolumnaFloat13 { get; set; }
        [JsonProperty("KF14")]
        public Decimal? KolumnaFloat14 { get; set; }
        [JsonProperty("KF15")]
        public Decimal? KolumnaFloat15 { get; set; }
        /// <summary>
        /// These four hold standing-order GUIDs, not local ids. Each is null when the constructor
        /// found no matching row.
        /// </summary>
        [JsonProperty("ZSW1")]
        public String IdZlecenieStaleWydatkow1 { get; set; }
        [JsonProperty("ZSW2")]
        public String IdZlecenieStaleWydatkow2 { get; set; }
        [JsonProperty("ZSP1")]
        public String IdZlecenieStalePrzychodow1 { get; set; }
        [JsonProperty("ZSP2")]
        public String IdZlecenieStalePrzychodow2 { get; set; }
        /// <summary>
        /// GUID of the parent Oszczednosc, or null when no row in Oszczednosci matches the entity's
        /// parent id.
        /// </summary>
        [JsonProperty("IdNadrzedna")]
        public String IdOszczednoscNadrzedna { get; set; }
        public OszczednoscSync() { }

        /// <summary>
        /// Builds the sync form from a local entity. Scalar fields are copied directly, and the
        /// related records are looked up in wszystkieDane so their GUIDs can travel instead of
        /// local ids.
        /// </summary>
        public OszczednoscSync(Oszczednosc oszczednosc, IOknoGlowneView wszystkieDane) : this()
        {
            // The entity's GUID becomes the sync Id, and Encja writes it back to GUID. This keeps
            // the identity stable across the round trip.
            this.Id = oszczednosc.GUID;
            this.IdWaluta = oszczednosc.IdWaluta;
            this.Nazwa = oszczednosc.Nazwa;
            this.DataDodania = oszczednosc.DataDodania;
            this.WykluczZAnaliz = oszczednosc.WykluczZAnaliz;
            this.Komentarz = oszczednosc.Komentarz;
            this.MozliwoscZaplaty = oszczednosc.MozliwoscZaplaty;
            this.Domyslna = oszczednosc.Domyslna;
            this.MozliwoscZaplatyZablokowanaDo = oszczednosc.MozliwoscZaplatyZablokowanaDo;
            this.TypZasobuFinansowego = (int)oszczednosc.TypZasobuFinansowego;
            this.KolumnaString1 = oszczednosc.KolumnaString1;
            this.KolumnaString2 = oszczednosc.KolumnaString2;
            this.KolumnaString3 = oszczednosc.KolumnaString3;
            this.KolumnaString4 = oszczednosc.KolumnaString4;
            this.KolumnaString5 = oszczednosc.KolumnaString5;
            this.KolumnaString6 = oszczednosc.KolumnaString6;
            this.NazwaGrupy = oszczednosc.NazwaGrupy;
            this.KolumnaFloat1 = oszczednosc.KolumnaFloat1;
            this.KolumnaFloat2 = oszczednosc.KolumnaFloat2;
            this.KolumnaFloat3 = oszczednosc.KolumnaFloat3;
            this.KolumnaFloat4 = oszczednosc.KolumnaFloat4;
            this.KolumnaFloat5 = oszczednosc.KolumnaFloat5;
            this.KolumnaFloat6 = oszczednosc.KolumnaFloat6;
            this.KolumnaFloat7 = oszczednosc.KolumnaFloat7;
            this.KolumnaFloat8 = oszczednosc.KolumnaFloat8;
            this.KolumnaFloat9 = oszczednosc.KolumnaFloat9;
            this.KolumnaFloat10 = oszczednosc.KolumnaFloat10;
            this.KolumnaFloat11 = oszczednosc.KolumnaFloat11;
            this.KolumnaFloat12 = oszczednosc.KolumnaFloat12;
            this.KolumnaFloat13 = oszczednosc.KolumnaFloat13;
            this.KolumnaFloat14 = oszczednosc.KolumnaFloat14;
            this.KolumnaFloat15 = oszczednosc.KolumnaFloat15;
            this.Aktywna = oszczednosc.Aktywna;
            this.Zalacznik = oszczednosc.Zalacznik;
            this.DataOtwarcia = oszczednosc.DataOtwarcia;
            this.DataZamkniecia = oszczednosc.DataZamkniecia;
            // DataModyfikacji is carried over so that both sides can compare modification times of
            // the same record.
            this.DataModyfikacji = oszczednosc.DataModyfikacji;
            // The person group is a required reference. GrupaOsob.GUID is read without a null
            // check, so the entity's IdGrupaOsob must exist in GrupyOsob or this line throws.
            GrupaOsob GrupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == oszczednosc.IdGrupaOsob);
            this.IdGrupaOsob = GrupaOsob.GUID;
            // The optional links use ?. so a missing standing order leaves the GUID null instead
            // of failing. The same variable is reused for the second expense order.
            vZlecenieStaleWydatek vZlecenieStaleWydatek = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStaleWydatkow1);
            this.IdZlecenieStaleWydatkow1 = vZlecenieStaleWydatek?.GUID;
            vZlecenieStaleWydatek = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStaleWydatkow2);
            this.IdZlecenieStaleWydatkow2 = vZlecenieStaleWydatek?.GUID;
            vZlecenieStalePrzychod vZlecenieStalePrzychod = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStalePrzychodow1);
            this.IdZlecenieStalePrzychodow1 = vZlecenieStalePrzychod?.GUID;
            vZlecenieStalePrzychod = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStalePrzychodow2);
            this.IdZlecenieStalePrzychodow2 = vZlecenieStalePrzychod?.GUID;
            // The parent is searched in the view's Oszczednosci list. A parent missing from that
            // list is therefore sent as null.
            vOszczednosc vOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == oszczednosc.IdOszczednoscNadrzedna);
            this.IdOszczednoscNadrzedna = vOszczednosc?.GUID;
        }

        /// <summary>
        /// Rebuilds a local Oszczednosc from the sync form. Each GUID is translated back to a local
        /// integer id through the same collections the constructor used.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            GrupaOsob grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.GUID == this.IdGrupaOsob);
            // Each lookup matches by GUID. A GUID that is null or has no row gives a null view
            // object, and the ?. below then leaves that foreign key null.
            vZlecenieStaleWydatek vZlecenieStaleWydatek = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStaleWydatkow1);
            vZlecenieStaleWydatek vZlecenieStaleWydatek2 = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStaleWydatkow2);
            vZlecenieStalePrzychod vZlecenieStalePrzychod = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.GUID == IdZlecenieStalePrzychodow1);
            vZlecenieStalePrzychod vZlecenieStalePrzychod2 = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.GUID == IdZlecenieStalePrzychodow2);
            vOszczednosc vOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednoscNadrzedna);
            // Most fields are copied back unchanged. TypZasobuFinansowego is cast from int to the
            // enum, and the foreign keys come from the lookups above.
            return new Oszczednosc()
            {
                GUID = Id,
                IdWaluta = this.IdWaluta,
                Nazwa = this.Nazwa,
                DataDodania = this.DataDodania,
                WykluczZAnaliz = this.WykluczZAnaliz,
                Komentarz = this.Komentarz,
                MozliwoscZaplaty = this.MozliwoscZaplaty,
                Domyslna = this.Domyslna,
                MozliwoscZaplatyZablokowanaDo = this.MozliwoscZaplatyZablokowanaDo,
                TypZasobuFinansowego = (TypZasobuFinansowego)this.TypZasobuFinansowego,
                KolumnaString1 = this.KolumnaString1,
                KolumnaString2 = this.KolumnaString2,
                KolumnaString3 = this.KolumnaString3,
                KolumnaString4 = this.KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaString6 = this.KolumnaString6,
                NazwaGrupy = this.NazwaGrupy,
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
                KolumnaFloat11 = this.KolumnaFloat11,
                KolumnaFloat12 = this.KolumnaFloat12,
                KolumnaFloat13 = this.KolumnaFloat13,
                KolumnaFloat14 = this.KolumnaFloat14,
                KolumnaFloat15 = this.KolumnaFloat15,
                Aktywna = this.Aktywna,
                Zalacznik = this.Zalacznik,
                DataOtwarcia = this.DataOtwarcia,
                DataZamkniecia = this.DataZamkniecia,
                DataModyfikacji = this.DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdZlecenieStaleWydatkow1 = vZlecenieStaleWydatek?.IdZlecenieStale,
                IdZlecenieStaleWydatkow2 = vZlecenieStaleWydatek2?.IdZlecenieStale,
                IdZlecenieStalePrzychodow1 = vZlecenieStalePrzychod?.IdZlecenieStale,
                IdZlecenieStalePrzychodow2 = vZlecenieStalePrzychod2?.IdZlecenieStale,
                IdOszczednoscNadrzedna = vOszczednosc?.IdOszczednosc,
            };
        }

        /// <summary>
        /// The new modifier hides the base FromJson so that calls through OszczednoscSync return
        /// this type. A call made through an EncjaBazowa reference still binds to the base method.
        /// </summary>
        public static new OszczednoscSync FromJson(string json)
        {
            return DeserializeFromJson<OszczednoscSync>(json);
        }
    }
}
