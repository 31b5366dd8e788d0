/*
 * Carries a property's inventory item between its local database form and the JSON form used for
 * synchronization. The constructor copies a NieruchomoscInwentarz and replaces the local integer
 * keys of its linked property, person and expense with those records' GUIDs, found in the
 * IOknoGlowneView lookup lists. Encja runs the reverse path: it finds those GUIDs in the same kind
 * of lists and fills a vNieruchomoscInwentarz with local keys and display fields. FromJson
 * rebuilds an instance from JSON text, which Encja can then turn back into an entity.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class NieruchomoscInwentarzSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.NieruchomoscInwentarz;

        /// <summary>
        /// The doubled braces leave a literal {0} in the result for a later format call to fill, so
        /// for Nazwa "Sofa" the value is "{0} 'Sofa'".
        /// </summary>
        public override string OpisEncji => $"{{0}} '{Nazwa}'";
        public string IdNieruchomosc { get; set; }

        /// <summary>
        /// JsonIgnore fields such as this one are filled only by the mapping constructor for
        /// display and are left out of the JSON, so an instance made by FromJson has them null.
        /// </summary>
        [JsonIgnore] public string NazwaNieruchomosc { get; set; }
        public string IdOsoba { get; set; }

        [JsonIgnore] public string NazwaOsoby { get; set; }
        public string IdWydatek { get; set; }
        /// <summary>
        /// Currency travels as the local integer key rather than a GUID, and Encja matches it
        /// against Waluty by that key directly.
        /// </summary>
        public int? IdWaluta { get; set; }

        [JsonIgnore] public string WalutaNazwaKultury { get; set; }

        [JsonIgnore] public string WalutaSkrot { get; set; }
        public decimal? Kwota { get; set; }
        public DateTime? DataZakupu { get; set; }
        public DateTime? KoniecGwarancji { get; set; }
        public string Nazwa { get; set; }
        public string NazwaGrupy { get; set; }
        public string Komentarz { get; set; }
        /// <summary>
        /// The JSON names are KS1 to KS5 and KF1 to KF5 rather than the property names, so changing
        /// one of these attributes stops already written JSON from filling that property.
        /// </summary>
        [JsonProperty("KS1")] public string KolumnaString1 { get; set; }
        [JsonProperty("KS2")] public string KolumnaString2 { get; set; }
        [JsonProperty("KS3")] public string KolumnaString3 { get; set; }
        [JsonProperty("KS4")] public string KolumnaString4 { get; set; }
        [JsonProperty("KS5")] public string KolumnaString5 { get; set; }
        [JsonProperty("KF1")] public decimal? KolumnaFloat1 { get; set; }
        [JsonProperty("KF2")] public decimal? KolumnaFloat2 { get; set; }
        [JsonProperty("KF3")] public decimal? KolumnaFloat3 { get; set; }
        [JsonProperty("KF4")] public decimal? KolumnaFloat4 { get; set; }
        [JsonProperty("KF5")] public decimal? KolumnaFloat5 { get; set; }
        public string Zalaczniki { get; set; }
        public DateTime DataDodania { get; set; }
        /// <summary>
        /// Serialized under the name Zdjecie, and Json.NET writes a byte array as a Base64 string.
        /// </summary>
        [JsonProperty("Zdjecie")] public byte[] ZdjecieBinarnie { get; set; }
        public Boolean WykluczZAnaliz { get; set; }

        public NieruchomoscInwentarzSync()
        {
        }

        /// <summary>
        /// Precondition: wszystkieDane must hold the property and the person the item points to,
        /// because their lookup results are dereferenced without a null check. A missing expense or
        /// currency only leaves IdWydatek or the currency names null.
        /// </summary>
        public NieruchomoscInwentarzSync(NieruchomoscInwentarz inwentarz, IOknoGlowneView wszystkieDane) : this()
        {
            Id = inwentarz.GUID;
            Kwota = inwentarz.Kwota;
            DataZakupu = inwentarz.DataZakupu;
            KoniecGwarancji = inwentarz.KoniecGwarancji;
            Nazwa = inwentarz.Nazwa;
            NazwaGrupy = inwentarz.NazwaGrupy;
            Komentarz = inwentarz.Komentarz;
            KolumnaString1 = inwentarz.KolumnaString1;
            KolumnaString2 = inwentarz.KolumnaString2;
            KolumnaString3 = inwentarz.KolumnaString3;
            KolumnaString4 = inwentarz.KolumnaString4;
            KolumnaString5 = inwentarz.KolumnaString5;
            KolumnaFloat1 = inwentarz.KolumnaFloat1;
            KolumnaFloat2 = inwentarz.KolumnaFloat2;
            KolumnaFloat3 = inwentarz.KolumnaFloat3;
            KolumnaFloat4 = inwentarz.KolumnaFloat4;
            KolumnaFloat5 = inwentarz.KolumnaFloat5;
            DataDodania = inwentarz.DataDodania;
            ZdjecieBinarnie = inwentarz.ZdjecieBinarnie;
            WykluczZAnaliz = inwentarz.WykluczZAnaliz;
            IdWaluta = inwentarz.IdWaluta;
            Zalaczniki = inwentarz.Zalaczniki;
            DataModyfikacji = inwentarz.DataModyfikacji;

            var nieruch = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == inwentarz.IdNieruchomosc);
            IdNieruchomosc = nieruch.GUID;
            NazwaNieruchomosc = nieruch.NazwaWyswietlana;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == inwentarz.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == inwentarz.IdWydatek);
            IdWydatek = wydatek?.GUID;

            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == inwentarz.IdWaluta);
            WalutaNazwaKultury = waluta?.NazwaKultury;
            WalutaSkrot = waluta?.Skrot;
        }

        /// <summary>
        /// Each GUID is resolved against wszystkieDane to get the local key, and the display fields
        /// of the view entity come from the matched records rather than from the JsonIgnore
        /// properties.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var nieruchomoscZagr = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.GUID == IdNieruchomosc);
            var osobaNadrz = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == IdWydatek);
            // An IdWaluta that is null or absent from Waluty gives null currency names, while
            // IdWaluta itself is still copied as is.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);
            return new vNieruchomoscInwentarz
            {
                GUID = Id,
                Kwota = Kwota,
                DataZakupu = DataZakupu,
                KoniecGwarancji = KoniecGwarancji,
                Nazwa = Nazwa,
                NazwaGrupy = NazwaGrupy,
                Komentarz = Komentarz,
                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaString4 = KolumnaString4,
                KolumnaString5 = KolumnaString5,
                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                KolumnaFloat4 = KolumnaFloat4,
                KolumnaFloat5 = KolumnaFloat5,
                DataDodania = DataDodania,
                ZdjecieBinarnie = ZdjecieBinarnie,
                WykluczZAnaliz = WykluczZAnaliz,
                IdWaluta = IdWaluta,
                DataModyfikacji = DataModyfikacji,
                Zalaczniki = Zalaczniki,
                IdNieruchomosc = nieruchomoscZagr?.IdNieruchomosc ?? -1,
                NazwaNieruchomosci = nieruchomoscZagr?.Nazwa,
                UstawieniaNieruchomosciZserializowane = nieruchomoscZagr?.UstawieniaNieruchomosciZserializowane,
                IdOsoba = osobaNadrz?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osobaNadrz?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdWydatek = wydatek?.IdWydatek,
                WydatekDataDodania = wydatek?.DataDodania,
                WydatekKwota = wydatek?.Kwota,
                WydatekWalutaNazwaKultury = wydatek?.NazwaKultury,
                WydatekWalutaSkrot = wydatek?.WalutaSkrot,
                WalutaNazwaKultury = waluta?.NazwaKultury,
                WalutaSkrot = waluta?.Skrot
            };
        }

        /// <summary>
        /// The new modifier hides the base FromJson so callers naming this class get the concrete
        /// type back; which version runs depends on the class named at the call.
        /// </summary>
        public new static NieruchomoscInwentarzSync FromJson(string json)
        {
            return DeserializeFromJson<NieruchomoscInwentarzSync>(json);
        }
    }

}
