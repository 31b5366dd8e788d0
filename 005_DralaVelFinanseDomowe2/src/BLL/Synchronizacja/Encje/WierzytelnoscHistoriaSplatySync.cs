/*
 * Converts a repayment-history entry of a receivable between its DAL form and a JSON-serialisable
 * sync form. The constructor copies the entry's columns and uses the collections in the
 * IOknoGlowneView argument to turn local keys for the paying person, savings and receivable into
 * their GUIDs. It also fills display-only fields that JSON never carries. Encja reverses the
 * mapping by looking those GUIDs up again to build a vWierzytelnoscHistoriaSplaty. When a lookup
 * finds nothing, Encja substitutes the logged-in user, null or fixed default values instead of
 * failing. FromJson restores an instance whose JsonIgnore properties stay unset.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using System;
using System.Linq;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class WierzytelnoscHistoriaSplatySync : EncjaBazowa
    {
        //*********************************    P R Z E S Ł A N I A    *********************************
        public override TypEncji TypEncji { get => TypEncji.WierzytelnoscHistoriaSplaty; }
        /// <summary>
        /// The doubled braces leave literal {0} and {1} placeholders for a later format call; only
        /// the borrower name, amount and symbol are filled here. Both of those display fields are
        /// JsonIgnore, so they are empty after FromJson.
        /// </summary>
        public override string OpisEncji => $@"{{0}} '{WierzytelnoscKomuPozyczono}'<br>{{1}}: {KwotaZwrocona}{WalutaSkrot}";
        //*********************************    W Ł A Ś C I W O Ś C I    *********************************
        public decimal KwotaZwrocona { get; set; }
        public DateTime DataZwrotu { get; set; }
        public string Komentarz { get; set; }
        /// <summary>
        /// The JsonProperty names set the JSON keys. Renaming the C# property keeps the format
        /// unchanged, but editing these names changes what is written and read.
        /// </summary>
        [JsonProperty("AktualizujOszczednosc")]
        public bool AktualizujAutomatycznieOszczednosc { get; set; }
        /// <summary>
        /// The five string columns travel under the short keys KS1 to KS5.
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
        /// <summary>
        /// The five decimal columns, nullable, travel under KF1 to KF5.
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
        public DateTime DataDodania { get; set; }
        public bool OddanaWCalosci { get; set; }
        public string IdOsobaRobiacaZwrot { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore]
        public string NazwaOszczednosci { get; set; }
        public int? IdWaluta { get; set; }
        [JsonIgnore]
        public string WalutaNazwaKultury { get; set; }
        [JsonIgnore]
        public string WalutaSkrot { get; set; }
        public string IdWierzytelnosc { get; set; }
        [JsonIgnore]
        public string WierzytelnoscKomuPozyczono { get; set; }
        [JsonIgnore]
        public string NrWierzytelnosci { get; set; }
        //*********************************    K O N S T R U K T O R Y    *********************************
        public WierzytelnoscHistoriaSplatySync() : base() { }
        /// <summary>
        /// The person and the receivable are required: their lookups are dereferenced directly and
        /// throw when nothing matches. The savings and currency lookups use ?. so they may be
        /// absent, and then their fields stay null.
        /// </summary>
        public WierzytelnoscHistoriaSplatySync(DAL.Encje.WierzytelnoscHistoriaSplaty historia, MVP.Views.IOknoGlowneView wszystkieDane) : base()
        {
            //dane
            Id = historia.GUID;
            // IdWaluta is copied as the raw nullable key, not as a GUID.
            IdWaluta = historia.IdWaluta;
            KwotaZwrocona = historia.KwotaZwrocona;
            DataZwrotu = historia.DataZwrotu;
            Komentarz = historia.Komentarz;
            AktualizujAutomatycznieOszczednosc = historia.AktualizujAutomatycznieOszczednosc;
            KolumnaString1 = historia.KolumnaString1;
            KolumnaString2 = historia.KolumnaString2;
            KolumnaString3 = historia.KolumnaString3;
            KolumnaString4 = historia.KolumnaString4;
            KolumnaString5 = historia.KolumnaString5;
            KolumnaFloat1 = historia.KolumnaFloat1;
            KolumnaFloat2 = historia.KolumnaFloat2;
            KolumnaFloat3 = historia.KolumnaFloat3;
            KolumnaFloat4 = historia.KolumnaFloat4;
            KolumnaFloat5 = historia.KolumnaFloat5;
            DataDodania = historia.DataDodania;
            OddanaWCalosci = historia.OddanaWCalosci;
            DataModyfikacji = historia.DataModyfikacji;
            //*****// pobieranie danych zależnych //*****
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsobaRobiacaZwrot);
            IdOsobaRobiacaZwrot = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednosc);
            IdOszczednosc = oszczednosc?.GUID;
            NazwaOszczednosci = oszczednosc?.Nazwa;
            // If IdWaluta is null, no currency matches, so WalutaNazwaKultury and WalutaSkrot end
            // up null.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWaluta);
            WalutaNazwaKultury = waluta?.NazwaKultury;
            WalutaSkrot = waluta?.Skrot;
            var wierzytelnosc = wszystkieDane.Wierzytelnosci.FirstOrDefault(f => f.IdWierzytelnosc == historia.IdWierzytelnosc);
            IdWierzytelnosc = wierzytelnosc.GUID;
            WierzytelnoscKomuPozyczono = wierzytelnosc.KomuPozyczono;
            // Formats the local receivable key with at least four digits, zero-padded: 7 gives
            // "0007", while 12345 stays "12345".
            NrWierzytelnosci = wierzytelnosc.IdWierzytelnosc.ToString("D4");
        }
        /// <summary>
        /// Each lookup may miss, and a miss does not throw. A missing person falls back to the
        /// logged-in user's id and name. A missing receivable gives IdWierzytelnosc -1,
        /// KwotaPozyczona 0, DataDodania equal to the current local time, and null for the other
        /// receivable fields. IdGrupaOsob always comes from the logged-in user.
        /// </summary>
        public override Encja Encja(MVP.Views.IOknoGlowneView wszystkieDane)
        {
            // The person, savings and receivable are matched by GUID, since the sync form stores
            // GUIDs for them.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsobaRobiacaZwrot);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            // Currency is matched by the raw IdWaluta. A null value equals no entry, so waluta is
            // null and both currency fields come out null.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == this.IdWaluta);
            var wierzytelnosc = wszystkieDane.Wierzytelnosci.FirstOrDefault(f => f.GUID == IdWierzytelnosc);
            return new DAL.Encje.vWierzytelnoscHistoriaSplaty()
            {
                GUID = Id,
                IdWaluta = IdWaluta,
                KwotaZwrocona = KwotaZwrocona,
                DataZwrotu = DataZwrotu,
                Komentarz = Komentarz,
                AktualizujAutomatycznieOszczednosc = AktualizujAutomatycznieOszczednosc,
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
                OddanaWCalosci = OddanaWCalosci,
                DataModyfikacji = DataModyfikacji,
                IdOsobaRobiacaZwrot = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaRobiacaZwrotNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdOszczednosc = oszczednosc?.IdOszczednosc,
                NazwaOszczednosci = oszczednosc?.Nazwa,
                WalutaNazwaKultury = waluta?.NazwaKultury,
                WalutaSkrot = waluta?.Skrot,
                IdWierzytelnosc = wierzytelnosc?.IdWierzytelnosc ?? -1,
                KomuPozyczono = wierzytelnosc?.KomuPozyczono,
                KwotaDoZwrotu = wierzytelnosc?.KwotaDoZwrotu,
                WierzytelnoscDataDodania = wierzytelnosc?.DataDodania ?? DateTime.Now,
                WierzytelnoscDataPozyczenia = wierzytelnosc?.DataPozyczenia,
                KwotaPozyczona = wierzytelnosc?.KwotaPozyczona ?? 0,
            };
        }
        /// <summary>
        /// Delegates to the base class's generic DeserializeFromJson for this type. The KS/KF keys
        /// map back through the JsonProperty names.
        /// </summary>
        public static WierzytelnoscHistoriaSplatySync FromJson(string json) => DeserializeFromJson<WierzytelnoscHistoriaSplatySync>(json);
        //*********************************    M E T O D Y    *********************************

    }
}
