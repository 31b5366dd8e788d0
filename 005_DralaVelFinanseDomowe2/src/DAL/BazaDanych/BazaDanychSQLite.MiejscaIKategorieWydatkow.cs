/*
 * Reads expense places, expense categories and spending limits from SQLite tables and views into
 * entity objects, and writes category groups and categories back. Text columns pass through
 * DekodujTekst on the way out and KodujTekst on the way in. Amounts pass through DekodujKwoteData
 * keyed on the row's DataDodania, and modification times are stored as Unix-time integers. Every
 * entity that is read, or successfully inserted or updated, is left marked
 * RodzajModyfikacji.BezZmian. InsertGrupaKategoriaWydatkow may chain into InsertKategoriaWydatkow,
 * so it inserts the group first and then a category that points at the group's new id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region PobierzMiejscaWydatkow

        /// <summary>
        /// Builds one MiejsceWydatku per row of the MiejsceWydatku table, with warunek passed
        /// through unchanged as the filter. Database column names do not match property names one
        /// to one. "Adres" feeds Ulica1, the "Kontakt…" columns feed the properties ending in 2,
        /// and the plain columns feed those ending in 1. A renamed column must therefore be changed
        /// in the string key, not only in the property.
        /// </summary>
        public override List<FinanseDomowe2.DAL.Encje.MiejsceWydatku> PobierzMiejscaWydatkow(string warunek = null)
        {
            // The DataTable is disposed at the end of the using block. ToList inside the block
            // forces every row to be mapped before that happens; returning the lazy Select alone
            // would enumerate a disposed table.
            using (var dt = _baza.PobierzZawartoscTabeli("MiejsceWydatku", warunek))
            {
                // Ids go through Convert.ToInt32, which accepts whatever integer type the provider
                // returns, but throws on DBNull. Each KolumnaFloat column is checked for DBNull
                // first and becomes null. Otherwise its decimal is decoded with DekodujKwoteData
                // using the row's own DataDodania, so a row with an unreadable DataDodania fails
                // on its first non-null float column.
                return dt.AsEnumerable().Select(c => new FinanseDomowe2.DAL.Encje.MiejsceWydatku
                {
                    IdMiejsceWydatku = Convert.ToInt32(c["IdMiejsceWydatku"]),
                    GUID = c.Field<string>("GUID"),

                    IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                    DataDodania = c.Field<DateTime>("DataDodania"),
                    Nazwa = c.Field<string>("Nazwa").DekodujTekst(),
                    Bank1 = c.Field<string>("Bank").DekodujTekst(),
                    NrKonta1 = c.Field<string>("NrKonta").DekodujTekst(),
                    Email1 = c.Field<string>("Email").DekodujTekst(),
                    FAX11 = c.Field<string>("FAX1").DekodujTekst(),
                    FAX21 = c.Field<string>("FAX2").DekodujTekst(),
                    Gmina1 = c.Field<string>("Gmina").DekodujTekst(),
                    KodPocztowy1 = c.Field<string>("KodPocztowy").DekodujTekst(),
                    Komentarz1 = c.Field<string>("Komentarz").DekodujTekst(),
                    Kraj1 = c.Field<string>("Kraj").DekodujTekst(),
                    Miejscowosc1 = c.Field<string>("Miejscowosc").DekodujTekst(),
                    NIP1 = c.Field<string>("NIP").DekodujTekst(),
                    NrDomu1 = c.Field<string>("NrDomu").DekodujTekst(),
                    NrLokalu1 = c.Field<string>("NrLokalu").DekodujTekst(),
                    REGON1 = c.Field<string>("REGON").DekodujTekst(),
                    Powiat1 = c.Field<string>("Powiat").DekodujTekst(),
                    StronaWWW1 = c.Field<string>("StronaWWW").DekodujTekst(),
                    Telefon11 = c.Field<string>("Telefon").DekodujTekst(),
                    Telefon1Wewnetrzny1 = c.Field<string>("TelefonWewnetrzny").DekodujTekst(),
                    Telefon21 = c.Field<string>("Telefon2").DekodujTekst(),
                    Telefon2Wewnetrzny1 = c.Field<string>("Telefon2Wewnetrzny").DekodujTekst(),
                    Ulica1 = c.Field<string>("Adres").DekodujTekst(),
                    Wojewodztwo1 = c.Field<string>("Wojewodztwo").DekodujTekst(),
                    Email2 = c.Field<string>("KontaktEmail").DekodujTekst(),
                    FAX12 = c.Field<string>("KontaktFAX1").DekodujTekst(),
                    FAX22 = c.Field<string>("KontaktFAX2").DekodujTekst(),
                    Gmina2 = c.Field<string>("KontaktGmina").DekodujTekst(),
                    Telefon12 = c.Field<string>("KontaktTelefon").DekodujTekst(),
                    Telefon1Wewnetrzny2 = c.Field<string>("KontaktTelefonWewnetrzny").DekodujTekst(),
                    Telefon22 = c.Field<string>("KontaktTelefon2").DekodujTekst(),
                    Telefon2Wewnetrzny2 = c.Field<string>("KontaktTelefon2Wewnetrzny").DekodujTekst(),
                    Ulica2 = c.Field<string>("KontaktAdres").DekodujTekst(),
                    Wojewodztwo2 = c.Field<string>("KontaktWojewodztwo").DekodujTekst(),
                    KodPocztowy2 = c.Field<string>("KontaktKodPocztowy").DekodujTekst(),
                    Kraj2 = c.Field<string>("KontaktKraj").DekodujTekst(),
                    Miejscowosc2 = c.Field<string>("KontaktMiejscowosc").DekodujTekst(),
                    NrDomu2 = c.Field<string>("KontaktNrDomu").DekodujTekst(),
                    NrLokalu2 = c.Field<string>("KontaktNrLokalu").DekodujTekst(),
                    Powiat2 = c.Field<string>("KontaktPowiat").DekodujTekst(),
                    StronaWWW2 = c.Field<string>("KontaktStronaWWW").DekodujTekst(),
                    KolumnaFloat1 = !Convert.IsDBNull(c["KolumnaFloat1"]) ? (decimal?)c.Field<decimal>("KolumnaFloat1").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat2 = !Convert.IsDBNull(c["KolumnaFloat2"]) ? (decimal?)c.Field<decimal>("KolumnaFloat2").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat3 = !Convert.IsDBNull(c["KolumnaFloat3"]) ? (decimal?)c.Field<decimal>("KolumnaFloat3").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat4 = !Convert.IsDBNull(c["KolumnaFloat4"]) ? (decimal?)c.Field<decimal>("KolumnaFloat4").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat5 = !Convert.IsDBNull(c["KolumnaFloat5"]) ? (decimal?)c.Field<decimal>("KolumnaFloat5").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat6 = !Convert.IsDBNull(c["KolumnaFloat6"]) ? (decimal?)c.Field<decimal>("KolumnaFloat6").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat7 = !Convert.IsDBNull(c["KolumnaFloat7"]) ? (decimal?)c.Field<decimal>("KolumnaFloat7").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat8 = !Convert.IsDBNull(c["KolumnaFloat8"]) ? (decimal?)c.Field<decimal>("KolumnaFloat8").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat9 = !Convert.IsDBNull(c["KolumnaFloat9"]) ? (decimal?)c.Field<decimal>("KolumnaFloat9").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaFloat10 = !Convert.IsDBNull(c["KolumnaFloat10"]) ? (decimal?)c.Field<decimal>("KolumnaFloat10").DekodujKwoteData(c.Field<DateTime>("DataDodania")) : null,
                    KolumnaString1 = c.Field<string>("KolumnaString1").DekodujTekst(),
                    KolumnaString2 = c.Field<string>("KolumnaString2").DekodujTekst(),
                    KolumnaString3 = c.Field<string>("KolumnaString3").DekodujTekst(),
                    KolumnaString4 = c.Field<string>("KolumnaString4").DekodujTekst(),
                    KolumnaString5 = c.Field<string>("KolumnaString5").DekodujTekst(),
                    KolumnaString6 = c.Field<string>("KolumnaString6").DekodujTekst(),
                    KolumnaString7 = c.Field<string>("KolumnaString7").DekodujTekst(),
                    KolumnaString8 = c.Field<string>("KolumnaString8").DekodujTekst(),
                    KolumnaString9 = c.Field<string>("KolumnaString9").DekodujTekst(),
                    KolumnaString10 = c.Field<string>("KolumnaString10").DekodujTekst(),
                    DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                    RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }

        #endregion

        #region PobierzKategorieWydatkow

        /// <summary>
        /// Lista nieużywanych kategorii wydatków
        /// </summary>
        public override List<int> PobierzNIEuzywaneKategorieWydatkow(string warunek = null)
        {
            // This view yields group ids (IdGrupaKategoriaWydatkow), so "kategorie" here are
            // GrupaKategoriaWydatkow rows. Rows are mapped one to one with no de-duplication.
            return _baza.PobierzZawartoscTabeli("vNieuzywaneKategorieWydatkow", warunek).AsEnumerable().Select(
                c => Convert.ToInt32(c["IdGrupaKategoriaWydatkow"])
            ).ToList();
        }

        /// <summary>
        /// Lista nieużywanych podkategorii wydatków
        /// </summary>
        public override List<int> PobierzNIEuzywanePODkategorieWydatkow(string warunek = null)
        {
            // Unlike the method above, this one returns IdKategoriaWydatkow values, so
            // "podkategorie" are KategoriaWydatkow rows that sit under a group.
            return _baza.PobierzZawartoscTabeli("vNieuzywanePodkategorieWydatkow", warunek).AsEnumerable().Select(
               c => Convert.ToInt32(c["IdKategoriaWydatkow"])
            ).ToList();
        }

        #region CRUD 

        /// <summary>
        /// Inserts a category group and, by default, a category mirroring it. The category copies
        /// the group's name, icon, weight, colour, visibility, short name and MoznaDodacPlatnosc.
        /// It gets the new group id in both IdGrupaKategoriaWydatkow and IdTakiejSamejGrupy,
        /// Usuniety = true, the current UTC time and a fresh GUID.
        /// </summary>
        public override void InsertGrupaKategoriaWydatkow(FinanseDomowe2.DAL.Encje.GrupaKategoriaWydatkow grupaKategoriaWydatkow, bool utworzAutomatycznieKategoriePowiazanaZGrupa = true)
        {
            var _parametry = utworzKolekcjeParametrowDlaGrupaKategoriaWydatkow(grupaKategoriaWydatkow);

            // DodajDoBazy's result is taken as the new row id, and -1 is treated as "nothing
            // inserted". In that case no category is created and the entity keeps its old id and
            // modification state, which lets a caller detect the failure.
            var id = _baza.DodajDoBazy("GrupaKategoriaWydatkow", _parametry);
            if (id != -1)
            {
                // The category can only be built here, after the group row exists, because it
                // needs the group's generated id.
                if (utworzAutomatycznieKategoriePowiazanaZGrupa)
                {
                    var _kategoriaWydatkow = new FinanseDomowe2.DAL.Encje.KategoriaWydatkow
                    {
                        IdGrupaKategoriaWydatkow = id,
                        IdTakiejSamejGrupy = id,
                        IdGrupaOsob = grupaKategoriaWydatkow.IdGrupaOsob,
                        IkonaBinarnie = grupaKategoriaWydatkow.IkonaBinarnie,
                        NazwaKategorii = grupaKategoriaWydatkow.NazwaGrupy,
                        Waga = grupaKategoriaWydatkow.Waga,
                        Kolor = grupaKategoriaWydatkow.Kolor,
                        Widocznosc = grupaKategoriaWydatkow.Widocznosc,
                        Usuniety = true,
                        Skrot = grupaKategoriaWydatkow.Skrot,
                        MoznaDodacPlatnosc = grupaKategoriaWydatkow.MoznaDodacPlatnosc,
                        DataModyfikacji = DateTime.UtcNow,
                        GUID = global::DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                    };

                    // The category insert runs before the group entity gets its id. If this insert
                    // returns -1, the group row stays in the database and the group entity is
                    // still updated below.
                    InsertKategoriaWydatkow(_kategoriaWydatkow);
                }

                // The id is written back only on success, so the entity's id reflects the database
                // only after a successful insert.
                grupaKategoriaWydatkow.IdGrupaKategoriaWydatkow = id;
                grupaKategoriaWydatkow.RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateGrupaKategoriaWydatkow(FinanseDomowe2.DAL.Encje.GrupaKategoriaWydatkow grupaKategoriaWydatkow)
        {
            if (grupaKategoriaWydatkow != null)
            {
                var _parametry = utworzKolekcjeParametrowDlaGrupaKategoriaWydatkow(grupaKategoriaWydatkow);

                _baza.ZmienWBazie("GrupaKategoriaWydatkow", _parametry,
                    new SQLiteParameter("@IdGrupaKategoriaWydatkow", grupaKategoriaWydatkow.IdGrupaKategoriaWydatkow)
                );

                grupaKategoriaWydatkow.RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Shared by insert and update so both write the same ten columns. A null group yields an
        /// empty list. IdGrupaKategoriaWydatkow is not included, so on insert the database assigns
        /// it.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaGrupaKategoriaWydatkow(FinanseDomowe2.DAL.Encje.GrupaKategoriaWydatkow grupaKategoriaWydatkow)
        {
            var _parametry = new List<SQLiteParameter>();
            if (grupaKategoriaWydatkow != null)
            {
                _parametry.Add(new SQLiteParameter("@IdGrupaOsob", grupaKategoriaWydatkow.IdGrupaOsob));
                // NazwaGrupy and Skrot are passed through KodujTekst, matching the DekodujTekst
                // applied when text is read back.
                _parametry.Add(new SQLiteParameter("@NazwaGrupy", grupaKategoriaWydatkow.NazwaGrupy.KodujTekst()));
                _parametry.Add(new SQLiteParameter("@Waga", grupaKategoriaWydatkow.Waga));
                _parametry.Add(new SQLiteParameter("@Widocznosc", grupaKategoriaWydatkow.Widocznosc));
                _parametry.Add(new SQLiteParameter("@Ikona", grupaKategoriaWydatkow.IkonaBinarnie));
                // Colour is stored as its 32-bit ARGB integer. For example, opaque red (A=255,
                // R=255, G=0, B=0) is 0xFFFF0000, which is stored as -65536.
                _parametry.Add(new SQLiteParameter("@Kolor", grupaKategoriaWydatkow.Kolor.ToArgb()));
                _parametry.Add(new SQLiteParameter("@Skrot", grupaKategoriaWydatkow.Skrot.KodujTekst()));
                _parametry.Add(new SQLiteParameter("@MoznaDodacPlatnosc", grupaKategoriaWydatkow.MoznaDodacPlatnosc));
                _parametry.Add(new SQLiteParameter("@GUID", grupaKategoriaWydatkow.GUID));
                // Stored as a Unix-time integer, the inverse of the FromUnixTime conversion used
                // on read.
                _parametry.Add(new SQLiteParameter("@DataModyfikacji", grupaKategoriaWydatkow.DataModyfikacji.ToUnixTime()));
            }

            return _parametry;
        }

        /// <summary>
        /// Only the group id is passed to UsunZBazy. This method issues nothing for categories that
        /// reference the group, including one created automatically on insert.
        /// </summary>
        public override void DeleteGrupaKategoriaWydatkow(int idGrupaKategoriaWydatkow)
        {
            _baza.UsunZBazy("GrupaKategoriaWydatkow", new SQLiteParameter("@IdGrupaKategoriaWydatkow", idGrupaKategoriaWydatkow));
        }

        /// <summary>
        /// Same pattern as the group insert: on a -1 result the entity's id and modification state
        /// are left untouched.
        /// </summary>
        public override void InsertKategoriaWydatkow(FinanseDomowe2.DAL.Encje.KategoriaWydatkow kategoriaWydatkow)
        {
            var _parametry = utworzKolekcjeParametrowDlaKategoriaWydatkow(kategoriaWydatkow);

            var id = _baza.DodajDoBazy("KategoriaWydatkow", _parametry);
            if (id != -1)
            {
                kategoriaWydatkow.IdKategoriaWydatkow = id;
                kategoriaWydatkow.RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Like the group update, a null argument is skipped and the id is used only to select the
        /// row.
        /// </summary>
        public override void UpdateKategoriaWydatkow(FinanseDomowe2.DAL.Encje.KategoriaWydatkow kategoriaWydatkow)
        {
            if (kategoriaWydatkow != null)
            {
                var _parametry = utworzKolekcjeParametrowDlaKategoriaWydatkow(kategoriaWydatkow);

                _baza.ZmienWBazie("KategoriaWydatkow", _parametry, 
                    new SQLiteParameter("@IdKategoriaWydatkow", kategoriaWydatkow.IdKategoriaWydatkow));
                kategoriaWydatkow.RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        #endregion

        #endregion


        #region PobierzKomentarzeWydatki

        public override List<string> PobierzKomentarzeWydatki(string warunek = null)
        {
            // Only the Komentarz column of vWydatek is fetched, and the table is disposed after
            // the list is built inside the block.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vWydatek", warunek))
            {
                // Blank values are dropped and duplicates removed on the stored form before
                // decoding. The decoded strings are then sorted with DaneGlobalne.String_Comparer.
                // For example, stored values "x", "x" and " " give a single entry.
                return base.PobierzKolumneZDataTable(dt, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => s.DekodujTekst()).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        #endregion


        #region PobierzWartosciWpisaneDoKolumnyTekstowejWydatki

        /// <summary>
        /// The column number is spliced into the name, so 3 becomes "KolumnaString3". No range
        /// check is made here, so the number must name a column that exists in vWydatek.
        /// </summary>
        public override List<string> PobierzWartosciWpisaneDoKolumnyTekstowejWydatki(int nrKolumny, string warunek = null)
        {
            var nazwaKolumny = $"KolumnaString{nrKolumny}";

            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli(nazwaKolumny, "vWydatek", warunek))
            {
                // Filtering, de-duplication, decoding and sorting follow the same order as for
                // comments above.
                return base.PobierzKolumneZDataTable(dt, nazwaKolumny).Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => s.DekodujTekst()).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        #endregion


        #region PobierzTagiWydatki
        
        public override List<string> PobierzTagiWydatki(string warunek = null)
        {
            // Reads the raw Tagi column, one value per expense row in vWydatek.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vWydatek", warunek))
            {
                // There is no Distinct here. The decoded per-row tag strings go to RozbijTagi with
                // 50, and that call produces the final list.
                return base.PobierzKolumneZDataTable(dt, "Tagi").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => s.DekodujTekst()).RozbijTagi(50);
            }
        }
        
        #endregion


        #region PobierzOgraniczenia

        /// <summary>
        /// Maps each row of the vOgraniczenie view to one vOgraniczenie. Only
        /// IdGrupaKategoriaWydatkow may be null; DBNull in any other id column makes
        /// Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        public override List<FinanseDomowe2.DAL.Encje.vOgraniczenie> PobierzOgraniczenia(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscTabeli("vOgraniczenie", warunek))
            {
                // KwotaOgraniczenia and RokOgraniczenia are both decoded against the row's
                // DataDodania, so it must be present. NazwaGrupy feeds OsobaNazwaGrupy, while the
                // group of the category comes from KategoriaWydatkowNazwaGrupy. Currency culture
                // name and short name are read without DekodujTekst.
                return dt.AsEnumerable().Select(c => new FinanseDomowe2.DAL.Encje.vOgraniczenie
                {
                    IdOgraniczenie = Convert.ToInt32(c["IdOgraniczenie"]),
                    GUID = c.Field<string>("GUID"),

                    IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                    IdUstawienieOkresu = Convert.ToInt32(c["IdUstawienieOkresu"]),
                    IdKategoriaWydatkow = Convert.ToInt32(c["IdKategoriaWydatkow"]),
                    IdGrupaKategoriaWydatkow = !Convert.IsDBNull(c["IdGrupaKategoriaWydatkow"]) ? (int?)Convert.ToInt32(c["IdGrupaKategoriaWydatkow"]) : null,
                    IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                    KwotaOgraniczenia = c.Field<decimal>("KwotaOgraniczenia").DekodujKwoteData(c.Field<DateTime>("DataDodania")),

                    NazwaKategorii = c.Field<string>("NazwaKategorii").DekodujTekst(),
                    OkresRozliczeniowyNazwa = c.Field<string>("OkresRozliczeniowyNazwa").DekodujTekst(),
                    WagaKategorii = Convert.ToInt32(c["WagaKategorii"]),
                    RokOgraniczenia = Convert.ToInt32(c["RokOgraniczenia"]).DekodujIntaData(c.Field<DateTime>("DataDodania")),

                    KategoriaWydatkowNazwaGrupy = c.Field<string>("KategoriaWydatkowNazwaGrupy").DekodujTekst(),
                    OsobaNazwaGrupy = c.Field<string>("NazwaGrupy").DekodujTekst(),
                    DataDodania = c.Field<DateTime>("DataDodania"),
                    OkresRozliczeniowyDataKoncowa = c.Field<DateTime>("OkresRozliczeniowyDataKoncowa"),
                    OkresRozliczeniowyDataPoczatkowa = c.Field<DateTime>("OkresRozliczeniowyDataPoczatkowa"),
                    NazwaKultury = c.Field<string>("WalutaNazwaKultury"),
                    WalutaSkrot = c.Field<string>("WalutaSkrot"),
                    PokazujOgraniczenieOkres = c.Field<bool>("PokazujNaOkres"),
                    PokazujOgraniczenieRok = c.Field<bool>("PokazujNaRok"),
                    DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                    RodzajModyfikacji = global::DralaVel.BazaDanych.RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }
        
        #endregion
    }
}
