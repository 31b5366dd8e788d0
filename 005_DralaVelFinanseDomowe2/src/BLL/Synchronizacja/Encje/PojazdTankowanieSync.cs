/*
 * Converts a refuelling record between its local data-layer form and a GUID-keyed form that is
 * serialized to JSON for synchronization. The constructor copies the scalar fields from a
 * PojazdTankowanie. It also swaps the record's local integer keys for GUIDs of the vehicle, the
 * person and up to three expenses, found in the lists held by the IOknoGlowneView passed in.
 * FromJson restores an instance from serialized text. Encja then runs the reverse lookups against
 * a data set to build a vPojazdTankowanie with local keys and expense details filled in.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// Id and DataModyfikacji come from EncjaBazowa; the constructor sets both and Encja reads them
    /// back.
    /// </summary>
    public class PojazdTankowanieSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.PojazdTankowanie;
        /// <summary>
        /// A composite format template with a single placeholder; unlike the insurance record, no
        /// value from this refuelling record is built into it.
        /// </summary>
        public override string OpisEncji => "{0}";

        #region Właściwości

        // Klucze obce:
        public string IdPojazd { get; set; }
        /// <summary>
        /// The names are filled only by the constructor and are left out of the JSON, so they are
        /// null after FromJson; Encja takes names from its own lookups instead.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string NazwaPojazdu { get; set; }
        public string IdOsoba { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string NazwaOsoby { get; set; }

        // Właściwości encji:
        public int? RodzajPaliwa { get; set; }
        public decimal? Przebieg { get; set; }
        /// <summary>
        /// Expense GUIDs stay null when the local record has no matching expense, because the
        /// constructor reads them through null-conditional access.
        /// </summary>
        public string IdWydatek1 { get; set; }
        public string IdWydatek2 { get; set; }
        public string IdWydatek3 { get; set; }
        public DateTime DataDodania { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public string Komentarz { get; set; }

        public string StacjaPaliw { get; set; }
        /// <summary>
        /// Enum values travel as nullable ints, so the JSON holds numbers; the constructor casts
        /// enum to int and Encja casts back, keeping null as null.
        /// </summary>
        public int? RodzajTankowania1 { get; set; }
        public int? RodzajTankowania2 { get; set; }
        public int? RodzajTankowania3 { get; set; }
        /// <summary>
        /// Fields indexed 1 to 3 are copied index by index in both directions, so an empty slot 2
        /// leaves slot 3 in place.
        /// </summary>
        public decimal? Tankowanie1 { get; set; }
        public decimal? Tankowanie2 { get; set; }
        public decimal? Tankowanie3 { get; set; }
        public decimal? CenaPaliwa1 { get; set; }
        public decimal? CenaPaliwa2 { get; set; }
        public decimal? CenaPaliwa3 { get; set; }

        /// <summary>
        /// These extra columns are written and read under the short keys KS1 to KS5 and KF1 to KF5
        /// rather than their property names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KS1")]
        public string KolumnaString1 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS2")]
        public string KolumnaString2 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS3")]
        public string KolumnaString3 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS4")]
        public string KolumnaString4 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS5")]
        public string KolumnaString5 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF1")]
        public decimal? KolumnaFloat1 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF2")]
        public decimal? KolumnaFloat2 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF3")]
        public decimal? KolumnaFloat3 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF4")]
        public decimal? KolumnaFloat4 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF5")]
        public decimal? KolumnaFloat5 { get; set; }

        #endregion // Właściwości

        #region Konstruktory

        /// <summary>
        /// Konstruktor dla deserializacji.
        /// </summary>
        public PojazdTankowanieSync()
        {
        }

        /// <summary>
        /// Requires the record's vehicle and person to be present in wszystkieDane.Pojazdy and
        /// wszystkieDane.Osoby, because the object found is dereferenced directly; any of the three
        /// expenses may be absent.
        /// </summary>
        public PojazdTankowanieSync(DAL.Encje.PojazdTankowanie tankowanie, IOknoGlowneView wszystkieDane)
            : this()
        {
            Id = tankowanie.GUID;
            RodzajPaliwa = (int?)tankowanie.RodzajPaliwa;
            Przebieg = tankowanie.Przebieg;
            DataDodania = tankowanie.DataDodania;
            WykluczZAnaliz = tankowanie.WykluczZAnaliz;
            Komentarz = tankowanie.Komentarz;
            StacjaPaliw = tankowanie.StacjaPaliw;

            RodzajTankowania1 = (int?)tankowanie.RodzajTankowania1;
            RodzajTankowania2 = (int?)tankowanie.RodzajTankowania2;
            RodzajTankowania3 = (int?)tankowanie.RodzajTankowania3;

            Tankowanie1 = tankowanie.Tankowanie1;
            Tankowanie2 = tankowanie.Tankowanie2;
            Tankowanie3 = tankowanie.Tankowanie3;
            CenaPaliwa1 = tankowanie.CenaPaliwa1;
            CenaPaliwa2 = tankowanie.CenaPaliwa2;
            CenaPaliwa3 = tankowanie.CenaPaliwa3;
            KolumnaString1 = tankowanie.KolumnaString1;
            KolumnaString2 = tankowanie.KolumnaString2;
            KolumnaString3 = tankowanie.KolumnaString3;
            KolumnaString4 = tankowanie.KolumnaString4;
            KolumnaString5 = tankowanie.KolumnaString5;
            KolumnaFloat1 = tankowanie.KolumnaFloat1;
            KolumnaFloat2 = tankowanie.KolumnaFloat2;
            KolumnaFloat3 = tankowanie.KolumnaFloat3;
            KolumnaFloat4 = tankowanie.KolumnaFloat4;
            KolumnaFloat5 = tankowanie.KolumnaFloat5;
            // The modification date is carried over unchanged so that both sides see the same
            // value.
            DataModyfikacji = tankowanie.DataModyfikacji;

            // The lookup matches on the local integer key to get the GUID that Encja later matches
            // on.
            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.IdPojazd == tankowanie.IdPojazd);
            IdPojazd = pojazd.GUID;
            NazwaPojazdu = pojazd.Nazwa;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == tankowanie.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            // Each expense key is looked up on its own; a key with no row in vWydatki gives null
            // here and a null GUID below.
            var wydatek1 = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == tankowanie.IdWydatek1);
            var wydatek2 = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == tankowanie.IdWydatek2);
            var wydatek3 = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == tankowanie.IdWydatek3);

            IdWydatek1 = wydatek1?.GUID;
            IdWydatek2 = wydatek2?.GUID;
            IdWydatek3 = wydatek3?.GUID;
        }

        /// <summary>
        /// Resolves the GUIDs against the given data set and denormalizes vehicle, person and
        /// expense details into the view object. An unmatched GUID does not throw. An unknown
        /// vehicle gives IdPojazd -1 and null name and settings. An unknown person falls back to
        /// the logged-in user. An unknown expense leaves all five of its fields null.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.GUID == this.IdPojazd);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var wydatek1 = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdWydatek1);
            var wydatek2 = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdWydatek2);
            var wydatek3 = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdWydatek3);

            // IdGrupaOsob is taken from the logged-in user whichever person matches. For example,
            // if IdOsoba holds a GUID missing from Osoby, both IdOsoba and OsobaNazwaWyswietlana
            // take the logged-in user's values.
            return new vPojazdTankowanie()
            {
                GUID = this.Id,
                RodzajPaliwa = (RodzajPaliwa?)this.RodzajPaliwa,
                Przebieg = this.Przebieg,
                DataDodania = this.DataDodania,
                WykluczZAnaliz = this.WykluczZAnaliz,
                Komentarz = this.Komentarz,
                StacjaPaliw = this.StacjaPaliw,

                RodzajTankowania1 = (RodzajTankowania?)this.RodzajTankowania1,
                RodzajTankowania2 = (RodzajTankowania?)this.RodzajTankowania2,
                RodzajTankowania3 = (RodzajTankowania?)this.RodzajTankowania3,

                Tankowanie1 = this.Tankowanie1,
                Tankowanie2 = this.Tankowanie2,
                Tankowanie3 = this.Tankowanie3,
                CenaPaliwa1 = this.CenaPaliwa1,
                CenaPaliwa2 = this.CenaPaliwa2,
                CenaPaliwa3 = this.CenaPaliwa3,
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

                IdPojazd = pojazd?.IdPojazd ?? -1,
                NazwaPojazdu = pojazd?.Nazwa,

                UstawieniaPojazduZserializowane = pojazd?.UstawieniaPojazduZserializowane,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdWydatek1 = wydatek1?.IdWydatek,
                Wydatek1DataDodania = wydatek1?.DataDodania,
                Wydatek1Kwota = wydatek1?.Kwota,
                Wydatek1WalutaNazwaKultury = wydatek1?.NazwaKultury,
                Wydatek1WalutaSkrot = wydatek1?.WalutaSkrot,

                IdWydatek2 = wydatek2?.IdWydatek,
                Wydatek2DataDodania = wydatek2?.DataDodania,
                Wydatek2Kwota = wydatek2?.Kwota,
                Wydatek2WalutaNazwaKultury = wydatek2?.NazwaKultury,
                Wydatek2WalutaSkrot = wydatek2?.WalutaSkrot,

                IdWydatek3 = wydatek3?.IdWydatek,
                Wydatek3DataDodania = wydatek3?.DataDodania,
                Wydatek3Kwota = wydatek3?.Kwota,
                Wydatek3WalutaNazwaKultury = wydatek3?.NazwaKultury,
                Wydatek3WalutaSkrot = wydatek3?.WalutaSkrot
            };
        }

        #endregion // Konstruktory

        #region Metody

        /// <summary>
        /// The static method is hidden with new so that it returns this type; a call written as
        /// EncjaBazowa.FromJson still reaches the base member.
        /// </summary>
        public static new PojazdTankowanieSync FromJson(string json) => EncjaBazowa.DeserializeFromJson<PojazdTankowanieSync>(json);

        #endregion // Metody
    }
}
