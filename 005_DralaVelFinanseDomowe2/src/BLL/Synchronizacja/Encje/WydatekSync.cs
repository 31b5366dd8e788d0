/*
 * Converts expenses between the local entity and a JSON-serializable sync record, in both
 * directions. The constructor reads an expense and the loaded data in IOknoGlowneView. It swaps
 * each local integer key for the GUID of the matching record and gathers linked receipts,
 * properties, people and vehicles. Encja(IOknoGlowneView) does the reverse: it looks each GUID up
 * in the same data to get local keys back, with fallbacks where a lookup misses. FromJson rebuilds
 * a record from JSON whose property names come from the attributes below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Encja = DralaVel.FinanseDomowe2.DAL.Encje.Wydatek;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    // UWAGA: JSON Deserialize stanowi specyfikacje struktury do deserializacji!
    public class WydatekSync : EncjaBazowa
    {
        public decimal Kwota { get; set; }
        public DateTime DataDodania { get; set; }
        public string Komentarz { get; set; }
        public string Tagi { get; set; }
        public string NumerTransakcji { get; set; }
        public string Zalacznik { get; set; }
        public string IdGrupaWydatkow { get; set; }
        public int TypWydatku { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool AktualizujOszczednosc { get; set; }
        public int? IdImport { get; set; }
        public string ImportKlucz { get; set; }
        /// <summary>
        /// The sixteen generic columns travel under short JSON names KS1 to KS8 and KF1 to KF8,
        /// while their C# names stay long.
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
        /// Properties marked JsonIgnore are left out of the JSON. After FromJson they are null, and
        /// Encja does not read them back; it looks names up again from local data.
        /// </summary>
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public string IdKategoriaWydatkow { get; set; }
        [JsonIgnore] public string NazwaKategorii { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore] public string NazwaOszczednosci { get; set; }
        public string IdDlugSplacany { get; set; }
        [JsonIgnore] public string NazwaDlugu { get; set; }
        public string IdMiejsceWydatku { get; set; }
        [JsonIgnore] public string NazwaMiejscaWydatku { get; set; }
        public string IdEncjaPowiazana { get; set; }
        public string IdHistoriaImportu { get; set; }
        /// <summary>
        /// The currency is the one reference kept as its numeric id. All other references to
        /// related records are GUID strings.
        /// </summary>
        public int IdWaluta { get; set; }
        [JsonIgnore] public string WalutaNazwaKultury { get; set; }
        [JsonIgnore] public string WalutaSkrot { get; set; }
        /// <summary>
        /// Each of these four arrays holds GUIDs of linked records and is null rather than empty
        /// when there are none.
        /// </summary>
        public string[] Nieruchomosci { get; set; }
        public string[] Pojazdy { get; set; }
        public string[] Paragony { get; set; }
        public string[] Osoby { get; set; }
        /// <summary>
        /// The balance is serialized under the JSON name "Saldo".
        /// </summary>
        [JsonProperty("Saldo")] public decimal? HistoriaOperacjiSaldo { get; set; }
        public override TypEncji TypEncji => TypEncji.Wydatek;

        /// <summary>
        /// The doubled braces come out of interpolation as literal {0}, {1} and {2} placeholders,
        /// while category and amount are filled in now. For example, category "Food", amount 12 and
        /// abbreviation "zl" give "{0}&lt;br&gt;{1}: 'Food'&lt;br&gt;{2}: 12zl".
        /// </summary>
        public override string OpisEncji =>
            $"{{0}}<br>{{1}}: '{NazwaKategorii}'<br>{{2}}: {Kwota}{WalutaSkrot}";

        /// <summary>
        /// Gives Newtonsoft.Json a public parameterless constructor to create instances with.
        /// </summary>
        public WydatekSync()
        {
        }

        /// <summary>
        /// Builds the sync record from a local expense. Category, person, savings and currency are
        /// dereferenced with no null check, so matching entries must exist in wszystkieDane. Debt,
        /// place, linked entity and import history may be missing, and then the GUID becomes null.
        /// </summary>
        public WydatekSync(Encja wydatek, IOknoGlowneView wszystkieDane)
            : this()
        {
            // The record is identified by the entity's GUID, not by its local integer key.
            Id = wydatek.GUID;
            Kwota = wydatek.Kwota;
            DataDodania = wydatek.DataDodania;
            Komentarz = wydatek.Komentarz;
            Tagi = wydatek.Tagi;
            NumerTransakcji = wydatek.NumerTransakcji;
            Zalacznik = wydatek.Zalacznik;
            IdWaluta = wydatek.IdWaluta;
            IdGrupaWydatkow = wydatek.IdGrupaWydatkow;
            // The enum goes out as an int, and Encja casts it back to TypWydatku.
            TypWydatku = (int) wydatek.TypWydatku;
            WykluczZAnaliz = wydatek.WykluczZAnaliz;
            AktualizujOszczednosc = wydatek.AktualizujAutomatycznieOszczednosc;
            // If the import source is Brak, IdImport and ImportKlucz stay null. Encja turns a null
            // IdImport back into enum value 0.
            if (wydatek.ZrodloImportowanychDanych != ZrodloImportowanychDanych.Brak)
            {
                IdImport = (int) wydatek.ZrodloImportowanychDanych;
                ImportKlucz = wydatek.ImportKlucz;
            }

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
            // Each lookup matches on the local integer key and keeps only the GUID and a display
            // name.
            var kat = wszystkieDane.KategorieWydatkow
                .FirstOrDefault(f => f.IdKategoriaWydatkow == wydatek.IdKategoriaWydatkow);
            IdKategoriaWydatkow = kat.GUID;
            NazwaKategorii = kat.NazwaKategorii;
            var osoby = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == wydatek.IdOsoba);
            IdOsoba = osoby.GUID;
            NazwaOsoby = osoby.NazwaWyswietlana;
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wydatek.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;
            // The debt is searched for among the savings and kept only if it is a vDlug. A
            // non-debt match is treated like no match and leaves both debt fields null.
            var dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wydatek.IdDlugSplacany) as vDlug;
            IdDlugSplacany = dlug?.GUID;
            NazwaDlugu = dlug?.Nazwa;
            var mw = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.IdMiejsceWydatku == wydatek.IdMiejsceWydatku);
            IdMiejsceWydatku = mw?.GUID;
            NazwaMiejscaWydatku = mw?.Nazwa;
            // Only standing-order and planned expenses carry a linked entity. For any other type,
            // IdEncjaPowiazana stays null.
            if (wydatek.TypWydatku == global::DralaVel.FinanseDomowe2.TypWydatku.ZlecenieStale)
            {
                if (wydatek.IdEncjaPowiazana != null)
                {
                    // A standing-order history entry matches only if its order type is Wydatek as
                    // well as its id. The result must also be a vHistoriaZlecenStalychWydatkow, or
                    // the GUID is null.
                    var historiaZlecen = wszystkieDane.HistoriaZlecenStalych.FirstOrDefault(f =>
                            f.IdHistoriaZlecenStalych == wydatek.IdEncjaPowiazana.Value &&
                            f.TypZleceniaStalego == TypZleceniaStalego.Wydatek) as
                        vHistoriaZlecenStalychWydatkow;
                    IdEncjaPowiazana = historiaZlecen?.GUID;
                }
            }
            else if (wydatek.TypWydatku == global::DralaVel.FinanseDomowe2.TypWydatku.Planowany)
            {
                if (wydatek.IdEncjaPowiazana != null)
                {
                    var planowany =
                        wszystkieDane.vPlanowaneWydatki.FirstOrDefault(f =>
                            f.IdPlanowanyWydatek == wydatek.IdEncjaPowiazana.Value);
                    IdEncjaPowiazana = planowany?.GUID;
                }
            }

            var his = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.IdHistoriaImportu == wydatek.IdHistoriaImportu);
            IdHistoriaImportu = his?.GUID;
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == wydatek.IdWaluta);
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;
            // Link rows are chosen by payment kind plus the expense's id, so links of other
            // payment kinds with the same numeric id are excluded. The receipts are those whose id
            // appears in a matching link row.
            var paragonyPlatnosci = wszystkieDane.ParagonyPlatnosci
                .Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek);
            var paragony = wszystkieDane.Paragony
                .Where(w => paragonyPlatnosci.Any(a => a.IdParagon == w.IdParagon));
            // The queries are deferred. Any() and Select enumerate them separately, and an empty
            // match yields null instead of an empty array.
            Paragony = paragony.Any()
                ? paragony.Select(s => s.GUID).ToArray()
                : null;
            // Properties are collected the same way as receipts: link rows filtered by payment
            // kind and expense id, then the properties they name.
            var nieruchomosciPlatnosci = wszystkieDane.NieruchomosciPlatnosci
                .Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek);
            var nieruchomosci = wszystkieDane.Nieruchomosci
                .Where(w => nieruchomosciPlatnosci.Any(a => a.IdNieruchomosc == w.IdNieruchomosc));
            Nieruchomosci = nieruchomosci.Any()
                ? nieruchomosci.Select(s => s.GUID).ToArray()
                : null;
            // The linked people are separate from the single IdOsoba set earlier. Any number of
            // people can be attached through the link rows.
            var osobyPlatnosci = wszystkieDane.OsobyPlatnosci
                .Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek);
            var osobyTmp = wszystkieDane.Osoby
                .Where(w => osobyPlatnosci.Any(a => a.IdOsoba == w.IdOsoba));
            Osoby = osobyTmp.Any()
                ? osobyTmp.Select(s => s.GUID).ToArray()
                : null;
            var pojazdyPlatnosci = wszystkieDane.PojazdyPlatnosci
                .Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek);
            var pojazdy = wszystkieDane.Pojazdy
                .Where(w => pojazdyPlatnosci.Any(a => a.IdPojazd == w.IdPojazd));
            Pojazdy = pojazdy.Any()
                ? pojazdy.Select(s => s.GUID).ToArray()
                : null;

            // The balance comes from the first entry of the history list returned for this
            // expense. An empty list leaves HistoriaOperacjiSaldo null.
            var lista = OknoGlownePrezenter.PobierzHistorieDlaEncji(wydatek, wszystkieDane);
            if (lista.Count > 0) HistoriaOperacjiSaldo = lista[0].Saldo;
        }

        /// <summary>
        /// Builds a local vWydatek from this sync record by resolving each GUID against
        /// wszystkieDane. Unlike the constructor, it does not throw on misses: each lookup has a
        /// fallback or leaves the field null.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var kat = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.GUID == IdKategoriaWydatkow);
            var osoby = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            // A savings GUID that is unknown, or null, falls back to the default savings that
            // OszczednosciHelper picks for expenses.
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            if (oszczednosc == null)
                oszczednosc = OszczednosciHelper.ZwrocDomyslnaOszczednoscDoWydatkow(wszystkieDane);
            // As in the constructor, a matched savings entry counts as the repaid debt only if it
            // is a vDlug.
            var dlug = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlugSplacany) as vDlug;
            var mw = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.GUID == IdMiejsceWydatku);
            var his = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.GUID == IdHistoriaImportu);
            // An IdWaluta not present locally leaves both currency names null; the currency is
            // matched by its numeric id, not by a global identifier.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);

            //============================================================
            // Paragony
            var paragony = new List<vParagon>();
            // Only local receipts whose GUID is in the array are added, so unknown GUIDs are
            // dropped silently. A null or empty array gives an empty list, never null.
            if (Paragony?.Any() == true)
                paragony.AddRange(wszystkieDane.Paragony.Where(w => Paragony.Contains(w.GUID)));
            //============================================================
            //============================================================
            // Nieruchomosci
            var nieruchomosci = new List<vNieruchomosc>();
            if (Nieruchomosci?.Any() == true)
                nieruchomosci.AddRange(wszystkieDane.Nieruchomosci.Where(w => Nieruchomosci.Contains(w.GUID)));
            //============================================================
            //============================================================
            // Osoby
            var osobyTmp = new List<Osoba>();
            if (Osoby?.Any() == true)
                osobyTmp.AddRange(wszystkieDane.Osoby.Where(w => Osoby.Contains(w.GUID)));
            //============================================================
            //============================================================
            // Pojazdy
            var pojazdy = new List<vPojazd>();
            if (this.Pojazdy?.Any() == true)
                pojazdy.AddRange(wszystkieDane.Pojazdy.Where(w => this.Pojazdy.Contains(w.GUID)));
            //============================================================
            //============================================================
            // Encja powiązana
            int? idOperacyjny = null;
            // The linked GUID is resolved by the same rule as in the constructor. Both the expense
            // type and a non-empty IdEncjaPowiazana are required, otherwise idOperacyjny stays
            // null.
            if (TypWydatku == (int) global::DralaVel.FinanseDomowe2.TypWydatku.ZlecenieStale && !string.IsNullOrEmpty(IdEncjaPowiazana))
            {
                var encja = wszystkieDane.HistoriaZlecenStalych.FirstOrDefault(f =>
                    f.GUID == IdEncjaPowiazana && f.TypZleceniaStalego == TypZleceniaStalego.Wydatek);
                // The pattern match keeps the id only if the found entry is a
                // vHistoriaZlecenStalychWydatkow. A missing entry or another subtype leaves
                // idOperacyjny null.
                if (encja is vHistoriaZlecenStalychWydatkow wydatekStaly) idOperacyjny = wydatekStaly.IdHistoriaZlecenStalych;
            }
            else if (TypWydatku == (int) global::DralaVel.FinanseDomowe2.TypWydatku.Planowany && !string.IsNullOrEmpty(IdEncjaPowiazana))
            {
                var encja = wszystkieDane.vPlanowaneWydatki.FirstOrDefault(f => f.GUID == IdEncjaPowiazana);
                idOperacyjny = encja?.IdPlanowanyWydatek;
            }

            //============================================================
            // wszystko razem
            var wynik = new vWydatek
            {
                GUID = Id,
                Kwota = Kwota,
                DataDodania = DataDodania,
                Komentarz = Komentarz,
                Tagi = Tagi,
                NumerTransakcji = NumerTransakcji,
                Zalacznik = Zalacznik,
                IdWaluta = IdWaluta,
                IdGrupaWydatkow = IdGrupaWydatkow,
                TypWydatku = (TypWydatku) TypWydatku,
                WykluczZAnaliz = WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = AktualizujOszczednosc,
                ZrodloImportowanychDanych = (ZrodloImportowanychDanych) (IdImport ?? 0),
                ImportKlucz = ImportKlucz,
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
                IdKategoriaWydatkow = kat?.IdKategoriaWydatkow ?? -1,
                NazwaKategorii = kat?.NazwaKategorii,
                WagaKategorii = kat?.Waga ?? 0,
                IdOsoba = osoby?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoby?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1,
                NazwaOszczednosci = oszczednosc?.Nazwa,
                IdDlugSplacany = dlug?.IdDlug,
                NazwaDlugu = dlug?.Nazwa,
                IdMiejsceWydatku = mw?.IdMiejsceWydatku,
                NazwaMiejscaWydatku = mw?.Nazwa,
                NazwaKultury = waluta?.NazwaKultury,
                WalutaSkrot = waluta?.Skrot,
                IdHistoriaImportu = his?.IdHistoriaImportu,
                ParagonyPowiazaneZWydatkiem = paragony.Select(s => s.IdParagon).ToList(),
                NieruchomosciPowiazaneZWydatkiem = nieruchomosci.Select(s => s.IdNieruchomosc).ToList(),
                OsobyPowiazaneZWydatkiem = osobyTmp.Select(s => s.IdOsoba).ToList(),
                PojazdyPowiazaneZWydatkiem = pojazdy.Select(s => s.IdPojazd).ToList(),
                IdEncjaPowiazana = idOperacyjny
            };
            // Fallbacks in the initializer: an unknown category gives IdKategoriaWydatkow -1 and
            // weight 0, and an unknown person gives the logged-in user's id and name. IdGrupaOsob
            // always comes from the logged-in user, never from the record.
            return wynik;
        }


        /// <summary>
        /// Delegates to the base class's deserializer. Only non-ignored properties are filled,
        /// using the JSON names set by the attributes above.
        /// </summary>
        public static WydatekSync FromJson(string json)
        {
            return DeserializeFromJson<WydatekSync>(json);
        }
    }
}
