/*
 * Turns rows read through _baza into savings entities, correction records and sorted lists of
 * distinct comments for debts, savings, savings transfers and savings corrections. Text columns go
 * through MetodyStatyczne.DekodujTekst, and amount columns go through
 * MetodyStatyczne.DekodujKwoteData together with the same row's DataDodania, so an amount cannot
 * be read back without its row's date. Each public reader forwards the optional warunek filter
 * unchanged to _baza. Every object built here starts with RodzajModyfikacji.BezZmian, and
 * DataModyfikacji is rebuilt from a stored Unix-time integer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Maps one row of a savings query onto a new TvOszczednosc, so a derived entity type can
        /// be filled with the same code; the new() constraint is what allows the object initializer
        /// below. The row must carry every column named here, including the joined ones such as
        /// NazwaGrupy, WalutaSkrot and WalutaNazwaKultury, because a missing column makes DataRow
        /// indexing throw.
        /// </summary>
        private TvOszczednosc konwertujDataRowNavOszczednosc<TvOszczednosc>(DataRow dr)
            where TvOszczednosc : DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc, new()
        {
            // Columns that may be empty are tested with Convert.IsDBNull and become null; the rest
            // are read directly, and a DBNull in DataDodania, the bool flags or the integer keys
            // makes the conversion throw. Each KolumnaFloat value is decoded with the row's
            // DataDodania, so a row with a stored KolumnaFloat1 and a given DataDodania yields the
            // amount decoded for that date. Some property names differ from their columns:
            // TypZasobuFinansowego is read from TypOszczednosci, and NazwaKultury from
            // WalutaNazwaKultury. WalutaSkrot, Zalacznik and GUID are copied without DekodujTekst,
            // unlike Nazwa, Komentarz and the KolumnaString values.
            TvOszczednosc oszczednosc = new TvOszczednosc
            {
                IdOszczednosc = Convert.ToInt32(dr["IdOszczednosc"]),
                Nazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Nazwa")),
                IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                IdWaluta = Convert.ToInt32(dr["IdWaluta"]),
                MozliwoscZaplatyZablokowanaDo = Convert.IsDBNull(dr["MozliwoscZaplatyZablokowanaDo"]) ? (DateTime?)null : Convert.ToDateTime(dr["MozliwoscZaplatyZablokowanaDo"]),
                DataDodania = dr.Field<DateTime>("DataDodania"),
                MozliwoscZaplaty = dr.Field<bool>("MozliwoscZaplaty"),
                Domyslna = dr.Field<bool>("Domyslna"),
                WykluczZAnaliz = dr.Field<bool>("WykluczZAnaliz"),
                Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                TypZasobuFinansowego = (TypZasobuFinansowego)Convert.ToInt32(dr["TypOszczednosci"]),
                KolumnaFloat1 = Convert.IsDBNull(dr["KolumnaFloat1"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat2 = Convert.IsDBNull(dr["KolumnaFloat2"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat3 = Convert.IsDBNull(dr["KolumnaFloat3"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat4 = Convert.IsDBNull(dr["KolumnaFloat4"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat5 = Convert.IsDBNull(dr["KolumnaFloat5"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat6 = Convert.IsDBNull(dr["KolumnaFloat6"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat7 = Convert.IsDBNull(dr["KolumnaFloat7"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat8 = Convert.IsDBNull(dr["KolumnaFloat8"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat9 = Convert.IsDBNull(dr["KolumnaFloat9"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat10 = Convert.IsDBNull(dr["KolumnaFloat10"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat11 = Convert.IsDBNull(dr["KolumnaFloat11"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat11"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat12 = Convert.IsDBNull(dr["KolumnaFloat12"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat12"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat13 = Convert.IsDBNull(dr["KolumnaFloat13"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat13"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat14 = Convert.IsDBNull(dr["KolumnaFloat14"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat14"), dr.Field<DateTime>("DataDodania")),
                KolumnaFloat15 = Convert.IsDBNull(dr["KolumnaFloat15"])
                    ? (Decimal?)null
                    : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat15"), dr.Field<DateTime>("DataDodania")),
                KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1")),
                KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2")),
                KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3")),
                KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4")),
                KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5")),
                KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6")),
                NazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupy")),
                IdZlecenieStalePrzychodow1 = Convert.IsDBNull(dr["IdZlecenieStalePrzychodow1"])
                    ? (Int32?)null
                    : Convert.ToInt32(dr["IdZlecenieStalePrzychodow1"]),
                IdZlecenieStalePrzychodow2 = Convert.IsDBNull(dr["IdZlecenieStalePrzychodow2"])
                    ? (Int32?)null
                    : Convert.ToInt32(dr["IdZlecenieStalePrzychodow2"]),
                IdZlecenieStaleWydatkow1 = Convert.IsDBNull(dr["IdZlecenieStaleWydatkow1"])
                    ? (Int32?)null
                    : Convert.ToInt32(dr["IdZlecenieStaleWydatkow1"]),
                IdZlecenieStaleWydatkow2 = Convert.IsDBNull(dr["IdZlecenieStaleWydatkow2"])
                    ? (Int32?)null
                    : Convert.ToInt32(dr["IdZlecenieStaleWydatkow2"]),
                WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                NazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                Aktywna = dr.Field<bool>("Aktywna"),
                Zalacznik = dr.Field<string>("Zalacznik"),
                DataOtwarcia = Convert.IsDBNull(dr["DataOtwarcia"]) ? (DateTime?)null : Convert.ToDateTime(dr["DataOtwarcia"]),
                DataZamkniecia = Convert.IsDBNull(dr["DataZamkniecia"]) ? (DateTime?)null : Convert.ToDateTime(dr["DataZamkniecia"]),
                IdOszczednoscNadrzedna = Convert.IsDBNull(dr["IdOszczednoscNadrzedna"])
                    ? (Int32?)null
                    : Convert.ToInt32(dr["IdOszczednoscNadrzedna"]),
                GUID = dr.Field<string>("GUID"),
                DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                RodzajModyfikacji = RodzajModyfikacji.BezZmian
            };

            // DataModyfikacji was set from an Int64 through FromUnixTime, and RodzajModyfikacji is
            // fixed to BezZmian, so the object leaves here marked as unchanged.
            return oszczednosc;
        }

        #region Komentarze

        /// <summary>
        /// Returns the distinct non-blank comments of the Dlug table, decoded and sorted,
        /// optionally narrowed by warunek.
        /// </summary>
        public override List<String> PobierzKomentarzeDlugi(String warunek = null)
        {
            // The DataTable is disposed when the block ends, so the list below is fully
            // materialized with ToList before the return leaves the block.
            using (DataTable dt = this._baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "Dlug", warunek, null, true))
            {
                // Blank and duplicate checks run on the stored values before decoding; for stored
                // values "x", " ", "x" only one "x" is decoded. The decoded strings are then
                // ordered with DaneGlobalne.String_Comparer, not the default string order.
                return
                    this.PobierzKolumneZDataTable(dt, "Komentarz")
                        .Where(w => !String.IsNullOrWhiteSpace(w)).Distinct().Select(s => MetodyStatyczne.DekodujTekst(s))
                        .OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        /// <summary>
        /// Same pipeline as PobierzKomentarzeDlugi, but it reads the Komentarz column of the
        /// Oszczednosc table.
        /// </summary>
        public override List<String> PobierzKomentarzeOszczednosci(String warunek = null)
        {
            // Keeps the table alive only while the query below is being enumerated.
            using (DataTable dt = this._baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "Oszczednosc", warunek, null, true))
            {
                // Removes blanks and duplicates from the stored text, then decodes and sorts with
                // DaneGlobalne.String_Comparer; an empty table gives an empty list, not null.
                return
                    this.PobierzKolumneZDataTable(dt, "Komentarz")
                        .Where(w => !String.IsNullOrWhiteSpace(w)).Distinct()
                        .Select(s => MetodyStatyczne.DekodujTekst(s)).OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        /// <summary>
        /// Collects comments from the vHistoriaPrzelewowOszczednosci source, so warunek must refer
        /// to columns of that source rather than of Oszczednosc.
        /// </summary>
        public override List<String> PobierzKomentarzePrzelewyOszczednosci(String warunek = null)
        {
            // Only the Komentarz column is requested; PobierzKolumneZDataTable below reads that
            // same column name.
            using (DataTable dt = this._baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vHistoriaPrzelewowOszczednosci", warunek, null, true))
            {
                // ToList runs inside the using block, so the result no longer depends on the
                // disposed DataTable.
                return
                    this.PobierzKolumneZDataTable(dt, "Komentarz")
                        .Where(w => !String.IsNullOrWhiteSpace(w)).Distinct()
                        .Select(s => MetodyStatyczne.DekodujTekst(s)).OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        /// <summary>
        /// Builds one vKorekta per row of vOszczednoscKorekta and returns them newest first by
        /// DataDodania; for rows dated the 1st, 5th and 3rd, the order is 5th, 3rd, 1st.
        /// </summary>
        public override List<vKorekta> PobierzvKorektyOszczednosci(String warunek = null)
        {
            // WielkoscKorekty is always decoded with the row's DataDodania, while a stored
            // KwotaPrzedKorekta of exactly zero is returned as 0 without calling DekodujKwoteData.
            // Sorting happens after mapping, on the decoded DataDodania values, and ToList
            // materializes the result before returning.
            return this._baza.PobierzZawartoscTabeli("vOszczednoscKorekta", warunek, null).AsEnumerable()
                .Select(c => new vKorekta
                {
                    IdKorektaOszczednosci = Convert.ToInt32(c["IdKorektaOszczednosci"]),
                    IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                    IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                    IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                    IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                    WielkoscKorekty = MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("WielkoscKorekty"), c.Field<DateTime>("DataDodania")),
                    KwotaPrzedKorekta = c.Field<decimal>("KwotaPrzedKorekta") == decimal.Zero
                        ? 0
                        : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KwotaPrzedKorekta"), c.Field<DateTime>("DataDodania")),
                    DataDodania = c.Field<DateTime>("DataDodania"),
                    Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                    NazwaKultury = c.Field<string>("WalutaNazwaKultury"),
                    WalutaSkrot = c.Field<string>("WalutaSkrot"),
                    OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                    NazwaOszczednosci = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaOszczednosci")),
                    GUID = c.Field<string>("GUID"),
                    DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                    RodzajModyfikacji = RodzajModyfikacji.BezZmian
                }).OrderByDescending(o => o.DataDodania).ToList();
        }

        /// <summary>
        /// Returns the distinct comments of savings corrections, read from the same
        /// vOszczednoscKorekta source that PobierzvKorektyOszczednosci maps into full objects.
        /// </summary>
        public override List<String> PobierzKomentarzeKorektyOszczednosci(String warunek = null)
        {
            // Reads only the Komentarz column instead of whole correction rows, and releases the
            // table once the list is built.
            using (DataTable dt = this._baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vOszczednoscKorekta", warunek, null, true))
            {
                // As in the other comment readers, whitespace-only and repeated stored values are
                // dropped before DekodujTekst runs, and the decoded results are sorted with
                // DaneGlobalne.String_Comparer.
                return
                    this.PobierzKolumneZDataTable(dt, "Komentarz")
                        .Where(w => !String.IsNullOrWhiteSpace(w)).Distinct().Select(s => MetodyStatyczne.DekodujTekst(s))
                        .OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        #endregion
    }
}
