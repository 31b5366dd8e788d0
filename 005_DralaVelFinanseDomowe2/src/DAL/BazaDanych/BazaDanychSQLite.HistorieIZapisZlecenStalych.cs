/*
 * Turns rows from the standing-order history views and the savings-transfer history view into
 * entity lists, collects the distinct comments and tags of standing orders, and inserts, updates
 * or deletes rows of the ZlecenieStale table. Every call goes through the shared _baza object.
 * Amounts are decoded together with the row's own date, and text columns are decoded one by one.
 * Each reader marks its entities BezZmian. Insert and update build their parameters with the same
 * helper, so both write the same set of columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <inheritdoc />
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <inheritdoc />
        public override List<vHistoriaZlecenStalychWydatkow> PobierzvHistorieZlecenStalychWydatkow(string warunek = null)
        {
            // The caller's condition is passed on unchanged. The LINQ query below is turned into a
            // list with ToList inside the using block, so every row is read before the DataTable
            // is disposed.
            using (var dataTable = _baza.PobierzZawartoscTabeli("vHistoriaZlecenStalychWydatkow", warunek))
            {
                // The column collection lets the same mapping work whether or not the view has
                // IdDlugDoZwiekszenia. When that column is missing, both IdDlugDoZwiekszenia and
                // KwotaDoZwiekszenia become null. When it is present, KwotaDoZwiekszenia is read
                // without its own column check, so the two columns are expected to appear
                // together.
                var dataTableColumns = dataTable.Columns;
                // Amounts are decoded together with the row's execution date, so Kwota cannot be
                // decoded without DataWykonaniaZlecenia. A DBNull amount becomes null instead of
                // being decoded. DataModyfikacji is stored as Unix time and converted on read.
                // Every row is marked BezZmian because it was loaded from the database.
                var lista = dataTable.AsEnumerable().Select(row => new vHistoriaZlecenStalychWydatkow
                {
                    IdHistoriaZlecenStalych =       Convert.ToInt32(row["IdHistoriaZlecenStalych"]),
                    IdZlecenieStale =               Convert.ToInt32(row["IdZlecenieStale"]),
                    Kwota =                         Convert.IsDBNull(row["Kwota"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(row.Field<decimal>("Kwota"), row.Field<DateTime>("DataWykonaniaZlecenia")),
                    IdWaluta =                      Convert.ToInt32(row["IdWaluta"]),
                    IdOsoba =                       Convert.ToInt32(row["IdOsoba"]),
                    DataWykonaniaZlecenia =         row.Field<DateTime>("DataWykonaniaZlecenia"),
                    Komentarz =                     MetodyStatyczne.DekodujTekst(row.Field<string>("Komentarz")),
                    IdGrupaOsob =                   Convert.ToInt32(row["IdGrupaOsob"]),
                    OsobaNazwaWyswietlana =         MetodyStatyczne.DekodujTekst(row.Field<string>("OsobaNazwaWyswietlana")),
                    OsobaNazwaGrupy =               MetodyStatyczne.DekodujTekst(row.Field<string>("OsobaNazwaGrupy")),
                    WalutaSkrot =                   row.Field<string>("WalutaSkrot"),
                    NazwaKultury =                  row.Field<string>("WalutaNazwaKultury"),
                    IdOszczednosc =                 Convert.ToInt32(row["IdOszczednosc"]),
                    IdDlugDoZwiekszenia =           !dataTableColumns.Contains("IdDlugDoZwiekszenia") ? null : Convert.IsDBNull(row["IdDlugDoZwiekszenia"]) ? null : (int?)Convert.ToInt32(row["IdDlugDoZwiekszenia"]),
                    KwotaDoZwiekszenia =            !dataTableColumns.Contains("IdDlugDoZwiekszenia") ? null : Convert.IsDBNull(row["KwotaDoZwiekszenia"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(row.Field<decimal>("KwotaDoZwiekszenia"), row.Field<DateTime>("DataWykonaniaZlecenia")),
                    NazwaOszczednosci =             MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaOszczednosci")),
                    NazwaZleceniaStalego =          MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaZleceniaStalego")),
                    TypZleceniaStalego =            (TypZleceniaStalego) Convert.ToInt32(row["TypZleceniaStalego"]),
                    IdKategoriaWydatkow =           Convert.ToInt32(row["IdKategorii"]),
                    IdMiejsceWydatku =              Convert.IsDBNull(row["IdMiejsce"]) ? null : (int?)Convert.ToInt32(row["IdMiejsce"]),
                    NazwaMiejscaWydatku =           MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaMiejscaWydatkow")),
                    IdDlugSplacany =                Convert.IsDBNull(row["IdDlugSplacany"]) ? null : (int?) Convert.ToInt32(row["IdDlugSplacany"]),
                    NazwaDlugu =                    MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaDlugu")),
                    NazwaKategorii =                MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaKategorii")),
                    WagaKategorii =                 Convert.ToInt32(row["WagaKategorii"]),
                    IdGrupaKategoriaWydatkow =      Convert.IsDBNull(row["IdGrupaKategoriaWydatkow"]) ? null : (int?)Convert.ToInt32(row["IdGrupaKategoriaWydatkow"]),
                    KategoriaWydatkowNazwaGrupy =   MetodyStatyczne.DekodujTekst(row.Field<string>("KategoriaWydatkowNazwaGrupy")),
                    GUID =                          row.Field<string>("GUID"),
                    DataModyfikacji =               DateTimeExtensions.FromUnixTime(Convert.ToInt64(row["DataModyfikacji"])),
                    RodzajModyfikacji =             RodzajModyfikacji.BezZmian
                }).ToList();
                // No sorting is done here, so the list keeps the row order the query returned.
                return lista;
            }
        }

        /// <inheritdoc />
        public override List<vHistoriaZlecenStalychPrzychodow> PobierzvHistorieZlecenStalychPrzychodow(string warunek = null)
        {
            // This mirrors the expense mapping but has no debt fields. The shared IdKategorii and
            // IdMiejsce columns map to the income category and place, and NazwaMiejscaPrzychodow
            // supplies the place name.
            using (var dataTable = _baza.PobierzZawartoscTabeli("vHistoriaZlecenStalychPrzychodow", warunek))
            {
                // As with expenses, the Kwota column is decoded with DataWykonaniaZlecenia from
                // the same row, so a row with a non-null amount also needs a non-null execution
                // date. A DBNull amount becomes null, and only the WalutaSkrot, WalutaNazwaKultury
                // and GUID text columns are read without decoding.
                var lista = dataTable.AsEnumerable().Select(row => new vHistoriaZlecenStalychPrzychodow
                {
                    IdHistoriaZlecenStalych =       Convert.ToInt32(row["IdHistoriaZlecenStalych"]),
                    IdZlecenieStale =               Convert.ToInt32(row["IdZlecenieStale"]),
                    Kwota =                         Convert.IsDBNull(row["Kwota"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(row.Field<decimal>("Kwota"), row.Field<DateTime>("DataWykonaniaZlecenia")),
                    IdWaluta =                      Convert.ToInt32(row["IdWaluta"]),
                    IdOsoba =                       Convert.ToInt32(row["IdOsoba"]),
                    DataWykonaniaZlecenia =         row.Field<DateTime>("DataWykonaniaZlecenia"),
                    Komentarz =                     MetodyStatyczne.DekodujTekst(row.Field<string>("Komentarz")),
                    IdGrupaOsob =                   Convert.ToInt32(row["IdGrupaOsob"]),
                    OsobaNazwaWyswietlana =         MetodyStatyczne.DekodujTekst(row.Field<string>("OsobaNazwaWyswietlana")),
                    OsobaNazwaGrupy =               MetodyStatyczne.DekodujTekst(row.Field<string>("OsobaNazwaGrupy")),
                    WalutaSkrot =                   row.Field<string>("WalutaSkrot"),
                    NazwaKultury =                  row.Field<string>("WalutaNazwaKultury"),
                    IdOszczednosc =                 Convert.ToInt32(row["IdOszczednosc"]),
                    NazwaOszczednosci =             MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaOszczednosci")),
                    NazwaZleceniaStalego =          MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaZleceniaStalego")),
                    TypZleceniaStalego =            (TypZleceniaStalego) Convert.ToInt32(row["TypZleceniaStalego"]),
                    IdKategoriaPrzychodow =         Convert.ToInt32(row["IdKategorii"]),
                    IdMiejscePrzychodu =            Convert.IsDBNull(row["IdMiejsce"]) ? null : (int?)Convert.ToInt32(row["IdMiejsce"]),
                    NazwaMiejscaPrzychodu =         MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaMiejscaPrzychodow")),
                    NazwaKategorii =                MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaKategorii")),
                    WagaKategorii =                 Convert.ToInt32(row["WagaKategorii"]),
                    IdGrupaKategoriaPrzychodow =    Convert.IsDBNull(row["IdGrupaKategoriaPrzychodow"]) ? null : (int?)Convert.ToInt32(row["IdGrupaKategoriaPrzychodow"]),
                    KategoriaPrzychodowNazwaGrupy = MetodyStatyczne.DekodujTekst(row.Field<string>("KategoriaPrzychodowNazwaGrupy")),
                    GUID =                          row.Field<string>("GUID"),
                    DataModyfikacji =               DateTimeExtensions.FromUnixTime(Convert.ToInt64(row["DataModyfikacji"])),
                    RodzajModyfikacji =             RodzajModyfikacji.BezZmian
                }).ToList();
                // The income list is also returned in query order, without sorting.
                return lista;
            }
        }

        /// <inheritdoc />
        public override List<vHistoriaPrzelewowOszczednosci> PobierzvHistoriaPrzelewowOszczednosci(string warunek = null)
        {
            // Transfer history rows carry two savings accounts and two currencies, the source (Z)
            // and the target (Na). Both the multiplier and the amount are decoded against
            // DataPrzelewu.
            using (var dataTable = _baza.PobierzZawartoscTabeli("vHistoriaPrzelewowOszczednosci", warunek))
            {
                // Mnoznik is read with Field<decimal> and has no DBNull check, so every row must
                // hold a multiplier. Only KwotaPrzelewu may be null. The key column
                // IdHistoriaPrzelewowOszczednosci maps to IdHistoriaPrzelewow. Tagi is decoded,
                // while Zalacznik and NumerTransakcji are copied as stored.
                var lista = dataTable.AsEnumerable().Select(row => new vHistoriaPrzelewowOszczednosci
                {
                    IdHistoriaPrzelewow =               Convert.ToInt32(row["IdHistoriaPrzelewowOszczednosci"]),
                    IdOszczednoscZ =                    Convert.ToInt32(row["IdOszczednoscZ"]),
                    IdWalutaZ =                         Convert.ToInt32(row["IdWalutaZ"]),
                    IdOszczednoscNa =                   Convert.ToInt32(row["IdOszczednoscNa"]),
                    IdWalutaNa =                        Convert.ToInt32(row["IdWalutaNa"]),
                    IdOsoba =                           Convert.ToInt32(row["IdOsoba"]),
                    Mnoznik =                           MetodyStatyczne.DekodujKwoteData(row.Field<decimal>("Mnoznik"), row.Field<DateTime>("DataPrzelewu")),
                    KwotaPrzelewu =                     Convert.IsDBNull(row["KwotaPrzelewu"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(row.Field<decimal>("KwotaPrzelewu"), row.Field<DateTime>("DataPrzelewu")),
                    DataPrzelewu =                      row.Field<DateTime>("DataPrzelewu"),
                    Komentarz =                         MetodyStatyczne.DekodujTekst(row.Field<string>("Komentarz")),
                    IdGrupaOsob =                       Convert.ToInt32(row["IdGrupaOsob"]),
                    NazwaOszczednosciZ =                MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaOszczednosciZ")),
                    NazwaOszczednosciNa =               MetodyStatyczne.DekodujTekst(row.Field<string>("NazwaOszczednosciNa")),
                    NazwaGrupy =                        MetodyStatyczne.DekodujTekst(row.Field<string>("GrupaOsobNazwaGrupy")),
                    WalutaZSkrot =                      row.Field<string>("WalutaZSkrot"),
                    WalutaZNazwaKultury =               row.Field<string>("WalutaZNazwaKultury"),
                    WalutaNaSkrot =                     row.Field<string>("WalutaNaSkrot"),
                    WalutaNaNazwaKultury =              row.Field<string>("WalutaNaNazwaKultury"),
                    OsobaNazwaWyswietlana =             MetodyStatyczne.DekodujTekst(row.Field<string>("OsobaNazwaWyswietlana")),
                    AktualizujAutomatycznieOszczednosci = row.Field<bool>("AktualizujOszczednosci"),
                    IdZlecenieStale =                   Convert.IsDBNull(row["IdZlecenieStale"]) ? null : (int?)Convert.ToInt32(row["IdZlecenieStale"]),
                    Zalacznik =                         row.Field<string>("Zalacznik"),
                    Tagi =                              MetodyStatyczne.DekodujTekst(row.Field<string>("Tagi")),
                    NumerTransakcji =                   row.Field<string>("NumerTransakcji"),
                    IdHistoriaImportu =                 Convert.IsDBNull(row["IdHistoriaImportu"]) ? null : (int?)Convert.ToInt32(row["IdHistoriaImportu"]),
                    GUID =                              row.Field<string>("GUID"),
                    DataModyfikacji =                   DateTimeExtensions.FromUnixTime(Convert.ToInt64(row["DataModyfikacji"])),
                    RodzajModyfikacji =                 RodzajModyfikacji.BezZmian
                }).OrderByDescending(o => o.DataPrzelewu).ToList();
                // The list is sorted newest transfer first. OrderByDescending is stable, so
                // transfers with the same date keep the order the query returned them in.
                return lista;
            }
        }

        /// <inheritdoc />
        public override List<string> PobierzKomentarzeZleceniaStaleWydatki(string warunek = null)
        {
            // The enum value is written into the SQL text as a plain integer, so only expense
            // standing orders are read from the view.
            var warunekNow = $"TypZleceniaStalego = {(int) TypZleceniaStalego.Wydatek}";
            // A non-blank caller condition is placed in front with AND. For example, "IdOsoba = 3"
            // becomes "IdOsoba = 3 AND TypZleceniaStalego = n". The caller's text is joined as is,
            // without parentheses, so an OR inside it binds more loosely than the added AND.
            if (!string.IsNullOrWhiteSpace(warunek))
                warunekNow = $"{warunek} AND {warunekNow}";
            // Only the Komentarz column is fetched, which keeps the result small when all that is
            // needed is the list of comment suggestions.
            using (var dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vZlecenieStaleWydatek", warunekNow))
            {
                // Blank values are filtered out and duplicates removed on the stored text, before
                // decoding. The decoded comments are then sorted with the shared
                // DaneGlobalne.String_Comparer, so this list orders strings the same way as other
                // lists that use it.
                return PobierzKolumneZDataTable(dataTable, "Komentarz")
                    .Where(w => !string.IsNullOrWhiteSpace(w))
                    .Distinct()
                    .Select(s => MetodyStatyczne.DekodujTekst(s))
                    .OrderBy(w => w, DaneGlobalne.String_Comparer)
                    .ToList();
            }
        }

        /// <inheritdoc />
        public override List<string> PobierzKomentarzeZleceniaStalePrzychody(string warunek = null)
        {
            // The same pattern as for expenses, but filtered to the income type and read from the
            // income standing-order view.
            var warunekNow = $"TypZleceniaStalego = {(int) TypZleceniaStalego.Przychod}";
            // The caller's condition is joined in front with AND in the same way, and a blank or
            // null condition leaves only the type filter.
            if (!string.IsNullOrWhiteSpace(warunek))
                warunekNow = $"{warunek} AND {warunekNow}";
            // The source is vZlecenieStalePrzychod, the income counterpart of the expense view.
            using (var dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vZlecenieStalePrzychod", warunekNow))
            {
                // The steps match the expense comments: drop blank and duplicate stored values,
                // decode, then sort with the shared comparer.
                return PobierzKolumneZDataTable(dataTable, "Komentarz")
                    .Where(w => !string.IsNullOrWhiteSpace(w))
                    .Distinct()
                    .Select(s => MetodyStatyczne.DekodujTekst(s))
                    .OrderBy(w => w, DaneGlobalne.String_Comparer)
                    .ToList();
            }
        }

        /// <inheritdoc />
        public override List<string> PobierzKomentarzeZleceniaStalePrzelewow(string warunek = null)
        {
            // This time the type filter selects transfers between savings accounts, read from
            // vZlecenieStalePrzelew.
            var warunekNow = $"TypZleceniaStalego = {(int) TypZleceniaStalego.PrzelewMiedzyOszczednosciami}";
            // The caller's condition is prepended with AND exactly as in the two methods above.
            if (!string.IsNullOrWhiteSpace(warunek))
                warunekNow = $"{warunek} AND {warunekNow}";
            // Only the Komentarz column of the transfer standing-order view is fetched.
            using (var dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vZlecenieStalePrzelew", warunekNow))
            {
                // The result is the distinct, decoded, sorted list of non-blank transfer comments.
                return PobierzKolumneZDataTable(dataTable, "Komentarz")
                    .Where(w => !string.IsNullOrWhiteSpace(w))
                    .Distinct()
                    .Select(s => MetodyStatyczne.DekodujTekst(s))
                    .OrderBy(w => w, DaneGlobalne.String_Comparer)
                    .ToList();
            }
        }

        /// <inheritdoc />
        public override List<string> PobierzTagiZleceniaStaleWydatki(string warunek = null)
        {
            // Unlike the comment readers, this adds no type filter. The caller's condition goes to
            // the query unchanged, and the expense view alone limits which rows are read.
            using (var dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vZlecenieStaleWydatek", warunek))
            {
                // Each non-blank stored tag string is decoded first. The decoded strings and the
                // number 50 are then passed to RozbijTagi, which builds the returned list.
                return MetodyStatyczne.RozbijTagi(
                    PobierzKolumneZDataTable(dataTable, "Tagi")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s)),
                    50);
            }
        }

        /// <inheritdoc />
        public override List<string> PobierzTagiZleceniaStalePrzychody(string warunek = null)
        {
            // This is the income counterpart of the expense tag reader, also with no added type
            // filter.
            using (var dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vZlecenieStalePrzychod", warunek))
            {
                // Decoded, non-blank tag strings from the income view go through RozbijTagi with
                // the same argument of 50.
                return MetodyStatyczne.RozbijTagi(
                    PobierzKolumneZDataTable(dataTable, "Tagi")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s)),
                    50);
            }
        }

        /// <inheritdoc />
        public override void InsertZlecenieStale(BazoweZlecenieStale zlecenieStale)
        {
            // The same parameter builder is used by UpdateZlecenieStale, so an inserted row and an
            // updated row carry the same columns.
            var parametry = utworzKolekcjeParametrowDlaZleceniaStalego(zlecenieStale);

            // DodajDoBazy returns the id of the new row. The value -1 is treated as a failed
            // insert.
            var idInsertu = _baza.DodajDoBazy("ZlecenieStale", parametry);

            // When the insert fails, the object keeps its previous id and modification state, so
            // callers can still see it as not yet saved.
            if (idInsertu != -1)
            {
                // The new database key is written back into the object, so later updates and
                // deletes can find this row.
                zlecenieStale.IdZlecenieStale = idInsertu;
                // The object now matches the database, so it is no longer marked as a pending
                // change.
                zlecenieStale.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <inheritdoc />
        public override void UpdateZlecenieStale(BazoweZlecenieStale zlecenieStale)
        {
            // A null order is ignored, and no exception is thrown for it.
            if (zlecenieStale != null)
            {
                // Parameters come from the same helper as the insert, so the columns written
                // match.
                var parametry = utworzKolekcjeParametrowDlaZleceniaStalego(zlecenieStale);

                // The key is passed as a separate @IdZlecenieStale parameter, apart from the value
                // parameters, and it selects the row to change.
                _baza.ZmienWBazie("ZlecenieStale", parametry, new SQLiteParameter("@IdZlecenieStale", zlecenieStale.IdZlecenieStale));
                // The object is marked BezZmian without checking whether ZmienWBazie changed any
                // row.
                zlecenieStale.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <inheritdoc />
        public override void DeleteZlecenieStale(int idZlecenieStale)
        {
            // The row is deleted by its key alone. The result of UsunZBazy is not checked, and no
            // entity object is updated here.
            _baza.UsunZBazy("ZlecenieStale", new SQLiteParameter("@IdZlecenieStale", idZlecenieStale));
        }
    }
}
