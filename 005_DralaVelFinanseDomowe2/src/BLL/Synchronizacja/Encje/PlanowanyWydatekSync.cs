/*
 * Converts a planned expense between a local database row (vPlanowanyWydatek) and a JSON sync
 * record that points to related entries by GUID instead of by local integer key. The converting
 * constructor reads a row and resolves its category, person, savings, debt and place keys to GUIDs
 * and display names through the IOknoGlowneView collections. Encja does the same lookups in
 * reverse, by GUID, and fills in defaults for anything it cannot find. FromJson rebuilds a record
 * from text, and the [JsonIgnore] names and currency are not read from it.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// Sync record for one planned expense; Id and DataModyfikacji come from EncjaBazowa and are
    /// copied in both directions.
    /// </summary>
    public class PlanowanyWydatekSync : EncjaBazowa
    {
        public override TypEncji TypEncji { get { return TypEncji.PlanowanyWydatek; } }
        /// <summary>
        /// Builds a template, not final text: the doubled braces come out of String.Format as
        /// literal {0}, {1} and {2} placeholders for a later format call, while category name,
        /// amount and currency are filled in now. For example, category Food, amount 12.50 and
        /// currency PLN give "{0}&lt;br&gt;{1}: 'Food'&lt;br&gt;{2}: 12.50PLN", with the amount
        /// formatted in the current culture. After FromJson the name and currency are null and
        /// print as empty text.
        /// </summary>
        public override string OpisEncji { get { return String.Format("{{0}}<br>{{1}}: '{0}'<br>{{2}}: {1}{2}", NazwaKategorii, Kwota, WalutaSkrot); } }

        public string Nazwa { get; set; }
        public decimal Kwota { get; set; }
        public bool Wykonany { get; set; }
        public bool PrzypominajOPlatnosci { get; set; }
        /// <summary>
        /// Stored under the JSON key TypPlanu as the number behind the RodzajPlatnosci enum, which
        /// the constructor and Encja cast each way.
        /// </summary>
        [JsonProperty("TypPlanu")]
        public int RodzajPlatnosci { get; set; }
        public DateTime DataDodania { get; set; }
        public DateTime PlanowanaDataWykonania { get; set; }
        public string Komentarz { get; set; }
        public string Tagi { get; set; }
        /// <summary>
        /// The eight string and eight decimal extra columns use the short JSON keys KS1–KS8 and
        /// KF1–KF8 and are copied one-to-one in both directions.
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
        /// Each related entry is carried as a serialized GUID string, paired with a [JsonIgnore]
        /// display name that only the converting constructor fills.
        /// </summary>
        public string IdKategoriaWydatkow { get; set; }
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
        public string IdMiejsceWydatku { get; set; }
        [JsonIgnore]
        public string NazwaMiejscaWydatku { get; set; }

        public PlanowanyWydatekSync() : base() { }
        /// <summary>
        /// Expects the expense's category, person and savings entry to be present in wszystkieDane,
        /// because those lookup results are dereferenced directly and a missing one throws
        /// NullReferenceException. Debt and place are optional and become null when not found.
        /// </summary>
        public PlanowanyWydatekSync(DAL.Encje.vPlanowanyWydatek wydatek, MVP.Views.IOknoGlowneView wszystkieDane) : this()
        {
            Id = wydatek.GUID;

            Nazwa = wydatek.Nazwa;
            Kwota = wydatek.Kwota;
            Wykonany = wydatek.Wykonany;
            PrzypominajOPlatnosci = wydatek.PrzypominajOPlatnosci;
            RodzajPlatnosci = ((int)(wydatek.RodzajPlatnosci));
            DataDodania = wydatek.DataDodania;
            PlanowanaDataWykonania = wydatek.PlanowanaDataWykonania;
            Komentarz = wydatek.Komentarz;
            Tagi = wydatek.Tagi;
            KolumnaString1 = wydatek.KolumnaString1;
            KolumnaString2 = wydatek.KolumnaString2;
            KolumnaString3 = wydatek.KolumnaString3;
            KolumnaString4 = wydatek.KolumnaString4;
            KolumnaString5 = wydatek.KolumnaString5;
            KolumnaString6 = wydatek.KolumnaString6;
            KolumnaString7 = wydatek.KolumnaString7;
            KolumnaString8 = wydatek.KolumnaString8;
            KolumnaFloat1 = wydatek.KolumnaFloat1;
            KolumnaFloat2 = wydatek.KolumnaFloat2;
            KolumnaFloat3 = wydatek.KolumnaFloat3;
            KolumnaFloat4 = wydatek.KolumnaFloat4;
            KolumnaFloat5 = wydatek.KolumnaFloat5;
            KolumnaFloat6 = wydatek.KolumnaFloat6;
            KolumnaFloat7 = wydatek.KolumnaFloat7;
            KolumnaFloat8 = wydatek.KolumnaFloat8;
            DataModyfikacji = wydatek.DataModyfikacji;
            // Lookups here match local integer keys, and the GUIDs found replace them in the
            // record.
            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == wydatek.IdKategoriaWydatkow);
            IdKategoriaWydatkow = kategoria.GUID;
            NazwaKategorii = kategoria.NazwaKategorii;
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == wydatek.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wydatek.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;
            WalutaSkrot = oszczednosc.WalutaSkrot;
            // Debts are searched among the savings entries. The 'as vDlug' cast gives null when
            // the match is not a vDlug, so IdDlug and NazwaDlugu stay null in that case as well as
            // when nothing matches.
            var dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wydatek.IdDlug) as DAL.Encje.vDlug;
            IdDlug = dlug?.GUID;
            NazwaDlugu = dlug?.Nazwa;
            var miejsceWydatku = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.IdMiejsceWydatku == wydatek.IdMiejsce);
            IdMiejsceWydatku = miejsceWydatku?.GUID;
            NazwaMiejscaWydatku = miejsceWydatku?.Nazwa;

        }

        /// <summary>
        /// Rebuilds a vPlanowanyWydatek by matching each GUID against wszystkieDane, without
        /// throwing on a miss. Category and savings fall back to key -1, the person falls back to
        /// the logged-in user, and debt and place fall back to null. The group always comes from
        /// the logged-in user. The int-to-enum cast does not check that the value is a defined
        /// member.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.GUID == IdKategoriaWydatkow);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            // An unknown or null savings GUID falls back to the default expense savings from
            // OszczednosciHelper. If that is also null, the key becomes -1 and the name, currency
            // and culture become null.
            if (oszczednosc == null)
            {
                oszczednosc = Helpery.OszczednosciHelper.ZwrocDomyslnaOszczednoscDoWydatkow(wszystkieDane);
            }
            // Uses the same vDlug cast as the constructor: a matching savings entry that is not a
            // debt leaves IdDlug and NazwaDlugu null.
            var dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlug) as DAL.Encje.vDlug;
            var miejscewydatku = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.GUID == IdMiejsceWydatku);
            return new DAL.Encje.vPlanowanyWydatek
            {
                GUID = Id,

                Nazwa = Nazwa,
                Kwota = Kwota,
                Wykonany = Wykonany,
                PrzypominajOPlatnosci = PrzypominajOPlatnosci,
                RodzajPlatnosci = ((RodzajPlatnosci)RodzajPlatnosci),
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
                IdKategoriaWydatkow = (kategoria?.IdKategoriaWydatkow) ?? -1,
                KategoriaWydatkowNazwaKategorii = kategoria?.NazwaKategorii,

                IdOsoba = (osoba?.IdOsoba) ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1,
                NazwaOszczednosci = oszczednosc?.Nazwa,
                WalutaSkrot = oszczednosc?.WalutaSkrot,
                NazwaKultury = oszczednosc?.NazwaKultury,

                IdDlug = dlug?.IdDlug,
                NazwaDlugu = dlug?.Nazwa,
                IdMiejsce = miejscewydatku?.IdMiejsceWydatku,
                NazwaMiejscaWydatku = miejscewydatku?.Nazwa
            };
        }

        /// <summary>
        /// Deserializes through the shared EncjaBazowa helper, so the display names and WalutaSkrot
        /// are left unset.
        /// </summary>
        public static PlanowanyWydatekSync FromJson(string json)
        {
            return EncjaBazowa.DeserializeFromJson<PlanowanyWydatekSync>(json);
        }
    }
}
