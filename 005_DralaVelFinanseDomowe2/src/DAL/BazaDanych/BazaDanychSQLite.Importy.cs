/*
 * Maps the import-related tables and views in SQLite to and from entity objects for the
 * BazaDanychSQLite partial class. It covers the lookup tables that link imported operation
 * descriptions, transaction descriptions and account names to categories, places and savings ids,
 * as well as the import history, stored import keys, and receipt tags and comments used as
 * text-box suggestions. Reads go through _baza.PobierzZawartoscTabeli or
 * PobierzZawartoscKolumnyZTabeli, decode text columns with DekodujTekst and mark each entity
 * BezZmian. Writes build an SQLiteParameter list with a private helper, encoding text with
 * KodujTekst and enums as int, then call DodajDoBazy, ZmienWBazie or UsunZBazy and reset the
 * entity to BezZmian.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Written for SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {

        #region Przeciążenia

        /// <summary>
        /// Builds the column parameters for a Notatka row; a null note gives an empty list rather
        /// than an exception. Tytul is encoded and Tresc compressed, so whatever reads these
        /// columns must reverse both steps.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNotatki(Notatka notatka)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (notatka != null)
            {
                query.Add(new SQLiteParameter("@IdOsoba", notatka.IdOsoba));
                query.Add(new SQLiteParameter("@Tytul", MetodyStatyczne.KodujTekst(notatka.Tytul)));
                // Tresc is stored as the output of ZIP.KompresujString, not as the text itself.
                query.Add(new SQLiteParameter("@Tresc", ZIP.KompresujString(notatka.Tresc)));
                query.Add(new SQLiteParameter("@DataDodania", notatka.DataDodania));
                query.Add(new SQLiteParameter("@Prywatna", notatka.Prywatna));
                query.Add(new SQLiteParameter("@TylkoDoOdczytuDlaInnych", notatka.TylkoDoOdczytuDlaInnych));
                query.Add(new SQLiteParameter("@PokazWTerminarzu", notatka.PokazWTerminarzu));
                query.Add(new SQLiteParameter("@InformujGdyData", notatka.InformujGdyData));
                query.Add(new SQLiteParameter("@DataDoTerminarza", notatka.DataDoTerminarza));
                query.Add(new SQLiteParameter("@GUID", notatka.GUID));
                // DataModyfikacji is stored as a Unix time number, while DataDodania and
                // DataDoTerminarza above are passed as DateTime values; readers must convert each
                // accordingly.
                query.Add(new SQLiteParameter("@DataModyfikacji", notatka.DataModyfikacji.ToUnixTime()));
            }

            return query;
        }

        #endregion

        #region Import

        /// <summary>
        /// To jest cykliczna operacja
        /// </summary>
        public override List<ImportOperacjaKategoria> PobierzImportOperacjeKategorie(string warunek = null)
        {
            // The optional warunek is passed unchanged to PobierzZawartoscTabeli with the table
            // name. Each returned row becomes one ImportOperacjaKategoria.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Import_OperacjaKategoria", warunek))
            {
                var query = from c in dt.AsEnumerable()
                            select new ImportOperacjaKategoria
                            {
                                // Convert.ToInt32 throws on DBNull, so every integer and enum
                                // column read here must be non-null. Enum columns hold the int
                                // written by the matching parameter builder, and an int with no
                                // matching member still casts without error. Each entity is set to
                                // BezZmian so a freshly loaded row counts as unchanged.
                                Id = Convert.ToInt32(c["Id"]),
                                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                ZrodloImportu = (ZrodloImportowanychDanych)Convert.ToInt32(c["ZrodloImportu"]),
                                RodzajOperacji = (RodzajImportowanejOperacji)Convert.ToInt32(c["RodzajOperacji"]),
                                OpisOperacji = c.Field<string>("OpisOperacji").DekodujTekst(),
                                IdKategoria = Convert.ToInt32(c["IdKategoria"]),
                                RodzajModyfikacji = RodzajModyfikacji.BezZmian
                            };

                // ToList materializes the deferred query inside the using block, before dt is
                // disposed, so the caller gets a list that no longer depends on the table.
                return query.ToList();
            }
        }

        /// <summary>
        /// To jest cykliczna operacja
        /// </summary>
        public override List<ImportOpisTransakcjiRodzajOperacji> PobierzImportOpisyTransakcjiRodzajeOperacji(string warunek = null)
        {
            // Same read pattern as PobierzImportOperacjeKategorie, applied to the
            // Import_OpisTransakcjiRodzajOperacji table.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Import_OpisTransakcjiRodzajOperacji", warunek))
            {
                var query = from c in dt.AsEnumerable()
                            select new ImportOpisTransakcjiRodzajOperacji
                            {
                                // This mapping has no target id column. It only pairs a decoded
                                // OpisTransakcji with a RodzajOperacji for one import source and
                                // group.
                                Id = Convert.ToInt32(c["Id"]),
                                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                ZrodloImportu = (ZrodloImportowanychDanych)Convert.ToInt32(c["ZrodloImportu"]),
                                RodzajOperacji = (RodzajImportowanejOperacji)Convert.ToInt32(c["RodzajOperacji"]),
                                OpisTransakcji = c.Field<string>("OpisTransakcji").DekodujTekst(),
                                RodzajModyfikacji = RodzajModyfikacji.BezZmian
                            };

                return query.ToList();
            }
        }

        /// <summary>
        /// Maps an account name from an import source to IdOszczednosc. Unlike the operation
        /// tables, this table has no RodzajOperacji column.
        /// </summary>
        public override List<ImportNazwaKontaOszczednosc> PobierzImportNazwyKontOszczednosci(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Import_NazwaKontaOszczednosc", warunek))
            {
                var query = from c in dt.AsEnumerable()
                            select new ImportNazwaKontaOszczednosc
                            {
                                Id = Convert.ToInt32(c["Id"]),
                                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                ZrodloImportu = (ZrodloImportowanychDanych)Convert.ToInt32(c["ZrodloImportu"]),
                                NazwaKonta = c.Field<string>("NazwaKonta").DekodujTekst(),
                                IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                                RodzajModyfikacji = RodzajModyfikacji.BezZmian
                            };

                return query.ToList();
            }
        }

        /// <summary>
        /// To jest cykliczna operacja
        /// </summary>
        public override List<ImportOperacjaMiejsce> PobierzImportOperacjeMiejsca(string warunek = null)
        {
            // Same pattern as the category mapping, but the target is IdMiejsce instead of
            // IdKategoria.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Import_OperacjaMiejsce", warunek))
            {
                var query = from c in dt.AsEnumerable()
                            select new ImportOperacjaMiejsce
                            {
                                Id = Convert.ToInt32(c["Id"]),
                                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                ZrodloImportu = (ZrodloImportowanychDanych)Convert.ToInt32(c["ZrodloImportu"]),
                                RodzajOperacji = (RodzajImportowanejOperacji)Convert.ToInt32(c["RodzajOperacji"]),
                                OpisOperacji = c.Field<string>("OpisOperacji").DekodujTekst(),
                                IdMiejsce = Convert.ToInt32(c["IdMiejsce"]),
                                RodzajModyfikacji = RodzajModyfikacji.BezZmian
                            };

                return query.ToList();
            }
        }

        public override List<vHistoriaImportow> PobierzHistorieImportow(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vHistoriaImportow", warunek))
            {
                // Rows are sorted by DataRozpoczeciaImportu in descending order, so the most
                // recently started import comes first. Field<DateTime> throws on DBNull, so
                // DataDodania and DataRozpoczeciaImportu must be present. A DBNull
                // DataZakonczeniaImportu is checked explicitly and becomes null.
                var query = from c in dt.AsEnumerable()
                            orderby c.Field<DateTime>("DataRozpoczeciaImportu") descending
                            select new vHistoriaImportow
                            {
                                // DataModyfikacji is read as Int64 and converted with
                                // FromUnixTime, which reverses ToUnixTime in
                                // utworzKolekcjeParametrowDlaHistoriiImportow. GUID is not decoded
                                // because the write side stores it without KodujTekst.
                                IdHistoriaImportu = Convert.ToInt32(c["IdHistoriaImportu"]),
                                IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                DataDodania = c.Field<DateTime>("DataDodania"),
                                ZrodloImportowanychDanych = (ZrodloImportowanychDanych)Convert.ToInt32(c["ZrodloImportowanychDanych"]),
                                DataRozpoczeciaImportu = c.Field<DateTime>("DataRozpoczeciaImportu"),
                                DataZakonczeniaImportu = Convert.IsDBNull(c["DataZakonczeniaImportu"]) ? (DateTime?)null : Convert.ToDateTime(c["DataZakonczeniaImportu"]),
                                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                OsobaNazwaWyswietlana = c.Field<string>("OsobaNazwaWyswietlana").DekodujTekst(),
                                GUID = c.Field<string>("GUID"),
                                DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                RodzajModyfikacji = RodzajModyfikacji.BezZmian
                            };

                return query.ToList();
            }
        }

        /// <summary>
        /// Reads only the ImportKlucz column of vWydatek. This gives the set of keys already
        /// attached to expenses, which can be checked against new import rows.
        /// </summary>
        public override List<string> PobierzKluczeZaimportowanychWydatkow(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("ImportKlucz", "vWydatek", warunek))
            {
                // Blank values are dropped and duplicates removed on the stored, still-encoded
                // strings, and only then decoded. For example, stored values "", "A", "A" and "B"
                // give two entries: the decoded forms of "A" and "B".
                return base.PobierzKolumneZDataTable(dt, "ImportKlucz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => s.DekodujTekst()).ToList();
            }
        }

        public override List<string> PobierzKluczeZaimportowanychPrzychodow(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("ImportKlucz", "vPrzychod", warunek))
            {
                // Same filtering as the expense keys, applied to vPrzychod.
                return base.PobierzKolumneZDataTable(dt, "ImportKlucz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => s.DekodujTekst()).ToList();
            }
        }

        #endregion

        #region Import -> insert update delete

        /// <summary>
        /// There is no null check here. The parameter list is built first, then DodajDoBazy
        /// receives the table name and parameters.
        /// </summary>
        public override void InsertImport_OperacjaKategoria(ImportOperacjaKategoria iok)
        {
            List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OperacjaKategoria(iok);

            int dodany = _baza.DodajDoBazy("Import_OperacjaKategoria", query);
            // Only a result other than -1 is copied into iok. For example, 17 sets iok.Id to 17
            // and the state to BezZmian, while -1 leaves the Id and state unchanged, so the caller
            // still sees a pending change.
            if (dodany != -1)
            {
                iok.Id = dodany;
                iok.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateImport_OperacjaKategoria(ImportOperacjaKategoria iok)
        {
            if (iok != null)
            {
                List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OperacjaKategoria(iok);

                _baza.ZmienWBazie("Import_OperacjaKategoria", query, new SQLiteParameter("@Id", iok.Id));

                // BezZmian is set whatever ZmienWBazie did, because its result is not checked.
                iok.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Deletes by Id alone; there is no entity whose state needs resetting.
        /// </summary>
        public override void DeleteImport_OperacjaKategoria(int id)
        {
            _baza.UsunZBazy("Import_OperacjaKategoria", new SQLiteParameter("@Id", id));
        }

        /// <summary>
        /// Parameter names match the columns read back in PobierzImportOperacjeKategorie. Id is
        /// left out because Insert takes it from DodajDoBazy and Update passes it as the key.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaImport_OperacjaKategoria(ImportOperacjaKategoria iok)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (iok != null)
            {
                query.Add(new SQLiteParameter("@IdGrupaOsob", iok.IdGrupaOsob));
                // Enums are written as int, which is the form cast back to the enum type on read.
                query.Add(new SQLiteParameter("@ZrodloImportu", (int)iok.ZrodloImportu));
                query.Add(new SQLiteParameter("@RodzajOperacji", (int)iok.RodzajOperacji));
                // KodujTekst here must stay paired with DekodujTekst in the read method, or stored
                // descriptions will not match what is read back.
                query.Add(new SQLiteParameter("@OpisOperacji", iok.OpisOperacji.KodujTekst()));
                query.Add(new SQLiteParameter("@IdKategoria", iok.IdKategoria));
            }

            return query;
        }

        #endregion

        /// <summary>
        /// Same insert flow as InsertImport_OperacjaKategoria: the Id and BezZmian state are
        /// assigned only when DodajDoBazy does not return -1.
        /// </summary>
        public override void InsertImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro)
        {
            List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OpisTransakcjiRodzajOperacji(iotro);

            int dodany = _baza.DodajDoBazy("Import_OpisTransakcjiRodzajOperacji", query);
            if (dodany != -1)
            {
                iotro.Id = dodany;
                iotro.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro)
        {
            if (iotro != null)
            {
                List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OpisTransakcjiRodzajOperacji(iotro);

                _baza.ZmienWBazie("Import_OpisTransakcjiRodzajOperacji", query, new SQLiteParameter("@Id", iotro.Id));

                iotro.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteImport_OpisTransakcjiRodzajOperacji(int id)
        {
            _baza.UsunZBazy("Import_OpisTransakcjiRodzajOperacji", new SQLiteParameter("@Id", id));
        }

        /// <summary>
        /// Four columns only; this table stores no target id, matching the read in
        /// PobierzImportOpisyTransakcjiRodzajeOperacji.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (iotro != null)
            {
                query.Add(new SQLiteParameter("@IdGrupaOsob", iotro.IdGrupaOsob));
                query.Add(new SQLiteParameter("@ZrodloImportu", (int)iotro.ZrodloImportu));
                query.Add(new SQLiteParameter("@RodzajOperacji", (int)iotro.RodzajOperacji));
                query.Add(new SQLiteParameter("@OpisTransakcji", iotro.OpisTransakcji.KodujTekst()));
            }

            return query;
        }

        /// <summary>
        /// Follows the same -1 check as the other inserts before copying the new Id into inko.
        /// </summary>
        public override void InsertImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko)
        {
            List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_NazwaKontaOszczednosc(inko);

            int dodany = _baza.DodajDoBazy("Import_NazwaKontaOszczednosc", query);
            if (dodany != -1)
            {
                inko.Id = dodany;
                inko.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko)
        {
            if (inko != null)
            {
                List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_NazwaKontaOszczednosc(inko);

                _baza.ZmienWBazie("Import_NazwaKontaOszczednosc", query, new SQLiteParameter("@Id", inko.Id));

                inko.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteImport_NazwaKontaOszczednosc(int id)
        {
            _baza.UsunZBazy("Import_NazwaKontaOszczednosc", new SQLiteParameter("@Id", id));
        }

        /// <summary>
        /// Has no RodzajOperacji parameter, in line with the columns read in
        /// PobierzImportNazwyKontOszczednosci.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (inko != null)
            {
                query.Add(new SQLiteParameter("@IdGrupaOsob", inko.IdGrupaOsob));
                query.Add(new SQLiteParameter("@ZrodloImportu", (int)inko.ZrodloImportu));
                query.Add(new SQLiteParameter("@NazwaKonta", inko.NazwaKonta.KodujTekst()));
                query.Add(new SQLiteParameter("@IdOszczednosc", inko.IdOszczednosc));
            }

            return query;
        }

        /// <summary>
        /// Same insert flow as the other import mappings, applied to Import_OperacjaMiejsce.
        /// </summary>
        public override void InsertImport_OperacjaMiejsce(ImportOperacjaMiejsce iom)
        {
            List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OperacjaMiejsce(iom);

            int dodany = _baza.DodajDoBazy("Import_OperacjaMiejsce", query);
            if (dodany != -1)
            {
                iom.Id = dodany;
                iom.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateImport_OperacjaMiejsce(ImportOperacjaMiejsce iom)
        {
            if (iom != null)
            {
                List<SQLiteParameter> query = utworzKolekcjeParametrowDlaImport_OperacjaMiejsce(iom);

                _baza.ZmienWBazie("Import_OperacjaMiejsce", query, new SQLiteParameter("@Id", iom.Id));

                iom.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteImport_OperacjaMiejsce(int id)
        {
            _baza.UsunZBazy("Import_OperacjaMiejsce", new SQLiteParameter("@Id", id));
        }

        /// <summary>
        /// Same columns as the category builder, except that IdMiejsce replaces IdKategoria.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaImport_OperacjaMiejsce(ImportOperacjaMiejsce iotro)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (iotro != null)
            {
                query.Add(new SQLiteParameter("@IdGrupaOsob", iotro.IdGrupaOsob));
                query.Add(new SQLiteParameter("@ZrodloImportu", (int)iotro.ZrodloImportu));
                query.Add(new SQLiteParameter("@RodzajOperacji", (int)iotro.RodzajOperacji));
                query.Add(new SQLiteParameter("@OpisOperacji", iotro.OpisOperacji.KodujTekst()));
                query.Add(new SQLiteParameter("@IdMiejsce", iotro.IdMiejsce));
            }

            return query;
        }

        /// <summary>
        /// The key returned by DodajDoBazy goes into IdHistoriaImportu, not into a property called
        /// Id.
        /// </summary>
        public override void InsertHistoriaImportow(HistoriaImportow historia)
        {
            List<SQLiteParameter> query = utworzKolekcjeParametrowDlaHistoriiImportow(historia);

            int dodany = _baza.DodajDoBazy("HistoriaImportow", query);
            if (dodany != -1)
            {
                historia.IdHistoriaImportu = dodany;
                historia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateHistoriaImportow(HistoriaImportow historia)
        {
            if (historia != null)
            {
                List<SQLiteParameter> query = utworzKolekcjeParametrowDlaHistoriiImportow(historia);

                // History rows are keyed by @IdHistoriaImportu rather than @Id, unlike the import
                // mapping tables.
                _baza.ZmienWBazie("HistoriaImportow", query, new SQLiteParameter("@IdHistoriaImportu", historia.IdHistoriaImportu));

                historia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteHistoriaImportow(int idHistoriaImportu)
        {
            _baza.UsunZBazy("HistoriaImportow", new SQLiteParameter("@IdHistoriaImportu", idHistoriaImportu));
        }

        /// <summary>
        /// The parameters mirror the columns read from vHistoriaImportow, except
        /// OsobaNazwaWyswietlana and IdGrupaOsob, which the view supplies and which are not written
        /// here.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaHistoriiImportow(HistoriaImportow hist)
        {
            List<SQLiteParameter> query = new List<SQLiteParameter>();
            if (hist != null)
            {
                query.Add(new SQLiteParameter("@IdOsoba", hist.IdOsoba));
                query.Add(new SQLiteParameter("@DataDodania", hist.DataDodania));
                query.Add(new SQLiteParameter("@ZrodloImportowanychDanych", (int)hist.ZrodloImportowanychDanych));
                query.Add(new SQLiteParameter("@DataRozpoczeciaImportu", hist.DataRozpoczeciaImportu));
                // DataZakonczeniaImportu is passed as it stands, and the read side accepts DBNull
                // for this column as a missing end date.
                query.Add(new SQLiteParameter("@DataZakonczeniaImportu", hist.DataZakonczeniaImportu));
                query.Add(new SQLiteParameter("@GUID", hist.GUID));
                // DataModyfikacji is stored as Unix time, while the other dates are passed as
                // DateTime values.
                query.Add(new SQLiteParameter("@DataModyfikacji", hist.DataModyfikacji.ToUnixTime()));
            }

            return query;
        }

        #region PodpowiedziTextBox
        /// <summary>
        /// Reads the Tagi column of vParagon, drops blank values, decodes the rest and hands them
        /// to MetodyStatyczne.RozbijTagi with 50 as the second argument. Unlike the comment list,
        /// no Distinct or ordering is applied here.
        /// </summary>
        public override List<string> PobierzTagiParagony(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vParagon", warunek))
            {
                return
                    MetodyStatyczne.RozbijTagi(
                        base.PobierzKolumneZDataTable(dt, "Tagi").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => s.DekodujTekst()),
                    50);
            }
        }

        /// <summary>
        /// Receipt comments for suggestions are filtered and de-duplicated on the stored values,
        /// then decoded.
        /// </summary>
        public override List<string> PobierzKomentarzeParagony(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vParagon", warunek))
            {
                // Sorting happens after decoding with DaneGlobalne.String_Comparer, so the order
                // follows the readable text rather than the encoded form.
                return base.PobierzKolumneZDataTable(dt, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => s.DekodujTekst()).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }
        #endregion
    }
}
