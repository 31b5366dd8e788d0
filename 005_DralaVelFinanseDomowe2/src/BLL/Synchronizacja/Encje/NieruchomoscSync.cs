/*
 * Converts a property record between its local database form and a JSON form used for
 * synchronization. The constructor copies a Nieruchomosc, replaces the owner's local key with that
 * person's GUID, and fills the currency name and symbol from Waluty. Encja builds a vNieruchomosc,
 * resolving the person GUID back to a local row and the currency by its unchanged IdWaluta.
 * FromJson restores an instance from JSON text.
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
    public class NieruchomoscSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.Nieruchomosc;
        /// <summary>
        /// Format pattern with a single {0} placeholder; for example, Nazwa "Dom" gives "{0}
        /// 'Dom'".
        /// </summary>
        public override string OpisEncji => "{0} '" + Nazwa + "'";


        /// <summary>
        /// GUID of the owning person, translated from and back to the local key by the constructor
        /// and Encja.
        /// </summary>
        public string IdOsoba { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        /// <summary>
        /// The local currency key is carried into JSON as is, not as a GUID. The currency name and
        /// symbol below are not serialized, and Encja looks them up again from this key.
        /// </summary>
        public int? IdWaluta { get; set; }
        [JsonIgnore]
        public string WalutaNazwaKultury { get; set; }
        [JsonIgnore]
        public string WalutaSkrot { get; set; }
        public decimal? Kwota { get; set; }
        public string Nazwa { get; set; }
        public string Komentarz { get; set; }
        public string Adres1 { get; set; }
        public string Adres2 { get; set; }
        /// <summary>
        /// Filled only by the mapping constructor; it is not serialized, and Encja does not pass it
        /// on to vNieruchomosc.
        /// </summary>
        [JsonIgnore]
        public string AdresWyswietlany { get; set; }
        [JsonProperty("KS1")]
        public string KolumnaString1 { get; set; }
        [JsonProperty("KS2")]
        public string KolumnaString2 { get; set; }
        [JsonProperty("KS3")]
        public string KolumnaString3 { get; set; }
        [JsonProperty("KF1")]
        public decimal? KolumnaFloat1 { get; set; }
        [JsonProperty("KF2")]
        public decimal? KolumnaFloat2 { get; set; }
        [JsonProperty("KF3")]
        public decimal? KolumnaFloat3 { get; set; }
        public string Zalaczniki { get; set; }
        public DateTime DataDodania { get; set; }
        public bool PokazujWAktywach { get; set; }
        /// <summary>
        /// Newtonsoft.Json writes the byte array as a base64 string under the key Zdjecie.
        /// </summary>
        [JsonProperty("Zdjecie")]
        public Byte[] ZdjecieBinarnie { get; set; }
        /// <summary>
        /// The settings stay a pre-serialized string and travel under the JSON key Ustawienia
        /// without being parsed here.
        /// </summary>
        [JsonProperty("Ustawienia")]
        public String UstawieniaNieruchomosciZserializowane { get; set; }



        public bool WykluczZAnaliz { get; set; }
        public bool Sprzedana { get; set; }
        public string Notatki { get; set; }



        public NieruchomoscSync() : base() { }
        /// <summary>
        /// Copies the values one to one, then finds the owner by local key to take its GUID and
        /// display name. It also finds the currency by IdWaluta; when no currency matches, the name
        /// and symbol stay null.
        /// </summary>
        public NieruchomoscSync(Nieruchomosc nieruchomosc, IOknoGlowneView wszystkieDane) : this()
        {
            Id = nieruchomosc.GUID;
            IdWaluta = nieruchomosc.IdWaluta;
            Kwota = nieruchomosc.Kwota;
            Nazwa = nieruchomosc.Nazwa;
            Komentarz = nieruchomosc.Komentarz;
            Adres1 = nieruchomosc.Adres1;
            Adres2 = nieruchomosc.Adres2;
            AdresWyswietlany = nieruchomosc.AdresWyswietlany;
            KolumnaString1 = nieruchomosc.KolumnaString1;
            KolumnaString2 = nieruchomosc.KolumnaString2;
            KolumnaString3 = nieruchomosc.KolumnaString3;
            KolumnaFloat1 = nieruchomosc.KolumnaFloat1;
            KolumnaFloat2 = nieruchomosc.KolumnaFloat2;
            KolumnaFloat3 = nieruchomosc.KolumnaFloat3;
            DataDodania = nieruchomosc.DataDodania;
            PokazujWAktywach = nieruchomosc.PokazujWAktywach;
            ZdjecieBinarnie = nieruchomosc.ZdjecieBinarnie;
            UstawieniaNieruchomosciZserializowane = nieruchomosc.UstawieniaNieruchomosciZserializowane;

            WykluczZAnaliz = nieruchomosc.WykluczZAnaliz;
            Sprzedana = nieruchomosc.Sprzedana;
            Zalaczniki = nieruchomosc.Zalaczniki;
            Notatki = nieruchomosc.Notatki;
            DataModyfikacji = nieruchomosc.DataModyfikacji;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == nieruchomosc.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == nieruchomosc.IdWaluta);
            WalutaNazwaKultury = waluta?.NazwaKultury;
            WalutaSkrot = waluta?.Skrot;
        }

        /// <summary>
        /// Resolves the person GUID to a local row, falling back to the logged-in user's id and
        /// display name when none matches. The person group is always the logged-in user's. The
        /// currency name and symbol come from Waluty and are null when no currency matches
        /// IdWaluta.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == this.IdWaluta);

            return new vNieruchomosc
            {
                GUID = Id,
                IdWaluta = IdWaluta,
                Kwota = Kwota,
                Nazwa = Nazwa,
                Komentarz = Komentarz,
                Adres1 = Adres1,
                Adres2 = Adres2,
                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                DataDodania = DataDodania,
                PokazujWAktywach = PokazujWAktywach,
                ZdjecieBinarnie = ZdjecieBinarnie,
                UstawieniaNieruchomosciZserializowane = UstawieniaNieruchomosciZserializowane,

                WykluczZAnaliz = WykluczZAnaliz,
                Sprzedana = Sprzedana,
                DataModyfikacji = DataModyfikacji,
                Zalaczniki = this.Zalaczniki,
                Notatki = Notatki,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                WalutaNazwaKultury = waluta?.NazwaKultury,
                WalutaSkrot = waluta?.Skrot,
            };
        }


        /// <summary>
        /// Hides the base FromJson with new so callers receive the concrete type; the generic
        /// deserializer's result is cast back to NieruchomoscSync.
        /// </summary>
        public static new NieruchomoscSync FromJson(string json)
        {
            return (NieruchomoscSync)DeserializeFromJson<NieruchomoscSync>(json);
        }
    }
}
