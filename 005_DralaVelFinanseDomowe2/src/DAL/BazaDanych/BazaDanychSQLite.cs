/*
 * Maps custom analyses, documents, recycle-bin entries, standing-order overpayments and notes
 * between SQLite rows and entity objects through the shared _baza helper. The read methods load a
 * view or table into a DataTable and project each row into a view entity. They decode text with
 * DekodujTekst, decompress ZIP blobs, turn stored Unix-second integers back into DateTime and mark
 * every result BezZmian. Writes run the other way: a private builder encodes the entity's fields
 * into a SQLiteParameter list, DodajDoBazy or ZmienWBazie stores it, and the entity is marked
 * BezZmian, with an insert also receiving its new id. Deletes pass only the key parameter.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

using Newtonsoft.Json;

using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;

using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych
    {
        #region DANE PRZECZYTANE ZE STRING RESOURCE

        /// <summary>
        /// SQL expression that builds a random version-4 style UUID string inside SQLite.
        /// randomblob(4) gives 8 hex characters, then 4 more, then a literal '4' plus 3 hex
        /// characters (substr from position 2 drops the first of four), then one of 8, 9, a or b
        /// picked by random() plus 3 hex characters, then 12 hex characters. The result has the
        /// 8-4-4-4-12 layout.
        /// </summary>
        private const string SQLite_Guid = "lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2)))" +
            " || '-4' || substr(lower(hex(randomblob(2))), 2) || '-' ||" +
            " substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 2) || '-' ||" +
            " lower(hex(randomblob(6)))";

        /// <summary>
        /// SQL expression for the current local wall-clock time as a count of seconds since
        /// 1970-01-01, the same integer form in which the DataModyfikacji columns are read and
        /// written below.
        /// </summary>
        private const string SQlite_UtcNow = "strftime('%s', DateTime('Now', 'localtime'))";

        #endregion DANE PRZECZYTANE ZE STRING RESOURCE

        #region MojaDowolnaAnaliza

        /// <summary>
        /// Reads the vMojaDowolnaAnaliza view, optionally filtered by warunek, which is handed
        /// unchanged to PobierzZawartoscTabeli.
        /// </summary>
        public override List<vMojaDowolnaAnaliza> PobierzMojeDowolneAnalizy(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vMojaDowolnaAnaliza", warunek))
            {
                List<vMojaDowolnaAnaliza> lista = (from c in dt.AsEnumerable()
                                              select new vMojaDowolnaAnaliza
                                              {
                                                  // Integer ids go through Convert.ToInt32 rather than
                                                  // Field<int>, so the projection does not depend on
                                                  // the exact integer type the provider returns for
                                                  // the column.
                                                  IdMojaDowolnaAnaliza = Convert.ToInt32(c["IdMojaDowolnaAnaliza"]),
                                                  IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                                  IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                                  NazwaAnalizy = c.Field<String>("NazwaAnalizy").DekodujTekst(),
                                                  Kategoria = c.Field<String>("Kategoria").DekodujTekst(),
                                                  NazwaKlasy = c.Field<String>("NazwaKlasy").DekodujTekst(),
                                                  DataDodania = c.Field<DateTime>("DataDodania"),
                                                  Opis = c.Field<String>("Opis").DekodujTekst(),
                                                  DaneZserializowane = c.Field<String>("DaneZserializowane"),
                                                  GUID = c.Field<String>("GUID"),
                                                  DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                                  RodzajModyfikacji = RodzajModyfikacji.BezZmian
                                              }).ToList();
                return lista;
            }//using
        }//PobierzMojeDowolneAnalizy

        /// <summary>
        /// Inserts a new analysis and, when DodajDoBazy returns an id other than -1, copies that id
        /// back into the entity and clears its modification state. On -1 the entity is left as it
        /// was, so its RodzajModyfikacji still shows a pending change.
        /// </summary>
        public override void InsertMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza)
        {
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaMojaDowolnaAnalizau(mojaDowolnaAnaliza);

            int idMojaDowolnaAnaliza = _baza.DodajDoBazy("MojaDowolnaAnaliza", listaParametrow);

            if (idMojaDowolnaAnaliza != -1)
            {
                mojaDowolnaAnaliza.IdMojaDowolnaAnaliza = idMojaDowolnaAnaliza;
                mojaDowolnaAnaliza.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//InsertMojaDowolnaAnaliza

        /// <summary>
        /// A null analysis is ignored silently. The id is not in the builder's list; it goes in as
        /// a separate key parameter, so ZmienWBazie can tell the columns to set from the row to
        /// change.
        /// </summary>
        public override void UpdateMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza)
        {
            if (mojaDowolnaAnaliza != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaMojaDowolnaAnalizau(mojaDowolnaAnaliza);

                _baza.ZmienWBazie("MojaDowolnaAnaliza", listaParametrow,
                    new SQLiteParameter("@IdMojaDowolnaAnaliza", mojaDowolnaAnaliza.IdMojaDowolnaAnaliza));

                mojaDowolnaAnaliza.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//UpdateMojaDowolnaAnaliza

        /// <summary>
        /// Deletes by key only. The result of UsunZBazy is not examined.
        /// </summary>
        public override void DeleteMojaDowolnaAnaliza(Int32 idMojaDowolnaAnaliza)
        {
            _baza.UsunZBazy("MojaDowolnaAnaliza", new SQLiteParameter("@IdMojaDowolnaAnaliza", idMojaDowolnaAnaliza));
        }//DeleteMojaDowolnaAnaliza

        /// <summary>
        /// Builds the write parameters for an analysis. A null entity yields an empty list.
        /// Free-text fields are passed through KodujTekst, mirroring the DekodujTekst calls in
        /// PobierzMojeDowolneAnalizy. DaneZserializowane and GUID are stored as they are, and
        /// DataModyfikacji is stored as Unix seconds. The id is left out, as are the group fields
        /// that only the view returns.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaMojaDowolnaAnalizau(MojaDowolnaAnaliza mojaDowolnaAnaliza)
        {
            List<SQLiteParameter> koll = new List<SQLiteParameter>();

            if (mojaDowolnaAnaliza != null)
            {
                koll.Add(new SQLiteParameter("@IdOsoba", mojaDowolnaAnaliza.IdOsoba));
                koll.Add(new SQLiteParameter("@NazwaAnalizy", mojaDowolnaAnaliza.NazwaAnalizy.KodujTekst()));
                koll.Add(new SQLiteParameter("@Kategoria", mojaDowolnaAnaliza.Kategoria.KodujTekst()));
                koll.Add(new SQLiteParameter("@NazwaKlasy", mojaDowolnaAnaliza.NazwaKlasy.KodujTekst()));
                koll.Add(new SQLiteParameter("@DataDodania", mojaDowolnaAnaliza.DataDodania));
                koll.Add(new SQLiteParameter("@Opis", mojaDowolnaAnaliza.Opis.KodujTekst()));
                koll.Add(new SQLiteParameter("@DaneZserializowane", mojaDowolnaAnaliza.DaneZserializowane));
                koll.Add(new SQLiteParameter("@GUID", mojaDowolnaAnaliza.GUID));
                koll.Add(new SQLiteParameter("@DataModyfikacji", mojaDowolnaAnaliza.DataModyfikacji.ToUnixTime()));
            }//if

            return koll;
        }//utworzKolekcjeParametrowDlaMojaDowolnaAnalizau

        #endregion MojaDowolnaAnaliza

        #region Dokument

        /// <summary>
        /// Reads documents from the vDokument view and returns them newest first by DataDodania.
        /// The sort runs in memory after the projection, not in SQL.
        /// </summary>
        public override List<vDokument> PobierzDokumenty(String warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vDokument", warunek))
            {
                List<vDokument> lista = (from c in dt.AsEnumerable()
                                         select new vDokument
                                         {
                                             IdDokument = Convert.ToInt32(c["IdDokument"]),
                                             Nazwa = c.Field<String>("Nazwa").DekodujTekst(),
                                             IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                             TypEncjiPowiazanej = (TypEncjiPowiazanejZDokumentem)Convert.ToInt32(c["TypEncjiPowiazanej"]),
                                             IdEncjaPowiazana = Convert.ToInt32(c["IdEncjaPowiazana"]),
                                             Zalacznik = c.Field<String>("Zalacznik").DekodujTekst(),
                                             DataDodania = c.Field<DateTime>("DataDodania"),
                                             Tagi = c.Field<String>("Tagi").DekodujTekst(),
                                             OsobaNazwaGrupy = c.Field<String>("OsobaNazwaGrupy").DekodujTekst(),
                                             GUID = c.Field<String>("GUID"),
                                             DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                             RodzajModyfikacji = RodzajModyfikacji.BezZmian
                                         })
                                  .OrderByDescending(o => o.DataDodania)
                                  .ToList();
                return lista;
            }//using
        }//PobierzDokumenty

        /// <summary>
        /// Returns the distinct, non-blank document names in decoded form, sorted with
        /// DaneGlobalne.String_Comparer.
        /// </summary>
        public override List<string> PobierzNazwyWDokumentach(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Nazwa", "Dokument", warunek, distinct: true))
            {
                // The blank check and Distinct run on the raw stored values before DekodujTekst.
                // Duplicates are therefore judged on the encoded form, and the sort happens last,
                // on the decoded text.
                List<string> wynik = PobierzKolumneZDataTable(dt, "Nazwa")
                    .Where(w => !string.IsNullOrWhiteSpace(w))
                    .Distinct()
                    .Select(s => s.DekodujTekst())
                    .OrderBy(w => w, DaneGlobalne.String_Comparer)
                    .ToList();

                return wynik;
            }//using
        }//PobierzNazwyWDokumentach

        /// <summary>
        /// Collects the tag strings of the vDokument rows, drops blank ones, decodes them, and lets
        /// RozbijTagi build the final tag list from them with the argument 50.
        /// </summary>
        public override List<string> PobierzTagiWDokumentach(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vDokument", warunek, distinct: true))
            {
                List<string> wszystkie = PobierzKolumneZDataTable(dt, "Tagi")
                    .Where(w => !String.IsNullOrWhiteSpace(w))
                    .Select(s => s.DekodujTekst())
                    .ToList();

                List<string> wynik = wszystkie.RozbijTagi(50);

                return wynik;
            }//using
        }//PobierzTagiWDokumentach
        
        /// <summary>
        /// Same insert pattern as for analyses: a returned id of -1 leaves the document unchanged;
        /// any other id is stored in IdDokument and the state is set to BezZmian.
        /// </summary>
        public override void InsertDokument(Dokument dokument)
        {
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaDokumentu(dokument);

            int idDokument = _baza.DodajDoBazy("Dokument", listaParametrow);

            if (idDokument != -1)
            {
                dokument.IdDokument = idDokument;
                dokument.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//InsertDokument

        public override void UpdateDokument(Dokument dokument)
        {
            if (dokument != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaDokumentu(dokument);

                _baza.ZmienWBazie("Dokument", listaParametrow,
                    new SQLiteParameter("@IdDokument", dokument.IdDokument));

                dokument.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//UpdateDokument

        /// <summary>
        /// A null document gives an empty parameter list. TypEncjiPowiazanej is written as its
        /// Int32 value, and Nazwa, Zalacznik and Tagi are encoded with KodujTekst.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaDokumentu(Dokument dokument)
        {
            List<SQLiteParameter> koll = new List<SQLiteParameter>();

            if (dokument != null)
            {
                koll.Add(new SQLiteParameter("@IdGrupaOsob", dokument.IdGrupaOsob));
                koll.Add(new SQLiteParameter("@Nazwa", dokument.Nazwa.KodujTekst()));
                koll.Add(new SQLiteParameter("@TypEncjiPowiazanej", (Int32)dokument.TypEncjiPowiazanej));
                koll.Add(new SQLiteParameter("@IdEncjaPowiazana", dokument.IdEncjaPowiazana));
                koll.Add(new SQLiteParameter("@Zalacznik", dokument.Zalacznik.KodujTekst()));
                koll.Add(new SQLiteParameter("@DataDodania", dokument.DataDodania));
                koll.Add(new SQLiteParameter("@Tagi", dokument.Tagi.KodujTekst()));
                koll.Add(new SQLiteParameter("@GUID", dokument.GUID));
                koll.Add(new SQLiteParameter("@DataModyfikacji", dokument.DataModyfikacji.ToUnixTime()));
            }//if

            return koll;
        }//utworzKolekcjeParametrowDlaDokumentu

        public override void DeleteDokument(Int32 idDokument)
        {
            _baza.UsunZBazy("Dokument", new SQLiteParameter("@IdDokument", idDokument));
        }//DeleteDokument

        #endregion Dokument

        #region Kosz

        public override List<vKosz> PobierzKosz(String warunek = null)
        {
            return new List<vKosz>();
        }//PobierzKosz

        /// <summary>
        /// Loads a single recycle-bin row from the Kosz table by id. The condition is built by
        /// interpolating an int, so it can only contain a number. FirstOrDefault returns null when
        /// no row matches.
        /// </summary>
        public override vKosz PobierzKosz(int idKosz)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Kosz", $"IdKosz={idKosz}"))
            {
                vKosz wynik = (from c in dt.AsEnumerable()
                               select new vKosz
                               {
                                   IdKosz = Convert.ToInt32(c["IdKosz"]),
                                   IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                   DataDodania = c.Field<DateTime>("DataDodania"),
                                   UsunietoNaZawsze = c.Field<Boolean>("UsunietoNaZawsze"),
                                   TypEncji = (TypEncji)Convert.ToInt32(c["TypEncji"]),
                                   GuidEncji = c.Field<String>("GuidEncji"),
                                   OpisEncji = c.Field<String>("OpisEncji").DekodujTekst(),
                                   Encja = ZIP.DekompresujString((Convert.IsDBNull(c["Encja"])) ? null : (Byte[])c["Encja"]),
                                   GUID = c.Field<String>("GUID"),
                                   DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                   RodzajModyfikacji = RodzajModyfikacji.BezZmian
                               })
                                  .FirstOrDefault();
                return wynik;
            }//using
        }//PobierzKosz

        public override void InsertKosz(Kosz kosz)
        {
        }//InsertKosz

        public override void DeleteKosz(int idKosz)
        {
        }//DeleteKosz

        public override void UpdateKosz(Kosz kosz)
        {
        }//UpdateKosz

        public override void UpdateKoszIdOsoba(IEnumerable<Kosz> doAktualizacji, int idNowaOsoba)
        {
        }//UpdateKoszIdOsoba

        /// <summary>
        /// Builds recycle-bin parameters. Encja is compressed with ZIP.KompresujString, the
        /// counterpart of the decompression in PobierzKosz. Unlike the other builders, DataDodania
        /// is sent as text in the yyyy-MM-dd HH:mm:ss format, and UsunietoNaZawsze is sent as a
        /// bool.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaKosza(Kosz kosz)
        {
            List<SQLiteParameter> koll = new List<SQLiteParameter>();

            if (kosz != null)
            {
                koll.Add(new SQLiteParameter("@IdOsoba", kosz.IdOsoba));
                koll.Add(new SQLiteParameter("@TypEncji", (Int32)kosz.TypEncji));
                koll.Add(new SQLiteParameter("@GuidEncji", kosz.GuidEncji));
                koll.Add(new SQLiteParameter("@OpisEncji", kosz.OpisEncji.KodujTekst()));
                koll.Add(new SQLiteParameter("@Encja", ZIP.KompresujString(kosz.Encja)));
                koll.Add(new SQLiteParameter("@DataDodania", kosz.DataDodania.ToString("yyyy-MM-dd HH:mm:ss")));
                koll.Add(new SQLiteParameter("@UsunietoNaZawsze", kosz.UsunietoNaZawsze));
                koll.Add(new SQLiteParameter("@DataModyfikacji", kosz.DataModyfikacji.ToUnixTime()));
                koll.Add(new SQLiteParameter("@GUID", kosz.GUID));
            }//if

            return koll;
        }//utworzKolekcjeParametrowDlaKosza

        #endregion Kosz

        #region NadplatyDlaCykliczneWplaty/Wydatki

        /// <summary>
        /// Reads standing-order overpayments from vZlecenieStaleNadplata. The view supplies
        /// currency, person and group names that the write side does not store.
        /// </summary>
        public override List<vZlecenieStaleNadplata> PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vZlecenieStaleNadplata", warunek))
            {
                List<vZlecenieStaleNadplata> lista = (from c in dt.AsEnumerable()
                                                      select new vZlecenieStaleNadplata
                                                      {
                                                          IdNadplata = Convert.ToInt32(c["IdNadplata"]),
                                                          IdZlecenieStale = Convert.ToInt32(c["IdZlecenieStale"]),
                                                          IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                                          Kwota = c.Field<Decimal>("Kwota").DekodujKwoteData(c.Field<DateTime>("DataDodania")),
                                                          IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                                                          WalutaSkrot = c.Field<String>("WalutaSkrot"),
                                                          NazwaKultury = c.Field<String>("WalutaNazwaKultury"),
                                                          DataDodania = c.Field<DateTime>("DataDodania"),
                                                          Komentarz = c.Field<String>("Komentarz").DekodujTekst(),
                                                          Zuzycie = c.Field<String>("Zuzycie").DekodujTekst(),
                                                          Rozliczona = c.Field<Boolean>("Rozliczona"),
                                                          GUID = c.Field<String>("GUID"),
                                                          DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                                          IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                                          OsobaNazwaWyswietlana = c.Field<String>("OsobaNazwaWyswietlana").DekodujTekst(),
                                                          NazwaGrupyOsob = c.Field<String>("NazwaGrupyOsob").DekodujTekst(),
                                                          RodzajModyfikacji = RodzajModyfikacji.BezZmian
                                                      }).ToList();
                return lista;
            }//using
        }//PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob

        /// <summary>
        /// Inserts an overpayment into ZlecenieStaleNadplata. Only a returned id other than -1 is
        /// copied into IdNadplata and clears the modification state.
        /// </summary>
        public override void InsertNadplata(ZlecenieStaleNadplata nadplata)
        {
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNadplaty(nadplata);

            int idNadplata = _baza.DodajDoBazy("ZlecenieStaleNadplata", listaParametrow);

            if (idNadplata != -1)
            {
                nadplata.IdNadplata = idNadplata;
                nadplata.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//InsertNadplata

        public override void UpdateNadplate(ZlecenieStaleNadplata nadplata)
        {
            if (nadplata != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNadplaty(nadplata);

                _baza.ZmienWBazie("ZlecenieStaleNadplata", listaParametrow,
                    new SQLiteParameter("@IdNadplata", nadplata.IdNadplata));

                nadplata.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//UpdateNadplate

        public override void DeleteNadplata(Int32 idNadplata)
        {
            _baza.UsunZBazy("ZlecenieStaleNadplata", new SQLiteParameter("@IdNadplata", idNadplata));
        }//DeleteNadplata

        /// <summary>
        /// Encodes the amount with KodujKwoteData using the same DataDodania it writes alongside.
        /// This keeps each row decodable by DekodujKwoteData in the read method. Text fields use
        /// KodujTekst; a null entity yields an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNadplaty(ZlecenieStaleNadplata nadplata)
        {
            List<SQLiteParameter> koll = new List<SQLiteParameter>();

            if (nadplata != null)
            {
                koll.Add(new SQLiteParameter("@IdZlecenieStale", nadplata.IdZlecenieStale));
                koll.Add(new SQLiteParameter("@IdOsoba", nadplata.IdOsoba));
                koll.Add(new SQLiteParameter("@Kwota", nadplata.Kwota.KodujKwoteData(nadplata.DataDodania)));
                koll.Add(new SQLiteParameter("@IdWaluta", nadplata.IdWaluta));
                koll.Add(new SQLiteParameter("@DataDodania", nadplata.DataDodania));
                koll.Add(new SQLiteParameter("@Komentarz", nadplata.Komentarz.KodujTekst()));
                koll.Add(new SQLiteParameter("@Zuzycie", nadplata.Zuzycie.KodujTekst()));
                koll.Add(new SQLiteParameter("@Rozliczona", nadplata.Rozliczona));
                koll.Add(new SQLiteParameter("@GUID", nadplata.GUID));
                koll.Add(new SQLiteParameter("@DataModyfikacji", nadplata.DataModyfikacji.ToUnixTime()));
            }//if

            return koll;
        }//utworzKolekcjeParametrowDlaNadplaty

        #endregion NadplatyDlaCykliczneWplaty/Wydatki

        #region Notatka

        /// <summary>
        /// Reads notes from vNotatka, decompressing the Tresc blob and decoding the title and the
        /// person and group names.
        /// </summary>
        public override List<vNotatka> PobierzNotatki(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vNotatka", warunek))
            {
                List<vNotatka> lista = (from c in dt.AsEnumerable()
                                        select new vNotatka
                                        {
                                            IdNotatka = Convert.ToInt32(c["IdNotatka"]),
                                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                            DataDodania = c.Field<DateTime>("DataDodania"),
                                            Tresc = ZIP.DekompresujString((Convert.IsDBNull(c["Tresc"])) ? null : (Byte[])c["Tresc"]),
                                            PokazWTerminarzu = c.Field<Boolean>("PokazWTerminarzu"),
                                            DataDoTerminarza = (Convert.IsDBNull(c["DataDoTerminarza"])) ? (DateTime?)null : Convert.ToDateTime(c["DataDoTerminarza"]),
                                            InformujGdyData = c.Field<Boolean>("InformujGdyData"),
                                            Prywatna = c.Field<Boolean>("Prywatna"),
                                            TylkoDoOdczytuDlaInnych = c.Field<Boolean>("TylkoDoOdczytuDlaInnych"),
                                            Tytul = c.Field<String>("Tytul").DekodujTekst(),
                                            GUID = c.Field<String>("GUID"),
                                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                                            OsobaNazwaWyswietlana = c.Field<String>("OsobaNazwaWyswietlana").DekodujTekst(),
                                            NazwaGrupyOsob = c.Field<String>("NazwaGrupyOsob").DekodujTekst(),
                                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                                        }).ToList();
                return lista;
            }//using
        }//PobierzNotatki

        /// <summary>
        /// Inserts a note using utworzKolekcjeParametrowDlaNotatki. As with the other entities, the
        /// id and BezZmian state are set only when DodajDoBazy does not return -1.
        /// </summary>
        public override void InsertNotatka(Notatka notatka)
        {
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNotatki(notatka);

            int idNotatka = _baza.DodajDoBazy("Notatka", listaParametrow);

            if (idNotatka != -1)
            {
                notatka.IdNotatka = idNotatka;
                notatka.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//InsertNotatka

        public override void UpdateNotatka(Notatka notatka)
        {
            if (notatka != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNotatki(notatka);

                _baza.ZmienWBazie("Notatka", listaParametrow,
                    new SQLiteParameter("@IdNotatka", notatka.IdNotatka));

                notatka.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }//if
        }//UpdateNotatka

        /// <summary>
        /// Removes the note row by id without checking whether a row was affected.
        /// </summary>
        public override void DeleteNotatka(int idNotatka)
        {
            _baza.UsunZBazy("Notatka", new SQLiteParameter("@IdNotatka", idNotatka));
        }//DeleteNotatka

        #endregion Notatka
    }//BazaDanychSQLite
}//DralaVel.FinanseDomowe2.DAL.BazaDanych
