/*
 * Converts a property repair record between its local database form and a JSON form used for
 * synchronization. The constructor builds the sync form from a NieruchomoscRemont. It replaces the
 * local keys of the property, person, expense and follow-up repair with the GUIDs of the matching
 * rows found in the IOknoGlowneView collections. Encja does the reverse lookup by GUID and builds
 * a vNieruchomoscRemont, and FromJson restores an instance from JSON text. Both directions resolve
 * every reference through those collections, so they must already be loaded.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
// ReSharper disable InconsistentNaming

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class NieruchomoscRemontSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.NieruchomoscRemont;
        /// <summary>
        /// Returns a format pattern, not finished text: {0}, and {1} when a contractor is present,
        /// stay as placeholders. Example: OpisRemontu "Dach" with empty or null Wykonawca gives
        /// "{0} 'Dach'"; with Wykonawca "ABC" it gives "{0} 'Dach'&lt;br&gt;{1}: 'ABC'".
        /// </summary>
        public override string OpisEncji => string.IsNullOrEmpty(this.Wykonawca)
            ? "{0} '" + OpisRemontu + "'"
            : "{0} '" + OpisRemontu + "'<br>{1}: '" + Wykonawca + "'";

        /// <summary>
        /// Holds the property's GUID, not its local key; the constructor and Encja translate
        /// between the two.
        /// </summary>
        public string IdNieruchomosc { get; set; }
        /// <summary>
        /// Display names marked JsonIgnore exist only in memory. They are filled by the mapping
        /// constructor and stay null on an instance built by FromJson.
        /// </summary>
        [JsonIgnore]
        public string NazwaNieruchomosc { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        /// <summary>
        /// Null when the repair links no expense or no row in vWydatki has its key.
        /// </summary>
        public string IdWydatek { get; set; }
        public DateTime DataDodania { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool RemontZakonczony { get; set; }
        public bool RemontPlanowany { get; set; }
        public string OpisRemontu { get; set; }
        public string Wykonawca { get; set; }
        public string Zalaczniki { get; set; }
        public DateTime? DataPrzypomnienia { get; set; }
        /// <summary>
        /// GUID of the repair that follows this one, or null when none is linked or found.
        /// </summary>
        public string IdNastepnyWykonanyRemont { get; set; }
        /// <summary>
        /// The extra columns are written under the short JSON keys KS1–KS5 and KF1–KF5, so JSON
        /// exchanged with this class must use those keys rather than the property names.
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



        public NieruchomoscRemontSync() : base() { }
        /// <summary>
        /// Copies the plain values one to one, then swaps each local key for a GUID by looking up
        /// the matching row. The property and person GUIDs and names are taken from the found rows.
        /// The expense and next-repair GUIDs use ?. and become null when no row matches.
        /// </summary>
        public NieruchomoscRemontSync(NieruchomoscRemont remont, IOknoGlowneView wszystkieDane) : this()
        {
            Id = remont.GUID;
            DataDodania = remont.DataDodania;
            WykluczZAnaliz = remont.WykluczZAnaliz;
            RemontZakonczony = remont.RemontZakonczony;
            RemontPlanowany = remont.RemontPlanowany;
            OpisRemontu = remont.OpisRemontu;
            Wykonawca = remont.Wykonawca;
            Zalaczniki = remont.Zalaczniki;
            DataPrzypomnienia = remont.DataPrzypomnienia;
            KolumnaString1 = remont.KolumnaString1;
            KolumnaString2 = remont.KolumnaString2;
            KolumnaString3 = remont.KolumnaString3;
            KolumnaString4 = remont.KolumnaString4;
            KolumnaString5 = remont.KolumnaString5;
            KolumnaFloat1 = remont.KolumnaFloat1;
            KolumnaFloat2 = remont.KolumnaFloat2;
            KolumnaFloat3 = remont.KolumnaFloat3;
            KolumnaFloat4 = remont.KolumnaFloat4;
            KolumnaFloat5 = remont.KolumnaFloat5;
            DataModyfikacji = remont.DataModyfikacji;

            var nieruchomosc = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == remont.IdNieruchomosc);
            IdNieruchomosc = nieruchomosc.GUID;
            NazwaNieruchomosc = nieruchomosc.NazwaWyswietlana;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == remont.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == remont.IdWydatek);
            IdWydatek = wydatek?.GUID;

            var nastepny = wszystkieDane.NieruchomosciRemonty.FirstOrDefault(f => f.IdRemont == remont.IdNastepnyWykonanyRemont);
            IdNastepnyWykonanyRemont = nastepny?.GUID;
        }

        /// <summary>
        /// Rebuilds a view entity by resolving each GUID back to a local row. An unknown property
        /// gives IdNieruchomosc -1 with null name and settings, and an unknown person is replaced
        /// by the logged-in user's IdOsoba and display name. The person group always comes from the
        /// logged-in user, and an unknown expense leaves every expense field null.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var nieruchomosc = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.GUID == this.IdNieruchomosc);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdWydatek);
            var nastepnyRemont = wszystkieDane.NieruchomosciRemonty.FirstOrDefault(f => f.GUID == this.IdNastepnyWykonanyRemont);

            return new vNieruchomoscRemont
            {
                GUID = Id,
                DataDodania = DataDodania,
                WykluczZAnaliz = WykluczZAnaliz,
                RemontZakonczony = RemontZakonczony,
                RemontPlanowany = RemontPlanowany,
                OpisRemontu = OpisRemontu,
                Wykonawca = Wykonawca,
                Zalaczniki = Zalaczniki,
                DataPrzypomnienia = DataPrzypomnienia,
                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaString4 = KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                KolumnaFloat4 = KolumnaFloat4,
                KolumnaFloat5 = KolumnaFloat5,

                DataModyfikacji = DataModyfikacji,

                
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
                WydatekWalutaSkrot = wydatek?.WalutaSkrot,

                IdNastepnyWykonanyRemont = nastepnyRemont?.IdRemont,
            };
        }


        /// <summary>
        /// Hides the base FromJson with new so callers receive the concrete type; the generic
        /// deserializer's result is cast back to NieruchomoscRemontSync.
        /// </summary>
        public static new NieruchomoscRemontSync FromJson(string json)
        {
            return (NieruchomoscRemontSync)DeserializeFromJson<NieruchomoscRemontSync>(json);
        }
    }
}
