/*
 * Reads vehicle insurance and vehicle payment rows from SQLite views into entity lists, and writes
 * vehicle rows. Each reader asks _baza for a DataTable limited by an optional condition, then maps
 * every row to an entity. Text is decoded through MetodyStatyczne.DekodujTekst, and amounts
 * through DekodujKwoteData together with a date from the same row. Every loaded entity is marked
 * as unchanged. The insert and update methods build the same parameter set with
 * utworzKolekcjeParametrowDlaPojazdu before writing.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Data;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds one vPojazdUbezpieczenie per row of the view of the same name. warunek goes to
        /// _baza unchanged and is null when the caller gives none.
        /// </summary>
        public override List<vPojazdUbezpieczenie> PobierzUbezpieczeniaPojazdow(string warunek = null)
        {
            // The using disposes the DataTable when the method returns, so the rows must already
            // be read into the list by then.
            using (var dt = _baza.PobierzZawartoscTabeli(nameof(vPojazdUbezpieczenie), warunek))
            {
                // The LINQ query is deferred. ToList runs it inside the using block, before the
                // table is disposed. RodzajModyfikacji is set to BezZmian, so change tracking
                // starts from the loaded state.
                return (from c in dt.AsEnumerable()
                        select new vPojazdUbezpieczenie()
                        {
                            // Convert.ToInt32 copes with SQLite returning integers as Int64. The
                            // non-nullable ids throw if their column holds DBNull, while IdWydatek
                            // and the dates map DBNull to null. Each amount is decoded with the
                            // row's DataDodania, so the same stored number yields different values
                            // for different dates. WydatekKwota uses WydatekDataDodania instead,
                            // and it is null when either of those two columns is DBNull.
                            // UstawieniaPojazdu is decompressed from a byte array, and
                            // DekompresujString receives null for DBNull. DataModyfikacji is
                            // stored as Unix time and converted with FromUnixTime.
                            IdUbezpieczenie = Convert.ToInt32(c["IdUbezpieczenie"]),
                            IdPojazd = Convert.ToInt32(c["IdPojazd"]),
                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                            IdWydatek = Convert.IsDBNull(c["IdWydatek"]) ? null : (int?)Convert.ToInt32(c["IdWydatek"]),
                            UbezpieczeniePlanowane = c.Field<bool>("UbezpieczeniePlanowane"),
                            ZakresUbezpieczenia = MetodyStatyczne.DekodujTekst(c.Field<string>("ZakresUbezpieczenia")),
                            Ubezpieczyciel = MetodyStatyczne.DekodujTekst(c.Field<string>("Ubezpieczyciel")),
                            DataDodania = c.Field<DateTime>("DataDodania"),
                            WykluczZAnaliz = c.Field<bool>("WykluczZAnaliz"),
                            KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                            KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                            KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                            KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                            KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                            KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                            NazwaPojazdu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaPojazdu")),
                            UstawieniaPojazduZserializowane = Wspolne.ObslugaZIP.ZIP.DekompresujString(Convert.IsDBNull(c["UstawieniaPojazdu"]) ? null : (byte[])c["UstawieniaPojazdu"]),
                            Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                            NumerPolisy = MetodyStatyczne.DekodujTekst(c.Field<string>("NumerPolisy")),
                            Przebieg = Convert.IsDBNull(c["Przebieg"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Przebieg"), c.Field<DateTime>("DataDodania")),
                            DataDo = Convert.IsDBNull(c["DataDo"]) ? (DateTime?)null : Convert.ToDateTime(c["DataDo"]),
                            DataOd = Convert.IsDBNull(c["DataOd"]) ? (DateTime?)null : Convert.ToDateTime(c["DataOd"]),
                            InformujGdyKoniec = c.Field<bool>("PowiadamiajGdyKoniec"),
                            Zalaczniki = c.Field<string>("Zalaczniki"),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                            NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupyOsob")),
                            WydatekWalutaNazwaKultury = c.Field<string>("WydatekWalutaNazwaKultury"),
                            WydatekDataDodania = Convert.IsDBNull(c["WydatekDataDodania"]) ? (DateTime?)null : Convert.ToDateTime(c["WydatekDataDodania"]),
                            WydatekKwota = (Convert.IsDBNull(c["WydatekKwota"]) || Convert.IsDBNull(c["WydatekDataDodania"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("WydatekKwota"), c.Field<DateTime>("WydatekDataDodania")),
                            WydatekWalutaSkrot = c.Field<string>("WydatekWalutaSkrot"),
                            GUID = c.Field<string>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian
                        }).ToList();
            }
        }
        /// <summary>
        /// Returns the distinct decoded comments, sorted with DaneGlobalne.String_Comparer. Values
        /// that this comparer treats as equal collapse into the first one met.
        /// </summary>
        public override List<string> PobierzPojazdyUbezpieczeniaKomentarze(string warunek = null)
        {
            // Only the Komentarz column is fetched from the view, not whole rows.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vPojazdUbezpieczenie", warunek))
            {
                // The whitespace filter runs on the stored, still encoded text, before
                // DekodujTekst. Distinct and OrderBy use the same comparer, so duplicates and
                // order follow one rule.
                return base.PobierzKolumneZDataTable(dt, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).Distinct(Wspolne.DaneGlobalne.String_Comparer).OrderBy(w => w, Wspolne.DaneGlobalne.String_Comparer).ToList();
            }
        }
        /// <summary>
        /// Same pattern as for comments, applied to the Ubezpieczyciel column.
        /// </summary>
        public override List<string> PobierzPojazdyUbezpieczeniaUbezpieczyciele(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("Ubezpieczyciel", "vPojazdUbezpieczenie", warunek))
            {
                // Blank stored values are dropped, the rest are decoded, made distinct and sorted
                // with the shared comparer.
                return base.PobierzKolumneZDataTable(dt, "Ubezpieczyciel").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).Distinct(Wspolne.DaneGlobalne.String_Comparer).OrderBy(w => w, Wspolne.DaneGlobalne.String_Comparer).ToList();
            }
        }
        /// <summary>
        /// Same pattern, applied to the ZakresUbezpieczenia column.
        /// </summary>
        public override List<string> PobierzPojazdyUbezpieczeniaZakresyUbezpieczen(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("ZakresUbezpieczenia", "vPojazdUbezpieczenie", warunek))
            {
                // Filtering runs before decoding, and deduplication and sorting share
                // DaneGlobalne.String_Comparer.
                return base.PobierzKolumneZDataTable(dt, "ZakresUbezpieczenia").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).Distinct(Wspolne.DaneGlobalne.String_Comparer).OrderBy(w => w, Wspolne.DaneGlobalne.String_Comparer).ToList();
            }
        }
        /// <summary>
        /// Maps each row of vPojazdPlatnosc, which links a vehicle to a payment, to an entity
        /// marked BezZmian.
        /// </summary>
        public override List<vPojazdPlatnosc> PobierzPlatnosciPojazdow(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscTabeli(nameof(vPojazdPlatnosc), warunek))
            {
                return (from c in dt.AsEnumerable()
                        select new DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPlatnosc()
                        {
                            // RodzajPlatnosci is cast from the stored integer. A number with no
                            // matching enum member is kept as that raw value without an error.
                            IdPojazdPlatnosc = Convert.ToInt32(c["IdPojazdPlatnosc"])
                            , IdPojazd = Convert.ToInt32(c["IdPojazd"])
                            , IdPlatnosc = Convert.ToInt32(c["IdPlatnosc"])
                            , RodzajPlatnosci = (RodzajPlatnosci)Convert.ToInt32(c["RodzajPlatnosci"])
                            , IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"])
                            , RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian
                        }).ToList();
            }
        }
        /// <summary>
        /// Adds a vehicle row and copies the new key back onto the entity.
        /// </summary>
        public override void InsertPojazd(Pojazd pojazd)
        {
            // Insert and update share this parameter builder, so both write the same set of
            // columns.
            var parametry = utworzKolekcjeParametrowDlaPojazdu(pojazd);
            var idDodany = _baza.DodajDoBazy("Pojazd", parametry);
            // DodajDoBazy returns -1 when nothing was added. In that case IdPojazd and
            // RodzajModyfikacji keep their previous values.
            if (idDodany != -1)
            {
                pojazd.IdPojazd = idDodany;
                // The entity now matches its stored row.
                pojazd.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Rewrites an existing vehicle row matched by its key. A null pojazd is skipped with no
        /// error.
        /// </summary>
        public override void UpdatePojazd(Pojazd pojazd)
        {
            if (pojazd != null)
            {
                var parametry = utworzKolekcjeParametrowDlaPojazdu(pojazd);
                // @IdPojazd is passed on its own to select the row, separately from the column
                // parameters.
                _baza.ZmienWBazie("Pojazd", parametry, new SQLiteParameter("@IdPojazd", pojazd.IdPojazd));
                // The state is set to BezZmian after the call without checking any result, whether
                // or not a row matched the key.
                pojazd.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }
    }
}
