/*
 * Reads savings assets and transfer tags from SQLite views, and writes savings accounts and their
 * corrections through the shared _baza helper. The readers map each DataTable row to an entity.
 * They decode texts with DekodujTekst and amounts with DekodujKwoteData, keyed by the row's
 * DataDodania, and mark the result BezZmian. The writers build one parameter list per entity in a
 * private helper shared by insert and update. That helper encodes texts and amounts the matching
 * way, so the date stored with a row is the date its amounts were encoded with. Insert stores the
 * id returned by DodajDoBazy on the entity, and update and delete then match rows by that id, so
 * an entity must be inserted before it can be updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Data.SQLite;
using System.Data.Common;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Returns one vAktywo per view row, optionally filtered by warunek, sorted by DataDodania
        /// ascending. Every amount, including the ten optional float columns, is decoded with that
        /// row's DataDodania. IdOsoba, IdGrupaOsob, Kwota and DataDodania are read without a DBNull
        /// check, so a NULL in any of them throws, while a NULL IdWaluta or float column becomes
        /// null. Each entity starts as BezZmian because it matches the stored row.
        /// </summary>
        public override List<vAktywo> PobierzvAktywa(string warunek = null)
        {
            // The DataTable is disposed at the end of this block. ToList below reads every row
            // first, so the returned list no longer depends on the table.
            using (var DTPobranaZawartoscTabeli = _baza.PobierzZawartoscTabeli("vAktywo", warunek))
            {
                // OrderBy is stable, so rows added on days 3, 1 and 2 come back as 1, 2, 3, and
                // rows sharing a date keep the view's order.
                var listaObiektow = DTPobranaZawartoscTabeli.AsEnumerable()
                    .Select(dr => new vAktywo
                    {
                        IdAktywo = Convert.ToInt32(dr["IdAktywo"]),
                        Kwota = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Kwota"), dr.Field<DateTime>("DataDodania")),
                        Nazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Nazwa")),
                        DataDodania = dr.Field<DateTime>("DataDodania"),
                        Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                        IdOsoba = Convert.ToInt32(dr["IdOsoba"]),
                        OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaNazwaWyswietlana")),
                        NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupyOsob")),
                        IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                        IdWaluta = Convert.IsDBNull(dr["IdWaluta"]) ? (int?)null : Convert.ToInt32(dr["IdWaluta"]),
                        WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                        WalutaNazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                        KolumnaFloat1 = Convert.IsDBNull(dr["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat2 = Convert.IsDBNull(dr["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat3 = Convert.IsDBNull(dr["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat4 = Convert.IsDBNull(dr["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat5 = Convert.IsDBNull(dr["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat6 = Convert.IsDBNull(dr["KolumnaFloat6"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat7 = Convert.IsDBNull(dr["KolumnaFloat7"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat8 = Convert.IsDBNull(dr["KolumnaFloat8"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat9 = Convert.IsDBNull(dr["KolumnaFloat9"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")),
                        KolumnaFloat10 = Convert.IsDBNull(dr["KolumnaFloat10"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")),
                        KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1")),
                        KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2")),
                        KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3")),
                        KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4")),
                        KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5")),
                        KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6")),
                        KolumnaString7 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString7")),
                        KolumnaString8 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString8")),
                        KolumnaString9 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString9")),
                        KolumnaString10 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString10")),
                        GUID = dr.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    })
                    .OrderBy(o => o.DataDodania).ToList();

                // A table with no rows gives an empty list rather than null.
                return listaObiektow;
            }
        }
        /// <summary>
        /// Collects the tags used in the savings transfer history, optionally filtered by warunek.
        /// The result is a flat list of single tags that RozbijTagi builds from the stored tag
        /// cells.
        /// </summary>
        public override List<string> PobierzTagiPrzelewyOszczednosci(string warunek = null)
        {
            // Only the Tagi column is fetched, not whole rows.
            using (var DTPobranaZawartoscKolumny = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vHistoriaPrzelewowOszczednosci", warunek, distinct: true))
            {
                // Blank tag cells are dropped before decoding, so DekodujTekst never sees
                // whitespace-only input. The decoded strings are then split into single tags, with
                // 50 passed to RozbijTagi. The query uses distinct, but that only removes
                // identical stored cells; any duplicate handling among the split tags is left to
                // RozbijTagi.
                var listaObiektow = MetodyStatyczne.RozbijTagi(PobierzKolumneZDataTable(DTPobranaZawartoscKolumny, "Tagi").Where(w => !String.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)), 50);

                return listaObiektow;
            }
        }

        /// <summary>
        /// Adds a new Oszczednosc row from the entity and, on success, copies the database id back
        /// into it.
        /// </summary>
        public override void InsertOszczednosc(Oszczednosc oszczednosc)
        {
            // IdOszczednosc is not among these parameters, so the row's id comes from the insert
            // itself.
            List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaOszczednosci(oszczednosc);

            var idAktywo = _baza.DodajDoBazy("Oszczednosc", kolekcjaParametrow);
            // DodajDoBazy returns -1 on failure. In that case the object keeps its previous id and
            // modification state, so the caller can still see that it was not saved. A null
            // oszczednosc is not checked here: the parameter list is empty, and if the insert
            // returns an id, the assignment below throws.
            if (idAktywo != -1)
            {
                // Later UpdateOszczednosc and DeleteOszczednosc calls match the row by this id.
                oszczednosc.IdOszczednosc = idAktywo;

                // BezZmian marks the object as equal to the stored row.
                oszczednosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Overwrites the stored row with every column from the entity. A null entity is ignored
        /// and the database is not touched.
        /// </summary>
        public override void UpdateOszczednosc(Oszczednosc oszczednosc)
        {
            if (oszczednosc != null)
            {
                // This is the same helper insert uses, so an update rewrites all columns, not only
                // the changed ones. Amounts are re-encoded with the current DataDodania, which is
                // written in the same call, so the date and the amounts stay paired.
                List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaOszczednosci(oszczednosc);

                // The row is matched by IdOszczednosc, which must already hold the id assigned on
                // insert. The id is passed separately from the column parameters and is not among
                // the written columns.
                _baza.ZmienWBazie("Oszczednosc", kolekcjaParametrow, new SQLiteParameter("@IdOszczednosc", oszczednosc.IdOszczednosc));

                // The object is marked unmodified right after the call, whatever ZmienWBazie
                // reports.
                oszczednosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// This builds the column parameters shared by insert and update, so both write the same
        /// column set. It returns an empty list for null. Parameter names must match the column
        /// names of the Oszczednosc table.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaOszczednosci(Oszczednosc oszczednosc)
        {
            var kolekcjaParametrow = new List<SQLiteParameter>();

            if (oszczednosc != null)
            {
                // Ids, flags and dates are passed as they are; only texts and amounts are encoded.
                kolekcjaParametrow.Add(new SQLiteParameter("@IdGrupaOsob", oszczednosc.IdGrupaOsob));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdWaluta", oszczednosc.IdWaluta));
                // Texts go through KodujTekst, so readers must use DekodujTekst, as PobierzvAktywa
                // does for Nazwa and Komentarz.
                kolekcjaParametrow.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(oszczednosc.Nazwa)));
                // DataDodania is the key for every KodujKwoteData call below, so the date written
                // here is the one the amounts are encoded with.
                kolekcjaParametrow.Add(new SQLiteParameter("@DataDodania", oszczednosc.DataDodania));
                kolekcjaParametrow.Add(new SQLiteParameter("@WykluczZAnaliz", oszczednosc.WykluczZAnaliz));
                kolekcjaParametrow.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(oszczednosc.Komentarz)));
                kolekcjaParametrow.Add(new SQLiteParameter("@MozliwoscZaplaty", oszczednosc.MozliwoscZaplaty));
                kolekcjaParametrow.Add(new SQLiteParameter("@Domyslna", oszczednosc.Domyslna));
                kolekcjaParametrow.Add(new SQLiteParameter("@MozliwoscZaplatyZablokowanaDo", oszczednosc.MozliwoscZaplatyZablokowanaDo));
                // The enum is stored as its integer value. Renumbering TypZasobuFinansowego would
                // change the meaning of rows already saved.
                kolekcjaParametrow.Add(new SQLiteParameter("@TypOszczednosci", (Int32)oszczednosc.TypZasobuFinansowego));

                // A saving writes only KolumnaString1 to KolumnaString6 and NazwaGrupy among its
                // free text columns, each encoded like Nazwa.
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString1)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString2)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString3)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString4)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString5)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(oszczednosc.KolumnaString6)));
                kolekcjaParametrow.Add(new SQLiteParameter("@NazwaGrupy", MetodyStatyczne.KodujTekst(oszczednosc.NazwaGrupy)));
                // Optional amounts stay DB null. The rest are encoded with DataDodania, which is
                // the same key used when decoding them. KolumnaFloat11 to KolumnaFloat15 are
                // written here, but the vAktywo reader maps only columns 1 to 10.
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", oszczednosc.KolumnaFloat1 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat1, oszczednosc.DataDodania)));
                // Example: with KolumnaFloat2 null, the parameter holds null and the column stays
                // NULL, which PobierzvAktywa turns back into null. With a value, it is encoded
                // with DataDodania and later decoded with the same date.
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", oszczednosc.KolumnaFloat2 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat2, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", oszczednosc.KolumnaFloat3 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat3, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat4", oszczednosc.KolumnaFloat4 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat4, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat5", oszczednosc.KolumnaFloat5 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat5, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat6", oszczednosc.KolumnaFloat6 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat6, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat7", oszczednosc.KolumnaFloat7 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat7, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat8", oszczednosc.KolumnaFloat8 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat8, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat9", oszczednosc.KolumnaFloat9 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat9, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat10", oszczednosc.KolumnaFloat10 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat10, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat11", oszczednosc.KolumnaFloat11 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat11, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat12", oszczednosc.KolumnaFloat12 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat12, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat13", oszczednosc.KolumnaFloat13 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat13, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat14", oszczednosc.KolumnaFloat14 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat14, oszczednosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat15", oszczednosc.KolumnaFloat15 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData((decimal)oszczednosc.KolumnaFloat15, oszczednosc.DataDodania)));
                // The four recurring order ids are stored raw, with no encoding.
                kolekcjaParametrow.Add(new SQLiteParameter("@IdZlecenieStaleWydatkow1", oszczednosc.IdZlecenieStaleWydatkow1));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdZlecenieStaleWydatkow2", oszczednosc.IdZlecenieStaleWydatkow2));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdZlecenieStalePrzychodow1", oszczednosc.IdZlecenieStalePrzychodow1));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdZlecenieStalePrzychodow2", oszczednosc.IdZlecenieStalePrzychodow2));
                kolekcjaParametrow.Add(new SQLiteParameter("@Aktywna", oszczednosc.Aktywna));
                kolekcjaParametrow.Add(new SQLiteParameter("@Zalacznik", oszczednosc.Zalacznik));
                kolekcjaParametrow.Add(new SQLiteParameter("@DataOtwarcia", oszczednosc.DataOtwarcia));
                kolekcjaParametrow.Add(new SQLiteParameter("@DataZamkniecia", oszczednosc.DataZamkniecia));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdOszczednoscNadrzedna", oszczednosc.IdOszczednoscNadrzedna));
                // GUID is stored unencoded, and PobierzvAktywa reads it back with no decoding.
                kolekcjaParametrow.Add(new SQLiteParameter("@GUID", oszczednosc.GUID));
                // Stored as Unix time so that readers can convert it back with FromUnixTime.
                kolekcjaParametrow.Add(new SQLiteParameter("@DataModyfikacji", oszczednosc.DataModyfikacji.ToUnixTime()));
            }

            return kolekcjaParametrow;
        }
        /// <summary>
        /// Removes the Oszczednosc row whose IdOszczednosc equals the argument. Corrections in
        /// Oszczednosc_Korekta that carry this IdOszczednosc are not removed by this method.
        /// </summary>
        public override void DeleteOszczednosc(int idOszczednosc)
        {
            _baza.UsunZBazy("Oszczednosc", new SQLiteParameter("@IdOszczednosc", idOszczednosc));
        }

        /// <summary>
        /// Adds a correction row to Oszczednosc_Korekta and, on success, copies the new id into
        /// IdKorektaOszczednosci.
        /// </summary>
        public override void InsertKorekta(Korekta korekta)
        {
            // IdKorektaOszczednosci is not a parameter, so the id comes from the insert. A null
            // korekta gives an empty list here.
            List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaKorekty(korekta);

            var idKorekty = _baza.DodajDoBazy("Oszczednosc_Korekta", kolekcjaParametrow);
            // As with savings, -1 means the insert failed, and the korekta keeps its old id and
            // modification state.
            if (idKorekty != -1)
            {
                // UpdateKorekta and DeleteKorekta match the row by this id.
                korekta.IdKorektaOszczednosci = idKorekty;

                korekta.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Rewrites every column of the correction row from the entity. A null korekta is ignored.
        /// </summary>
        public override void UpdateKorekta(Korekta korekta)
        {
            if (korekta != null)
            {
                List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaKorekty(korekta);

                // The key is passed apart from the column list and is not among the written
                // columns.
                _baza.ZmienWBazie("Oszczednosc_Korekta", kolekcjaParametrow, new SQLiteParameter("@IdKorektaOszczednosci", korekta.IdKorektaOszczednosci));

                // This is set after the call whatever ZmienWBazie returns, as in
                // UpdateOszczednosc.
                korekta.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Returns an empty list for a null korekta. Parameter names must match the columns of the
        /// Oszczednosc_Korekta table.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaKorekty(Korekta korekta)
        {
            var kolekcjaParametrow = new List<SQLiteParameter>();

            if (korekta != null)
            {
                // IdOszczednosc ties the correction to its saving and is written raw.
                kolekcjaParametrow.Add(new SQLiteParameter("@IdOszczednosc", korekta.IdOszczednosc));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdWaluta", korekta.IdWaluta));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdOsoba", korekta.IdOsoba));
                // Both amounts are encoded with the correction's own DataDodania. That date has to
                // stay unchanged, or the amounts have to be re-encoded, for them to decode
                // correctly.
                kolekcjaParametrow.Add(new SQLiteParameter("@WielkoscKorekty", (decimal)MetodyStatyczne.KodujKwoteData(korekta.WielkoscKorekty, korekta.DataDodania)));
                // Example: if a correction's DataDodania is changed and UpdateKorekta is called,
                // both amounts are re-encoded with the new date in the same write, so they still
                // decode against the stored date.
                kolekcjaParametrow.Add(new SQLiteParameter("@KwotaPrzedKorekta", (decimal)MetodyStatyczne.KodujKwoteData(korekta.KwotaPrzedKorekta, korekta.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@DataDodania", korekta.DataDodania));
                kolekcjaParametrow.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(korekta.Komentarz)));
                kolekcjaParametrow.Add(new SQLiteParameter("@GUID", korekta.GUID));
                kolekcjaParametrow.Add(new SQLiteParameter("@DataModyfikacji", korekta.DataModyfikacji.ToUnixTime()));
            }

            return kolekcjaParametrow;
        }
        /// <summary>
        /// Takes the IdKorektaOszczednosci value that InsertKorekta assigned.
        /// </summary>
        public override void DeleteKorekta(int idKorekta)
        {
            // Deletes only the single correction matched by its id. Any other rows that refer to
            // it are not touched here.
            _baza.UsunZBazy("Oszczednosc_Korekta", new SQLiteParameter("@IdKorektaOszczednosci", idKorekta));
        }
    }
}
