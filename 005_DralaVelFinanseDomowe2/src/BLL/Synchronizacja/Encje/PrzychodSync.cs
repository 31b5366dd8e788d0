/*
 * Converts income records to and from a portable form for synchronization. The converting
 * constructor takes a local Przychod and replaces its integer references with the GUIDs of the
 * referenced category, person, savings account, place, linked entity, import and attached
 * receipts, properties, vehicles and people, all looked up in the collections exposed by
 * IOknoGlowneView. Encja does the reverse: it resolves those GUIDs against the receiving side's
 * collections and builds a vPrzychod that carries local integer ids. Display names are marked
 * JsonIgnore, so only ids and values are serialized. FromJson rebuilds an instance from the JSON
 * text.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class PrzychodSync : EncjaBazowa
    {
        [JsonIgnore]
        public override TypEncji TypEncji => TypEncji.Przychod;

        [JsonIgnore]
        public override string OpisEncji => string.Format("{{0}}<br>{{1}}: '{0}'<br>{{2}}: {1}{2}", NazwaKategorii, Kwota, WalutaSkrot);

        #region Pola

        public decimal Kwota { get; set; }
        public DateTime DataDodania { get; set; }
        public string Komentarz { get; set; }
        public string Tagi { get; set; }
        public string NumerTransakcji { get; set; }
        public string Zalacznik { get; set; }
        public string IdGrupaWydatkow { get; set; }
        public int TypPrzychodu { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool AktualizujOszczednosc { get; set; }
        /// <summary>
        /// Null means the record has no import source. The converting constructor leaves it null
        /// when the source enum is 0, and Encja turns null back into 0.
        /// </summary>
        public int? IdImport { get; set; }
        public string ImportKlucz { get; set; }

        /// <summary>
        /// The eight string and eight decimal user columns are serialized under short names KS1–KS8
        /// and KF1–KF8, so the JSON keys differ from the property names.
        /// </summary>
        [JsonProperty("KS1")] public string KolumnaString1 { get; set; }
        [JsonProperty("KS2")] public string KolumnaString2 { get; set; }
        [JsonProperty("KS3")] public string KolumnaString3 { get; set; }
        [JsonProperty("KS4")] public string KolumnaString4 { get; set; }
        [JsonProperty("KS5")] public string KolumnaString5 { get; set; }
        [JsonProperty("KS6")] public string KolumnaString6 { get; set; }
        [JsonProperty("KS7")] public string KolumnaString7 { get; set; }
        [JsonProperty("KS8")] public string KolumnaString8 { get; set; }

        [JsonProperty("KF1")] public decimal? KolumnaFloat1 { get; set; }
        [JsonProperty("KF2")] public decimal? KolumnaFloat2 { get; set; }
        [JsonProperty("KF3")] public decimal? KolumnaFloat3 { get; set; }
        [JsonProperty("KF4")] public decimal? KolumnaFloat4 { get; set; }
        [JsonProperty("KF5")] public decimal? KolumnaFloat5 { get; set; }
        [JsonProperty("KF6")] public decimal? KolumnaFloat6 { get; set; }
        [JsonProperty("KF7")] public decimal? KolumnaFloat7 { get; set; }
        [JsonProperty("KF8")] public decimal? KolumnaFloat8 { get; set; }

        public string IdOsoba { get; set; }
        /// <summary>
        /// The JsonIgnore name properties are filled only by the converting constructor, for local
        /// display such as OpisEncji. After FromJson they stay null.
        /// </summary>
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public string IdKategoriaPrzychodow { get; set; }
        [JsonIgnore] public string NazwaKategorii { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore] public string NazwaOszczednosci { get; set; }
        public string IdDlugSplacany { get; set; }
        [JsonIgnore] public string NazwaDlugu { get; set; }
        public string IdMiejscePrzychodu { get; set; }
        [JsonIgnore] public string NazwaMiejscaPrzychodu { get; set; }
        public string IdEncjaPowiazana { get; set; }
        public string IdHistoriaImportu { get; set; }
        public int IdWaluta { get; set; }
        [JsonIgnore] public string WalutaNazwaKultury { get; set; }
        [JsonIgnore] public string WalutaSkrot { get; set; }
        /// <summary>
        /// These arrays hold GUIDs of linked entities. The converting constructor stores null, not
        /// an empty array, when there are no links, and Encja accepts either.
        /// </summary>
        public string[] Nieruchomosci { get; set; }
        public string[] Pojazdy { get; set; }
        public string[] Paragony { get; set; }
        public string[] Osoby { get; set; }
        /// <summary>
        /// Holds the balance from the first history entry returned for this income, and is
        /// serialized as "Saldo".
        /// </summary>
        [JsonProperty("Saldo")] public decimal? HistoriaOperacjiSaldo { get; set; }
        #endregion
        /// <summary>
        /// Gives FromJson's deserializer a way to create an empty instance before it sets
        /// properties from JSON.
        /// </summary>
        public PrzychodSync()
        {
        }

        /// <summary>
        /// Copies scalar fields directly, then resolves each integer foreign key to the GUID of the
        /// matching entity in wszystkieDane. Order matters in one place: the currency lookup reads
        /// the IdWaluta property, so that property must be assigned first.
        /// </summary>
        public PrzychodSync(Przychod przychod, IOknoGlowneView wszystkieDane)
            : this()
        {
            Id = przychod.GUID;
            Kwota = przychod.Kwota;
            DataDodania = przychod.DataDodania;
            Komentarz = przychod.Komentarz;
            Tagi = przychod.Tagi;
            NumerTransakcji = przychod.NumerTransakcji;
            Zalacznik = przychod.Zalacznik;
            IdWaluta = przychod.IdWaluta;
            TypPrzychodu = (int)przychod.TypPrzychodu;
            WykluczZAnaliz = przychod.WykluczZAnaliz;
            AktualizujOszczednosc = przychod.AktualizujAutomatycznieOszczednosc;
            // The import key is carried only when an import source is set, so a 0 source leaves
            // both IdImport and ImportKlucz null.
            if ((int)przychod.ZrodloImportowanychDanych != 0)
            {
                IdImport = (int)przychod.ZrodloImportowanychDanych;
                ImportKlucz = przychod.ImportKlucz;
            }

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

            DataModyfikacji = przychod.DataModyfikacji;

            // The category, person and savings lookups are dereferenced without a null check, so a
            // Przychod whose referenced entity is absent from wszystkieDane throws a
            // NullReferenceException here.
            var kategoriaPrzychodow = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.IdKategoriaPrzychodow == przychod.IdKategoriaPrzychodow);
            IdKategoriaPrzychodow = kategoriaPrzychodow.GUID;
            NazwaKategorii = kategoriaPrzychodow.NazwaKategorii;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == przychod.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var oszedqnosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == przychod.IdOszczednosc);
            IdOszczednosc = oszedqnosc.GUID;
            NazwaOszczednosci = oszedqnosc.Nazwa;

            // The income place is optional, so a missing match yields null GUID and name instead
            // of failing.
            var miejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.IdMiejscePrzychodu == przychod.IdMiejscePrzychodu);
            IdMiejscePrzychodu = miejscePrzychodu?.GUID;
            NazwaMiejscaPrzychodu = miejscePrzychodu?.Nazwa;

            // The linked-entity id means different things by income type. For a standing order it
            // points to a standing-order history entry, restricted to the income kind. For a
            // planned income it points to a planned-income row. For any other type, or when no id
            // is set, IdEncjaPowiazana stays null.
            if (przychod.TypPrzychodu == DralaVel.FinanseDomowe2.TypPrzychodu.ZlecenieStale && przychod.IdEncjaPowiazana.HasValue)
            {
                var historiaZleceniaStalego = wszystkieDane.HistoriaZlecenStalych.FirstOrDefault(f => f.IdHistoriaZlecenStalych == przychod.IdEncjaPowiazana.Value && f.TypZleceniaStalego == TypZleceniaStalego.Przychod) as vHistoriaZlecenStalychPrzychodow;
                IdEncjaPowiazana = historiaZleceniaStalego?.GUID;
            }
            else if (przychod.TypPrzychodu == DralaVel.FinanseDomowe2.TypPrzychodu.Planowany && przychod.IdEncjaPowiazana.HasValue)
            {
                var planowanyPrzychod = wszystkieDane.vPlanowanePrzychody.FirstOrDefault(f => f.IdPlanowanyPrzychod == przychod.IdEncjaPowiazana.Value);
                IdEncjaPowiazana = planowanyPrzychod?.GUID;
            }

            var import = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.IdHistoriaImportu == przychod.IdHistoriaImportu);
            IdHistoriaImportu = import?.GUID;

            // This reads the IdWaluta property assigned above, not przychod.IdWaluta. The lookup
            // must match, because its result is dereferenced.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;

            // The link tables are filtered by both payment kind and this income's id, because the
            // same IdPlatnosc can refer to a payment of another kind. The linked entities are then
            // selected and reduced to GUIDs, with null when none match. The same pattern repeats
            // for properties, people and vehicles.
            var paragonyPlatnosci = wszystkieDane.ParagonyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod);
            var paragony = wszystkieDane.Paragony.Where(w => paragonyPlatnosci.Any(a => a.IdParagon == w.IdParagon));
            Paragony = paragony.Any() ? paragony.Select(s => s.GUID).ToArray() : null;

            var nieruchomosciPlatnosci = wszystkieDane.NieruchomosciPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod);
            var nieruchomosci = wszystkieDane.Nieruchomosci.Where(w => nieruchomosciPlatnosci.Any(a => a.IdNieruchomosc == w.IdNieruchomosc));
            Nieruchomosci = nieruchomosci.Any() ? nieruchomosci.Select(s => s.GUID).ToArray() : null;

            var osobyPlatnosci = wszystkieDane.OsobyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod);
            var osoby = wszystkieDane.Osoby.Where(w => osobyPlatnosci.Any(a => a.IdOsoba == w.IdOsoba));
            Osoby = osoby.Any() ? osoby.Select(s => s.GUID).ToArray() : null;

            var pojazdyPlatnosci = wszystkieDane.PojazdyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod);
            var pojazdy = wszystkieDane.Pojazdy.Where(w => pojazdyPlatnosci.Any(a => a.IdPojazd == w.IdPojazd));
            Pojazdy = pojazdy.Any() ? pojazdy.Select(s => s.GUID).ToArray() : null;

            // PobierzHistorieDlaEncji returns operation history for this income. Only the first
            // entry's balance is kept, and an empty list leaves HistoriaOperacjiSaldo null.
            var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(przychod, wszystkieDane);
            if (historiaOperacji.Count > 0)
                HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
        }

        /// <summary>
        /// Resolves the GUIDs carried by this object against wszystkieDane and returns a new
        /// vPrzychod. GUIDs that have no match are handled with fallbacks and defaults instead of
        /// exceptions.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var kategoriaPrzychodow = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.GUID == IdKategoriaPrzychodow);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);

            // When the savings GUID is unknown or null, the default savings account for incomes
            // from OszczednosciHelper is used instead.
            if (oszczednosc is null)
                oszczednosc = OszczednosciHelper.ZwrocDomyslnaOszczednoscDoPrzychodow(wszystkieDane);

            var dlugSplacany = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlugSplacany);
            var miejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.GUID == IdMiejscePrzychodu);
            var import = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.GUID == IdHistoriaImportu);
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);

            // A GUID in any of the four link arrays that has no match in wszystkieDane is dropped
            // silently, so the resulting list can be shorter than the array. A null array gives an
            // empty list.
            var paragony = new List<vParagon>();
            if (this.Paragony?.Any() ?? false)
                paragony.AddRange(wszystkieDane.Paragony.Where(w => this.Paragony.Contains(w.GUID)));

            var nieruchomosci = new List<vNieruchomosc>();
            if (this.Nieruchomosci?.Any() ?? false)
                nieruchomosci.AddRange(wszystkieDane.Nieruchomosci.Where(w => this.Nieruchomosci.Contains(w.GUID)));

            var osoby = new List<Osoba>();
            if (this.Osoby?.Any() ?? false)
                osoby.AddRange(wszystkieDane.Osoby.Where(w => this.Osoby.Contains(w.GUID)));

            var pojazdy = new List<vPojazd>();
            if (this.Pojazdy?.Any() ?? false)
                pojazdy.AddRange(wszystkieDane.Pojazdy.Where(w => this.Pojazdy.Contains(w.GUID)));

            // The linked entity is resolved back to a local id using the numeric codes 2 and 1
            // held in TypPrzychodu. An empty GUID or a failed match leaves the id null.
            int? idEncjaPowiazana = null;
            if (this.TypPrzychodu == 2 && !string.IsNullOrEmpty(this.IdEncjaPowiazana))
            {
                var zlecenieStale = wszystkieDane.HistoriaZlecenStalych.FirstOrDefault(f => f.GUID == IdEncjaPowiazana && f.TypZleceniaStalego == TypZleceniaStalego.Przychod) as vHistoriaZlecenStalychPrzychodow;
                idEncjaPowiazana = zlecenieStale?.IdHistoriaZlecenStalych;
            }
            else if (this.TypPrzychodu == 1 && !string.IsNullOrEmpty(this.IdEncjaPowiazana))
            {
                var planowanyPrzychod = wszystkieDane.vPlanowanePrzychody.FirstOrDefault(f => f.GUID == IdEncjaPowiazana);
                idEncjaPowiazana = planowanyPrzychod?.IdPlanowanyPrzychod;
            }

            // Unresolved references fall back as follows: the category and savings ids become -1,
            // with a category weight of 0. The person becomes the logged-in user's person. The
            // place, currency names and import become null. IdGrupaOsob is always taken from the
            // logged-in user. The four link lists are always non-null, possibly empty.
            var vPrzychod = new vPrzychod
            {
                GUID = Id,
                Kwota = Kwota,
                DataDodania = DataDodania,
                Komentarz = Komentarz,
                Tagi = Tagi,
                NumerTransakcji = NumerTransakcji,
                Zalacznik = Zalacznik,
                IdWaluta = IdWaluta,
                TypPrzychodu = (TypPrzychodu)TypPrzychodu,
                WykluczZAnaliz = WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = AktualizujOszczednosc,

                ZrodloImportowanychDanych = (ZrodloImportowanychDanych)(IdImport.HasValue ? IdImport.Value : 0),
                ImportKlucz = this.ImportKlucz,

                KolumnaString1 = this.KolumnaString1,
                KolumnaString2 = this.KolumnaString2,
                KolumnaString3 = this.KolumnaString3,
                KolumnaString4 = this.KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaString6 = this.KolumnaString6,
                KolumnaString7 = this.KolumnaString7,
                KolumnaString8 = this.KolumnaString8,

                KolumnaFloat1 = this.KolumnaFloat1,
                KolumnaFloat2 = this.KolumnaFloat2,
                KolumnaFloat3 = this.KolumnaFloat3,
                KolumnaFloat4 = this.KolumnaFloat4,
                KolumnaFloat5 = this.KolumnaFloat5,
                KolumnaFloat6 = this.KolumnaFloat6,
                KolumnaFloat7 = this.KolumnaFloat7,
                KolumnaFloat8 = this.KolumnaFloat8,

                DataModyfikacji = this.DataModyfikacji,

                IdKategoriaPrzychodow = (kategoriaPrzychodow?.IdKategoriaPrzychodow ?? -1),
                NazwaKategorii = kategoriaPrzychodow?.NazwaKategorii,
                WagaKategorii = (kategoriaPrzychodow?.Waga ?? 0),

                IdOsoba = (osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba),
                OsobaNazwaWyswietlana = (osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana),
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = (oszczednosc?.IdOszczednosc ?? -1),
                NazwaOszczednosci = oszczednosc?.Nazwa,

                IdMiejscePrzychodu = miejscePrzychodu?.IdMiejscePrzychodu,
                NazwaMiejscaPrzychodu = miejscePrzychodu?.Nazwa,
                NazwaKultury = waluta?.NazwaKultury,
                WalutaSkrot = waluta?.Skrot,
                IdHistoriaImportu = import?.IdHistoriaImportu,

                ParagonyPowiazaneZPrzychodem = paragony.Select(s => s.IdParagon).ToList(),
                NieruchomosciPowiazaneZPrzychodem = nieruchomosci.Select(s => s.IdNieruchomosc).ToList(),
                OsobyPowiazaneZPrzychodem = osoby.Select(s => s.IdOsoba).ToList(),
                PojazdyPowiazaneZPrzychodem = pojazdy.Select(s => s.IdPojazd).ToList(),

                IdEncjaPowiazana = idEncjaPowiazana,
            };

            // The returned vPrzychod is typed as the base Encja, so callers must cast it to reach
            // income-specific members.
            return vPrzychod;
        }

        #region Static

        /// <summary>
        /// Delegates to the base class helper with PrzychodSync as the target type.
        /// </summary>
        public static PrzychodSync FromJson(string json) => DeserializeFromJson<PrzychodSync>(json);

        #endregion
    }
}
