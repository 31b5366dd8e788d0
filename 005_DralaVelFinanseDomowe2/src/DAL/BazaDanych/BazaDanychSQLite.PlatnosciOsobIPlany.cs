/*
 * Persists two link records, person-to-group and person-to-payment, and reads the planned-income
 * and planned-expense views into entity lists, along with the comments and tags of planned
 * payments. Each write builds its column values in a private helper, passes them to the shared
 * _baza helper, and then marks the entity RodzajModyfikacji.BezZmian so it no longer counts as
 * modified. The row key is never part of the column list; it travels as a separate parameter or
 * comes back from the insert. The readers map each row of a view into an entity, decoding stored
 * text and amounts and turning database nulls into null or default values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.BazaDanych;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Klasa bazy danych SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Aktualizuje OsobaGrupaOsob w bazie danych
        /// </summary>
        public override void UpdateOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob)
        {
            // A null argument makes the call do nothing: no database call is made and nothing is
            // thrown.
            if (osobaGrupaOsob != null)
            {
                // The column list holds only IdOsoba and IdGrupaOsob, so an update cannot change
                // the row's key.
                var listaParametrow = utworzKolekcjeParametrowDlaOsobaGrupaOsob(osobaGrupaOsob);
                //wprowadzanie zmiany
                _baza.ZmienWBazie("OsobaGrupaOsob", listaParametrow, new SQLiteParameter("@IdOsobaGrupaOsob", osobaGrupaOsob.IdOsobaGrupaOsob));
                // Reset only after the update call returns; if ZmienWBazie throws, the entity
                // keeps its pending modification state.
                osobaGrupaOsob.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Tworzy kolekcję parametrów dla OsobaGrupaOsob
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob)
        {
            // The list is created before the null check, so a null entity yields an empty list
            // rather than null.
            var listaParametrow = new List<SQLiteParameter>();
            // With a null entity nothing is added, and the caller receives a list with zero
            // parameters.
            if (osobaGrupaOsob != null)
            {
                // The parameter names carry the column names; the SQLite provider matches them
                // with the leading @.
                listaParametrow.Add(new SQLiteParameter("@IdOsoba", osobaGrupaOsob.IdOsoba));
                listaParametrow.Add(new SQLiteParameter("@IdGrupaOsob", osobaGrupaOsob.IdGrupaOsob));
            }
            // The key IdOsobaGrupaOsob is deliberately not added; callers pass it separately as
            // the row selector.
            return listaParametrow;
        }
        /// <summary>
        /// Usuwa dane o OsobaGrupaOsob z bazy danych
        /// </summary>
        public override void DeleteOsobaGrupaOsob(int idOsobaGrupaOsob)
        {
            // Only the key is needed; the parameter name matches the one used by
            // UpdateOsobaGrupaOsob for the same table.
            _baza.UsunZBazy("OsobaGrupaOsob", new SQLiteParameter("@IdOsobaGrupaOsob", idOsobaGrupaOsob));
        }

        /// <summary>
        /// Dodaje OsobaPlatnosc do bazy danych
        /// </summary>
        public override void InsertOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc)
        {
            // Unlike the update methods, this one has no null check before building the
            // parameters.
            var listaParametrow = utworzKolekcjeParametrowDlaOsobaPlatnosc(osobaPlatnosc);
            // The helper returns a nullable id; -1 is treated as the failure value below.
            int? idZInsert = _baza.DodajDoBazy("OsobaPlatnosc", listaParametrow);
            // On the -1 result the entity keeps its old id and modification state, so a later save
            // can retry the insert.
            if (idZInsert != -1)
            {//zwrócił ok, wartoœæ IdOsobaPlatnosc zaktualizowano wewn¹trz metody DodajXDoBazy, ale chcê, ¿eby model mia³ zaktualizowan¹ wartoœæ,
             //wiêc przypisujê idZInsert do osobaPlatnosc.IdOsobaPlatnosc
                osobaPlatnosc.IdOsobaPlatnosc = (int)idZInsert; //IdOsobaPlatnosc jest kluczem w bazie danych, wiêc powinna byæ wartoœæ
                // Marked unchanged only together with the new id, so the model never looks saved
                // while it still lacks a key.
                osobaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Aktualizuje OsobaPlatnosc w bazie danych
        /// </summary>
        public override void UpdateOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc)
        {
            // A null argument is ignored without error, as in UpdateOsobaGrupaOsob.
            if (osobaPlatnosc != null)
            {
                // The same helper serves insert and update, so adding a column here affects both.
                var listaParametrow = utworzKolekcjeParametrowDlaOsobaPlatnosc(osobaPlatnosc);
                //wprowadzanie zmiany
                _baza.ZmienWBazie("OsobaPlatnosc", listaParametrow, new SQLiteParameter("@IdOsobaPlatnosc", osobaPlatnosc.IdOsobaPlatnosc));
                // After a successful update the entity is no longer treated as pending.
                osobaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Usuwa dane o OsobaPlatnosc z bazy danych
        /// </summary>
        public override void DeleteOsobaPlatnosc(int idOsobaPlatnosc)
        {
            // The row is chosen by IdOsobaPlatnosc alone; the entity object, if any, is not
            // touched.
            _baza.UsunZBazy("OsobaPlatnosc", new SQLiteParameter("@IdOsobaPlatnosc", idOsobaPlatnosc));
        }
        /// <summary>
        /// Tworzy kolekcję parametrów dla OsobaPlatnosc
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc)
        {
            // A null entity produces an empty list, which keeps callers free of extra null checks.
            var listaParametrow = new List<SQLiteParameter>();
            // Null guard for the parameter values below.
            if (osobaPlatnosc != null)
            {
                // IdOsoba and IdPlatnosc are passed as stored on the entity, without any check
                // that they point to existing rows.
                listaParametrow.Add(new SQLiteParameter("@IdOsoba", osobaPlatnosc.IdOsoba));
                // The payment id column name is shared by both insert and update through this
                // helper.
                listaParametrow.Add(new SQLiteParameter("@IdPlatnosc", osobaPlatnosc.IdPlatnosc));
                // The payment kind is cast to int, so the column holds its integer value rather
                // than its name.
                listaParametrow.Add(new SQLiteParameter("@RodzajPlatnosci", (int)osobaPlatnosc.RodzajPlatnosci));
            }
            // The list order follows the Add calls; the key column is not included.
            return listaParametrow;
        }

        /// <summary>
        /// Pobiera dane o planowanych przychodach z bazy danych
        /// </summary>
        public override List<vPlanowanyPrzychod> PobierzvPlanowanePrzychody(string warunek = null)
        {
            // Each view row becomes one vPlanowanyPrzychod, and ToList runs the query at once, so
            // the table is fully read before returning. The view uses the generic names
            // IdPlanowanaPlatnosc and IdKategorii, which map to the income-specific properties.
            // Kwota and every KolumnaFloat value are decoded together with the row's DataDodania,
            // so that column must be present and non-null. Columns read with Convert.ToInt32 or
            // Field of a value type throw on a database null. Nullable ones are checked with
            // IsDBNull: a missing colour becomes Color.Transparent, otherwise Color.FromArgb of
            // the stored int. DataModyfikacji is stored as Unix time.
            // AktualizujAutomatycznieOszczednosc is always set to true rather than read from the
            // row.
            return _baza.PobierzZawartoscTabeli("vPlanowanyPrzychod", warunek).AsEnumerable().Select(c => new vPlanowanyPrzychod()
            {
                IdPlanowanyPrzychod = Convert.ToInt32(c["IdPlanowanaPlatnosc"]),
                IdKategoriaPrzychodow = Convert.ToInt32(c["IdKategorii"]),
                IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                Nazwa = MetodyStatyczne.DekodujTekst(c.Field<string>("Nazwa")),
                Kwota = MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Kwota"), c.Field<DateTime>("DataDodania")),
                Wykonany = c.Field<bool>("Wykonany"),
                PrzypominajOPlatnosci = c.Field<bool>("PrzypominajOPlatnosci"),
                DataDodania = c.Field<DateTime>("DataDodania"),
                PlanowanaDataWykonania = c.Field<DateTime>("PlanowanaDataWykonania"),
                Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                NazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupaOsob")),
                NazwaOszczednosci = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaOszczednosci")),
                WalutaSkrot = c.Field<string>("WalutaSkrot"),
                NazwaKultury = c.Field<string>("WalutaNazwaKultury"),

                IdGrupaKategoriaPrzychodow = Convert.IsDBNull(c["IdGrupaKategoriaPrzychodow"]) ? null : (int?)Convert.ToInt32(c["IdGrupaKategoriaPrzychodow"]),
                KategoriaPrzychodowNazwaKategorii = MetodyStatyczne.DekodujTekst(c.Field<string>("KategoriaPrzychodowNazwaKategorii")),
                KategoriaPrzychodowNazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("KategoriaPrzychodowNazwaGrupy")),
                KategoriaPrzychodowIkonaGrupyBinarnie = Convert.IsDBNull(c["KategoriaPrzychodowIkonaGrupy"]) ? null : (Byte[])c["KategoriaPrzychodowIkonaGrupy"],
                KategoriaPrzychodowKolorGrupy = Convert.IsDBNull(c["KategoriaPrzychodowKolorGrupy"]) ? Color.Transparent : Color.FromArgb(Convert.ToInt32(c["KategoriaPrzychodowKolorGrupy"])),
                OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat6 = Convert.IsDBNull(c["KolumnaFloat6"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat6"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat7 = Convert.IsDBNull(c["KolumnaFloat7"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat7"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat8 = Convert.IsDBNull(c["KolumnaFloat8"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat8"), c.Field<DateTime>("DataDodania")),
                KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                KolumnaString6 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString6")),
                KolumnaString7 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString7")),
                KolumnaString8 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString8")),
                Tagi = MetodyStatyczne.DekodujTekst(c.Field<string>("Tagi")),
                AktualizujAutomatycznieOszczednosc = true,
                IdDlug = Convert.IsDBNull(c["IdDlug"]) ? null : (int?)Convert.ToInt32(c["IdDlug"]),
                IdMiejsce = Convert.IsDBNull(c["IdMiejsce"]) ? null : (int?)Convert.ToInt32(c["IdMiejsce"]),
                NazwaMiejscaPrzychodu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaMiejscaPrzychodu")),
                GUID = c.Field<string>("GUID"),
                DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                RodzajModyfikacji = RodzajModyfikacji.BezZmian
            }).ToList();
        }

        /// <summary>
        /// Pobiera dane o planowanych wydatkach z bazy danych
        /// </summary>
        public override List<vPlanowanyWydatek> PobierzvPlanowaneWydatki(string warunek = null)
        {
            // Same mapping as PobierzvPlanowanePrzychody but over vPlanowanyWydatek:
            // IdPlanowanaPlatnosc and IdKategorii fill IdPlanowanyWydatek and IdKategoriaWydatkow,
            // and the category fields come from the KategoriaWydatkow columns. This view also
            // supplies NazwaDlugu and uses NazwaMiejscaWydatku for the place name. Amounts are
            // decoded with DataDodania, nullable ids and the colour fall back to null or
            // Color.Transparent, and every entity is returned as unmodified. A change to one
            // reader's column handling usually has to be made in the other as well.
            return _baza.PobierzZawartoscTabeli("vPlanowanyWydatek", warunek).AsEnumerable().Select(c => new vPlanowanyWydatek()
            {
                IdPlanowanyWydatek = Convert.ToInt32(c["IdPlanowanaPlatnosc"]),
                IdKategoriaWydatkow = Convert.ToInt32(c["IdKategorii"]),
                IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                Nazwa = MetodyStatyczne.DekodujTekst(c.Field<string>("Nazwa")),
                Kwota = MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Kwota"), c.Field<DateTime>("DataDodania")),
                Wykonany = c.Field<bool>("Wykonany"),
                PrzypominajOPlatnosci = c.Field<bool>("PrzypominajOPlatnosci"),
                DataDodania = c.Field<DateTime>("DataDodania"),
                PlanowanaDataWykonania = c.Field<DateTime>("PlanowanaDataWykonania"),
                Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                NazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupaOsob")),
                NazwaOszczednosci = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaOszczednosci")),
                WalutaSkrot = c.Field<string>("WalutaSkrot"),
                NazwaKultury = c.Field<string>("WalutaNazwaKultury"),

                IdGrupaKategoriaWydatkow = Convert.IsDBNull(c["IdGrupaKategoriaWydatkow"]) ? null : (int?)Convert.ToInt32(c["IdGrupaKategoriaWydatkow"]),
                KategoriaWydatkowNazwaKategorii = MetodyStatyczne.DekodujTekst(c.Field<string>("KategoriaWydatkowNazwaKategorii")),
                KategoriaWydatkowNazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("KategoriaWydatkowNazwaGrupy")),
                KategoriaWydatkowIkonaGrupyBinarnie = Convert.IsDBNull(c["KategoriaWydatkowIkonaGrupy"]) ? null : (Byte[])c["KategoriaWydatkowIkonaGrupy"],
                KategoriaWydatkowKolorGrupy = Convert.IsDBNull(c["KategoriaWydatkowKolorGrupy"]) ? Color.Transparent : Color.FromArgb(Convert.ToInt32(c["KategoriaWydatkowKolorGrupy"])),
                OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat6 = Convert.IsDBNull(c["KolumnaFloat6"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat6"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat7 = Convert.IsDBNull(c["KolumnaFloat7"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat7"), c.Field<DateTime>("DataDodania")),
                KolumnaFloat8 = Convert.IsDBNull(c["KolumnaFloat8"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat8"), c.Field<DateTime>("DataDodania")),
                KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                KolumnaString6 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString6")),
                KolumnaString7 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString7")),
                KolumnaString8 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString8")),
                Tagi = MetodyStatyczne.DekodujTekst(c.Field<string>("Tagi")),
                AktualizujAutomatycznieOszczednosc = true,
                IdMiejsce = Convert.IsDBNull(c["IdMiejsce"]) ? null : (int?)Convert.ToInt32(c["IdMiejsce"]),
                NazwaMiejscaWydatku = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaMiejscaWydatku")),
                IdDlug = Convert.IsDBNull(c["IdDlug"]) ? null : (int?)Convert.ToInt32(c["IdDlug"]),
                NazwaDlugu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaDlugu")),
                GUID = c.Field<string>("GUID"),
                DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                RodzajModyfikacji = RodzajModyfikacji.BezZmian
            }).ToList();
        }

        /// <summary>
        /// Pobiera komentarze z tabeli PlanowanaPlatnosc
        /// </summary>
        public override List<string> PobierzKomentarzePlany(string warunek = null)
        {
            // Reads only the Komentarz column of vPlanowanaPlatnosc with the optional condition;
            // the using block disposes the DataTable once the list has been built.
            using (DataTable dtKomentarze = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vPlanowanaPlatnosc", warunek, null, true))
            {
                // Blank values are dropped and duplicates are removed before decoding, so
                // uniqueness is judged on the stored text; the decoded values are then sorted with
                // DaneGlobalne.String_Comparer. Example: stored values "a", "", "a" become "a",
                // "a" after the blank filter and a single "a" after Distinct.
                return PobierzKolumneZDataTable(dtKomentarze, nazwaKolumny:"Komentarz").Where(w => !String.IsNullOrWhiteSpace(w)).Distinct().Select(s => MetodyStatyczne.DekodujTekst(s)).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        /// <summary>
        /// Pobiera tagi z tabeli PlanowanaPlatnosc
        /// </summary>
        public override List<string> PobierzTagiPlany(string warunek = null)
        {
            // Same column read as for comments, but from the Tagi column of the same view.
            using (DataTable dtTagi = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vPlanowanaPlatnosc", warunek, null, true))
            {
                // There is no Distinct here, so repeated tag strings are all passed on, decoded,
                // to RozbijTagi.
                var tagi = PobierzKolumneZDataTable(dtTagi, nazwaKolumny:"Tagi").Where(w => !String.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).ToList();
                // The decoded strings are handed to RozbijTagi together with the constant 50, and
                // its result is returned as is.
                return MetodyStatyczne.RozbijTagi(tagi, 50);
            }
        }
    }
}
