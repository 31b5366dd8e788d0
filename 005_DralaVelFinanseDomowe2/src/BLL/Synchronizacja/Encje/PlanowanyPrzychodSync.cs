/*
 * Converts a planned income record between the local database view entity and the form used for
 * JSON sync. The second constructor copies fields from a vPlanowanyPrzychod and swaps its integer
 * foreign keys for the GUIDs of the related records, found in the lookup lists of the main window
 * view. Encja does the reverse: it resolves those GUIDs back to local integer ids, with fallbacks
 * for records that cannot be found. Display names are marked JsonIgnore, so they are filled on the
 * local side but never serialized, and FromJson rebuilds an instance from sync JSON.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class PlanowanyPrzychodSync : EncjaBazowa
    {
        #region *** WŁASNOŚCI ***


        public override TypEncji TypEncji => TypEncji.PlanowanyPrzychod;
        /// <summary>
        /// The doubled braces are escapes, so the result keeps literal {0}, {1} and {2}
        /// placeholders for a later format call, while category name, amount and currency are
        /// filled in now; for example, "Pensja", 100 and "PLN" give "{0}&lt;br&gt;{1}:
        /// 'Pensja'&lt;br&gt;{2}: 100PLN".
        /// </summary>
        public override string OpisEncji => string.Format("{{0}}<br>{{1}}: '{0}'<br>{{2}}: {1}{2}", NazwaKategorii, Kwota, WalutaSkrot);
        public string Nazwa { get; set; }
        public decimal Kwota { get; set; }
        public bool Wykonany { get; set; }
        public bool PrzypominajOPlatnosci { get; set; }
        /// <summary>
        /// Serialized under the name "TypPlanu" and holds the RodzajPlatnosci enum as its integer
        /// value, which is cast back in Encja.
        /// </summary>
        [JsonProperty("TypPlanu")]
        public int RodzajPlatnosci { get; set; }
        public DateTime DataDodania { get; set; }
        public DateTime PlanowanaDataWykonania { get; set; }
        public string Komentarz { get; set; }
        public string Tagi { get; set; }

        /// <summary>
        /// Generic text columns are serialized under the short names KS1 to KS8 and copied one to
        /// one in both directions.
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

        /// <summary>
        /// Generic nullable decimal columns are serialized under the short names KF1 to KF8, so a
        /// null value survives the round trip.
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

        /// <summary>
        /// These Id properties carry the GUIDs of related records, not local integer ids, so the
        /// sync data does not depend on local numbering; each paired name is JsonIgnore and only
        /// the constructor sets it.
        /// </summary>
        public string IdKategoriaPrzychodow { get; set; }
        [JsonIgnore]
        public string NazwaKategorii { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore]
        public string NazwaOszczednosci { get; set; }
        [JsonIgnore]
        public string WalutaSkrot { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        public string IdDlug { get; set; }
        [JsonIgnore]
        public string NazwaDlugu { get; set; }
        public string IdMiejscePrzychodu { get; set; }
        [JsonIgnore]
        public string NazwaMiejscaPrzychodu { get; set; }



        #endregion
        #region *** KONSTRUKTORY ***


        public PlanowanyPrzychodSync() : base()
        {

        }
        /// <summary>
        /// Builds the sync form from a local view, using wszystkieDane as the source of related
        /// records.
        /// </summary>
        public PlanowanyPrzychodSync(DAL.Encje.vPlanowanyPrzychod przychod, MVP.Views.IOknoGlowneView wszystkieDane) : this()
        {
            Id = przychod.GUID;
            Nazwa = przychod.Nazwa;
            Kwota = przychod.Kwota;
            Wykonany = przychod.Wykonany;
            PrzypominajOPlatnosci = przychod.PrzypominajOPlatnosci;
            RodzajPlatnosci = (int)przychod.RodzajPlatnosci;
            DataDodania = przychod.DataDodania;
            PlanowanaDataWykonania = przychod.PlanowanaDataWykonania;
            Komentarz = przychod.Komentarz;
            Tagi = przychod.Tagi;

            KolumnaString1 = przychod.KolumnaString1;
            KolumnaString2 = przychod.KolumnaString2;
            KolumnaString3 = przychod.KolumnaString3;
            KolumnaString4 = przychod.KolumnaString4;
            KolumnaString5 = przychod.KolumnaString5;
            KolumnaString6 = przychod.KolumnaString6;
            KolumnaString7 = przychod.KolumnaString7;
            KolumnaString8 = przychod.KolumnaString8;

            KolumnaFloat1 = przychod.KolumnaFloat1;
            KolumnaFloat2 = przychod.KolumnaFloat2;
            KolumnaFloat3 = przychod.KolumnaFloat3;
            KolumnaFloat4 = przychod.KolumnaFloat4;
            KolumnaFloat5 = przychod.KolumnaFloat5;
            KolumnaFloat6 = przychod.KolumnaFloat6;
            KolumnaFloat7 = przychod.KolumnaFloat7;
            KolumnaFloat8 = przychod.KolumnaFloat8;

            // The modification date is copied as is; Encja copies it back unchanged.
            DataModyfikacji = przychod.DataModyfikacji;



            // Category, person and savings are dereferenced without a null check, so a view whose
            // id is missing from these lists throws here; only the debt and the income place are
            // treated as optional.
            var KategoriaPrzychodu = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.IdKategoriaPrzychodow == przychod.IdKategoriaPrzychodow);
            IdKategoriaPrzychodow = KategoriaPrzychodu.GUID;
            NazwaKategorii = KategoriaPrzychodu.NazwaKategorii;

            var Osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == przychod.IdOsoba);
            IdOsoba = Osoba.GUID;
            NazwaOsoby = Osoba.NazwaWyswietlana;

            var Oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == przychod.IdOszczednosc);
            IdOszczednosc = Oszczednosc.GUID;
            NazwaOszczednosci = Oszczednosc.Nazwa;
            WalutaSkrot = Oszczednosc.WalutaSkrot;

            // Debts are looked up in the Oszczednosci list and kept only if the match is a vDlug;
            // any other match, or no match, leaves IdDlug and NazwaDlugu null.
            var Dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == przychod.IdDlug) as DAL.Encje.vDlug;
            IdDlug = Dlug?.GUID;
            NazwaDlugu = Dlug?.Nazwa;

            var MiejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.IdMiejscePrzychodu == przychod.IdMiejsce);
            IdMiejscePrzychodu = MiejscePrzychodu?.GUID;
            NazwaMiejscaPrzychodu = MiejscePrzychodu?.Nazwa;
        }

        #endregion
        #region *** METODY ***


        /// <summary>
        /// Resolves each GUID back to the matching local record, then builds a new view entity with
        /// those records' integer ids and names.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(MVP.Views.IOknoGlowneView wszystkieDane)
        {
            var KategoriaPrzychodu = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.GUID == IdKategoriaPrzychodow);
            var Osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var Oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            // If the savings GUID is unknown locally, the default income savings from the helper
            // is used instead.
            if (Oszczednosc == null)
                Oszczednosc = FinanseDomowe2.Helpery.OszczednosciHelper.ZwrocDomyslnaOszczednoscDoPrzychodow(wszystkieDane);
            var Dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlug) as DAL.Encje.vDlug;
            var MiejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.GUID == IdMiejscePrzychodu);

            // Fallbacks when a lookup fails: a missing category gives id -1 and a null name; a
            // missing person falls back to the logged-in user; savings falls back to -1 only if
            // the helper also returned null; debt and place stay null. IdGrupaOsob always comes
            // from the logged-in user.
            return new DAL.Encje.vPlanowanyPrzychod()
            {
                GUID = Id,
                Nazwa = Nazwa,
                Kwota = Kwota,
                Wykonany = Wykonany,
                PrzypominajOPlatnosci = PrzypominajOPlatnosci,
                RodzajPlatnosci = (global::DralaVel.FinanseDomowe2.RodzajPlatnosci)RodzajPlatnosci,
                DataDodania = DataDodania,
                PlanowanaDataWykonania = PlanowanaDataWykonania,
                Komentarz = Komentarz,
                Tagi = Tagi,

                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaString4 = KolumnaString4,
                KolumnaString5 = KolumnaString5,
                KolumnaString6 = KolumnaString6,
                KolumnaString7 = KolumnaString7,
                KolumnaString8 = KolumnaString8,

                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                KolumnaFloat4 = KolumnaFloat4,
                KolumnaFloat5 = KolumnaFloat5,
                KolumnaFloat6 = KolumnaFloat6,
                KolumnaFloat7 = KolumnaFloat7,
                KolumnaFloat8 = KolumnaFloat8,

                DataModyfikacji = DataModyfikacji,
                IdKategoriaPrzychodow = KategoriaPrzychodu?.IdKategoriaPrzychodow ?? -1,
                KategoriaPrzychodowNazwaKategorii = KategoriaPrzychodu?.NazwaKategorii,

                IdOsoba = Osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = Osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,

                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = Oszczednosc?.IdOszczednosc ?? -1,
                NazwaOszczednosci = Oszczednosc?.Nazwa,
                WalutaSkrot = Oszczednosc?.WalutaSkrot,
                NazwaKultury = Oszczednosc?.NazwaKultury,

                IdDlug = Dlug?.IdDlug,
                IdMiejsce = MiejscePrzychodu?.IdMiejscePrzychodu,
                NazwaMiejscaPrzychodu = MiejscePrzychodu?.Nazwa
            };
        }
        /// <summary>
        /// Delegates to the base class deserializer. Properties marked JsonIgnore, such as the
        /// category name and currency, stay null after loading, so OpisEncji shows empty values
        /// until they are filled.
        /// </summary>
        public static PlanowanyPrzychodSync FromJson(string json)
        {
            return DeserializeFromJson<PlanowanyPrzychodSync>(json);
        }




        #endregion
    }
}
