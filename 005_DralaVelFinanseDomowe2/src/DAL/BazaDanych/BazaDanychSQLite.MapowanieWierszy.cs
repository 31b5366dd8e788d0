/*
 * Turns result rows from SQLite queries into the income entity vPrzychod and the expense entity
 * vWydatek, and provides small predicates and accessors used elsewhere in BazaDanychSQLite. Each
 * mapper reads every column by name from a DataRow, so the query behind it must return all of
 * those columns or the DataRow indexer throws. Amounts and most texts are decoded through
 * MetodyStatyczne as they are read, and each amount is decoded together with a date taken from the
 * same row. After filling the fields, each mapper clears the balance-change flag and marks the
 * entity as unchanged, so a freshly loaded entity is treated as matching the database.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        private sealed partial class tk
        {
            /// <summary>
            /// Builds a vPrzychod from one income row. Non-nullable keys such as IdOsoba,
            /// IdGrupaOsob, IdOszczednosc and IdWaluta go through Convert.ToInt32. That call throws
            /// InvalidCastException on DBNull, so these columns must never be NULL in the query
            /// result, and a value outside the Int32 range throws OverflowException. Text columns
            /// read with Field&lt;string&gt; come back as null for DBNull and are passed to
            /// DekodujTekst as null.
            /// </summary>
            internal DralaVel.FinanseDomowe2.DAL.Encje.vPrzychod MapujPrzychod(
              DataRow dr)
            {
                // The initializer sets the core fields, and the statements after it handle the
                // columns that may be NULL. Kwota is decoded with DataDodania as the second
                // argument, so an amount is never decoded without its own row's date.
                // KolorKategorii holds a packed ARGB integer. For example, -16776961 (0xFF0000FF)
                // becomes alpha 255, red 0, green 0, blue 255. Field<DateTime> throws on DBNull,
                // so DataDodania must be filled.
                DralaVel.FinanseDomowe2.DAL.Encje.vPrzychod vprzychod = new DralaVel.FinanseDomowe2.DAL.Encje.vPrzychod()
                {
                    IdPrzychod = Convert.ToInt32(dr["IdPrzychod"]),
                    IdKategoriaPrzychodow = Convert.ToInt32(dr["IdKategoriaPrzychodow"]),
                    IdOsoba = Convert.ToInt32(dr["IdOsoba"]),
                    IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                    IdOszczednosc = Convert.ToInt32(dr["IdOszczednosc"]),
                    IdWaluta = Convert.ToInt32(dr["IdWaluta"]),
                    GUID = dr.Field<string>("GUID"),
                    Kwota = MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("Kwota"), dr.Field<DateTime>("DataDodania")),
                    DataDodania = dr.Field<DateTime>("DataDodania"),
                    Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                    NazwaKategorii = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaKategorii")),
                    OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaNazwaWyswietlana")),
                    WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                    NazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                    WagaKategorii = Convert.ToInt32(dr["WagaKategorii"]),
                    KolorKategorii = Color.FromArgb(Convert.ToInt32(dr["KolorKategorii"]))
                };
                // Icons are raw BLOB bytes. A NULL cell gives a null array instead of failing the
                // cast, and a non-NULL cell must hold a byte array or the cast throws.
                vprzychod.IkonaKategoriiBinarnie = Convert.IsDBNull(dr["IkonaKategorii"]) ? (byte[])null : (byte[])dr["IkonaKategorii"];
                vprzychod.KategoriaPrzychodowNazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<string>("KategoriaPrzychodowNazwaGrupy"));
                vprzychod.KategoriaPrzychodowIkonaGrupyBinarnie = Convert.IsDBNull(dr["KategoriaPrzychodowIkonaGrupy"]) ? (byte[])null : (byte[])dr["KategoriaPrzychodowIkonaGrupy"];
                // A category group without a stored colour falls back to Color.Transparent instead
                // of throwing. KolorKategorii above has no such fallback.
                vprzychod.KategoriaPrzychodowKolorGrupy = Convert.IsDBNull(dr["KategoriaPrzychodowKolorGrupy"]) ? Color.Transparent : Color.FromArgb(Convert.ToInt32(dr["KategoriaPrzychodowKolorGrupy"]));
                // The category group and the place are optional links. NULL maps to an empty int?
                // rather than an exception.
                vprzychod.IdGrupaKategoriaPrzychodow = Convert.IsDBNull(dr["IdGrupaKategoriaPrzychodow"]) ? new int?() : new int?(Convert.ToInt32(dr["IdGrupaKategoriaPrzychodow"]));
                vprzychod.IdMiejscePrzychodu = Convert.IsDBNull(dr["IdMiejscePrzychodu"]) ? new int?() : new int?(Convert.ToInt32(dr["IdMiejscePrzychodu"]));
                vprzychod.NumerTransakcji = MetodyStatyczne.DekodujTekst(dr.Field<string>("NumerTransakcji"));
                // TypPrzychodu is stored as its integer value and cast straight to the enum. The
                // cast does not check that the number is a defined member.
                vprzychod.TypPrzychodu = (TypPrzychodu)Convert.ToInt32(dr["TypPrzychodu"]);
                // Field<bool> throws on DBNull, so WykluczZAnaliz and AktualizujOszczednosc must
                // be non-NULL. The second of these fills a property with a different name,
                // AktualizujAutomatycznieOszczednosc.
                vprzychod.WykluczZAnaliz = dr.Field<bool>("WykluczZAnaliz");
                vprzychod.AktualizujAutomatycznieOszczednosc = dr.Field<bool>("AktualizujOszczednosc");
                vprzychod.Zalacznik = dr.Field<string>("Zalacznik");
                vprzychod.NazwaOszczednosci = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaOszczednosci"));
                vprzychod.NazwaMiejscaPrzychodu = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaMiejscaPrzychodu"));
                vprzychod.ImportKlucz = MetodyStatyczne.DekodujTekst(dr.Field<string>("ImportKlucz"));
                // A NULL IdImport is taken as 0 before the enum cast, so a row without an import
                // reference still gets the ZrodloImportowanychDanych member numbered 0.
                vprzychod.ZrodloImportowanychDanych = (ZrodloImportowanychDanych)(Convert.IsDBNull(dr["IdImport"]) ? 0 : Convert.ToInt32(dr["IdImport"]));
                // The eight generic decimal columns are optional. Each non-NULL value is decoded
                // with DataDodania, the same date used for Kwota, and NULL stays an empty
                // decimal?.
                vprzychod.KolumnaFloat1 = Convert.IsDBNull(dr["KolumnaFloat1"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat2 = Convert.IsDBNull(dr["KolumnaFloat2"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat3 = Convert.IsDBNull(dr["KolumnaFloat3"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat4 = Convert.IsDBNull(dr["KolumnaFloat4"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat5 = Convert.IsDBNull(dr["KolumnaFloat5"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat6 = Convert.IsDBNull(dr["KolumnaFloat6"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat7 = Convert.IsDBNull(dr["KolumnaFloat7"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")));
                vprzychod.KolumnaFloat8 = Convert.IsDBNull(dr["KolumnaFloat8"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")));
                // The eight generic text columns and Tagi are decoded like Komentarz. A NULL cell
                // reaches DekodujTekst as null.
                vprzychod.KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1"));
                vprzychod.KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2"));
                vprzychod.KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3"));
                vprzychod.KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4"));
                vprzychod.KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5"));
                vprzychod.KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6"));
                vprzychod.KolumnaString7 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString7"));
                vprzychod.KolumnaString8 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString8"));
                vprzychod.Tagi = MetodyStatyczne.DekodujTekst(dr.Field<string>("Tagi"));
                vprzychod.IdEncjaPowiazana = Convert.IsDBNull(dr["IdEncjaPowiazana"]) ? new int?() : new int?(Convert.ToInt32(dr["IdEncjaPowiazana"]));
                vprzychod.IdHistoriaOperacji = Convert.IsDBNull(dr["IdHistoriaOperacji"]) ? new int?() : new int?(Convert.ToInt32(dr["IdHistoriaOperacji"]));
                // The operation-history balance is decoded with HistoriaOperacjiData, not
                // DataDodania. It yields null when either that date or the balance is NULL,
                // because decoding needs both values.
                vprzychod.HistoriaOperacjiSaldo = Convert.IsDBNull(dr["HistoriaOperacjiData"]) || Convert.IsDBNull(dr["HistoriaOperacjiSaldo"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(dr.Field<Decimal>("HistoriaOperacjiSaldo"), dr.Field<DateTime>("HistoriaOperacjiData")));
                vprzychod.HistoriaOperacjiWalutaNazwaKultury = dr.Field<string>("HistoriaOperacjiWalutaNazwaKultury");
                // Assigned after the properties above, so the returned entity ends with this flag
                // set to false.
                vprzychod.WlasciwoscAktualizujacaSaldoUleglaZmianie = false;
                vprzychod.IdHistoriaImportu = Convert.IsDBNull(dr["IdHistoriaImportu"]) ? new int?() : new int?(Convert.ToInt32(dr["IdHistoriaImportu"]));
                // DataModyfikacji is stored as an integer Unix time and converted by
                // DateTimeExtensions.FromUnixTime. Convert.ToInt64 throws on DBNull, so every row
                // needs this column filled.
                vprzychod.DataModyfikacji = new DateTime?(DateTimeExtensions.FromUnixTime(Convert.ToInt64(dr["DataModyfikacji"])));
                // Set as the last step, so the entity is returned marked as unchanged from what
                // the database holds.
                vprzychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                return vprzychod;
            }

            /// <summary>
            /// Builds a vWydatek from one expense row under the same rules as MapujPrzychod.
            /// Non-nullable ids and the Field&lt;bool&gt; and Field&lt;DateTime&gt; columns must
            /// not be NULL, optional links become empty int?, and texts go through DekodujTekst.
            /// Compared with the income mapper, it also reads IdDlugSplacany, NazwaDlugu and
            /// IdGrupaWydatkow.
            /// </summary>
            internal DralaVel.FinanseDomowe2.DAL.Encje.vWydatek MapujWydatek(
              DataRow c)
            {
                // KolorKategorii and WagaKategorii are required here too: a NULL in either throws
                // InvalidCastException, while the group colour below has a fallback.
                DralaVel.FinanseDomowe2.DAL.Encje.vWydatek vwydatek = new DralaVel.FinanseDomowe2.DAL.Encje.vWydatek()
                {
                    IdWydatek = Convert.ToInt32(c["IdWydatek"]),
                    GUID = c.Field<string>("GUID"),
                    IdKategoriaWydatkow = Convert.ToInt32(c["IdKategoriaWydatkow"]),
                    NazwaKategorii = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaKategorii")),
                    WagaKategorii = Convert.ToInt32(c["WagaKategorii"]),
                    KolorKategorii = Color.FromArgb(Convert.ToInt32(c["KolorKategorii"]))
                };
                vwydatek.IkonaKategoriiBinarnie = Convert.IsDBNull(c["IkonaKategorii"]) ? (byte[])null : (byte[])c["IkonaKategorii"];
                vwydatek.IdGrupaKategoriaWydatkow = Convert.IsDBNull(c["IdGrupaKategoriaWydatkow"]) ? new int?() : new int?(Convert.ToInt32(c["IdGrupaKategoriaWydatkow"]));
                vwydatek.KategoriaWydatkowNazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("KategoriaWydatkowNazwaGrupy"));
                vwydatek.KategoriaWydatkowIkonaGrupyBinarnie = Convert.IsDBNull(c["KategoriaWydatkowIkonaGrupy"]) ? (byte[])null : (byte[])c["KategoriaWydatkowIkonaGrupy"];
                // A missing group colour becomes Color.Transparent, as in MapujPrzychod.
                vwydatek.KategoriaWydatkowKolorGrupy = Convert.IsDBNull(c["KategoriaWydatkowKolorGrupy"]) ? Color.Transparent : Color.FromArgb(Convert.ToInt32(c["KategoriaWydatkowKolorGrupy"]));
                // The amount is decoded with DataDodania from the same row. DataDodania is read
                // here for decoding and again later for the DataDodania property.
                vwydatek.Kwota = MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("Kwota"), c.Field<DateTime>("DataDodania"));
                vwydatek.IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]);
                vwydatek.NazwaOszczednosci = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaOszczednosci"));
                vwydatek.IdMiejsceWydatku = Convert.IsDBNull(c["IdMiejsceWydatku"]) ? new int?() : new int?(Convert.ToInt32(c["IdMiejsceWydatku"]));
                vwydatek.NazwaMiejscaWydatku = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaMiejscaWydatku"));
                vwydatek.NumerTransakcji = MetodyStatyczne.DekodujTekst(c.Field<string>("NumerTransakcji"));
                vwydatek.DataDodania = c.Field<DateTime>("DataDodania");
                vwydatek.Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz"));
                // TypWydatku is cast from its stored integer without checking that the value is a
                // defined enum member.
                vwydatek.TypWydatku = (TypWydatku)Convert.ToInt32(c["TypWydatku"]);
                vwydatek.WykluczZAnaliz = c.Field<bool>("WykluczZAnaliz");
                vwydatek.AktualizujAutomatycznieOszczednosc = c.Field<bool>("AktualizujOszczednosc");
                vwydatek.Zalacznik = c.Field<string>("Zalacznik");
                vwydatek.IdOsoba = Convert.ToInt32(c["IdOsoba"]);
                vwydatek.IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]);
                vwydatek.OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana"));
                // IdDlugSplacany is optional: NULL maps to an empty int?, while IdWaluta below is
                // required.
                vwydatek.IdDlugSplacany = Convert.IsDBNull(c["IdDlugSplacany"]) ? new int?() : new int?(Convert.ToInt32(c["IdDlugSplacany"]));
                vwydatek.IdWaluta = Convert.ToInt32(c["IdWaluta"]);
                vwydatek.WalutaSkrot = c.Field<string>("WalutaSkrot");
                vwydatek.NazwaKultury = c.Field<string>("WalutaNazwaKultury");
                vwydatek.ImportKlucz = MetodyStatyczne.DekodujTekst(c.Field<string>("ImportKlucz"));
                // As for income, a NULL IdImport becomes enum value 0.
                vwydatek.ZrodloImportowanychDanych = (ZrodloImportowanychDanych)(Convert.IsDBNull(c["IdImport"]) ? 0 : Convert.ToInt32(c["IdImport"]));
                // The optional generic decimals are decoded with DataDodania, and NULL stays an
                // empty decimal?.
                vwydatek.KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat6 = Convert.IsDBNull(c["KolumnaFloat6"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat6"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat7 = Convert.IsDBNull(c["KolumnaFloat7"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat7"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaFloat8 = Convert.IsDBNull(c["KolumnaFloat8"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KolumnaFloat8"), c.Field<DateTime>("DataDodania")));
                vwydatek.KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1"));
                vwydatek.KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2"));
                vwydatek.KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3"));
                vwydatek.KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4"));
                vwydatek.KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5"));
                vwydatek.KolumnaString6 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString6"));
                vwydatek.KolumnaString7 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString7"));
                vwydatek.KolumnaString8 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString8"));
                vwydatek.Tagi = MetodyStatyczne.DekodujTekst(c.Field<string>("Tagi"));
                vwydatek.NazwaDlugu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaDlugu"));
                // IdGrupaWydatkow is read as a string, unlike the other Id columns, and is not
                // decoded. A NULL cell gives null.
                vwydatek.IdGrupaWydatkow = c.Field<string>("IdGrupaWydatkow");
                vwydatek.IdEncjaPowiazana = Convert.IsDBNull(c["IdEncjaPowiazana"]) ? new int?() : new int?(Convert.ToInt32(c["IdEncjaPowiazana"]));
                vwydatek.IdHistoriaOperacji = Convert.IsDBNull(c["IdHistoriaOperacji"]) ? new int?() : new int?(Convert.ToInt32(c["IdHistoriaOperacji"]));
                // The history balance needs both HistoriaOperacjiData and HistoriaOperacjiSaldo.
                // If either is NULL the result is null, and otherwise the balance is decoded with
                // the history date.
                vwydatek.HistoriaOperacjiSaldo = Convert.IsDBNull(c["HistoriaOperacjiData"]) || Convert.IsDBNull(c["HistoriaOperacjiSaldo"]) ? new Decimal?() : new Decimal?(MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("HistoriaOperacjiSaldo"), c.Field<DateTime>("HistoriaOperacjiData")));
                vwydatek.HistoriaOperacjiWalutaNazwaKultury = c.Field<string>("HistoriaOperacjiWalutaNazwaKultury");
                // Assigned after the balance-related properties, so the entity is returned with
                // this flag false.
                vwydatek.WlasciwoscAktualizujacaSaldoUleglaZmianie = false;
                vwydatek.IdHistoriaImportu = Convert.IsDBNull(c["IdHistoriaImportu"]) ? new int?() : new int?(Convert.ToInt32(c["IdHistoriaImportu"]));
                // The Unix-time column is required here as well, because Convert.ToInt64 throws on
                // DBNull.
                vwydatek.DataModyfikacji = new DateTime?(DateTimeExtensions.FromUnixTime(Convert.ToInt64(c["DataModyfikacji"])));
                // Set last, so the expense is returned marked as unchanged.
                vwydatek.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                return vwydatek;
            }

            /// <summary>
            /// Recognises the statement that creates the HistoriaZlecenStalych table by its exact
            /// prefix. string.StartsWith(string) is case-sensitive and culture-sensitive.
            /// Lower-case keywords, leading whitespace, an unquoted table name or a statement
            /// without IF NOT EXISTS do not match, and a null argument throws
            /// NullReferenceException.
            /// </summary>
            internal bool CzyTworzenieTablicyHistoriaZlecenStalych(string f) => f.StartsWith("CREATE TABLE IF NOT EXISTS \"HistoriaZlecenStalych\"");

            /// <summary>
            /// Returns DataWykonaniaZlecenia of the given history entry. It has the shape of a
            /// selector from vHistoriaZlecenStalych to DateTime, and a null argument throws.
            /// </summary>
            internal DateTime
              PobierzDateWykonaniaZlecenia(
              DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaZlecenStalych o) => o.DataWykonaniaZlecenia;

            internal string PobierzNazweParametru(System.Data.SQLite.SQLiteParameter p) => ((DbParameter)p).ParameterName.Replace("@", "");

            /// <summary>
            /// Delegates to SQLiteExtensions.ParameterValueForSQL, which produces the parameter's
            /// value as text for SQL.
            /// </summary>
            internal string PobierzWartoscParametruDlaSQL(System.Data.SQLite.SQLiteParameter p) => SQLiteExtensions.ParameterValueForSQL(p);

            /// <summary>
            /// The three column predicates compare ColumnName with ==, an ordinal and
            /// case-sensitive test. For example, "IdOszczednosc" matches but "idoszczednosc" does
            /// not.
            /// </summary>
            internal bool
              CzyKolumnaIdOszczednosc(
              DralaVel.BazaDanych.InformacjeOKolumnie f) => f.ColumnName == "IdOszczednosc";

            /// <summary>
            /// True only for a column named exactly "Kwota".
            /// </summary>
            internal bool
              CzyKolumnaKwota(
              DralaVel.BazaDanych.InformacjeOKolumnie f) => f.ColumnName == "Kwota";

            /// <summary>
            /// True only for a column named exactly "Saldo".
            /// </summary>
            internal bool
              CzyKolumnaSaldo(
              DralaVel.BazaDanych.InformacjeOKolumnie f) => f.ColumnName == "Saldo";
        }
    }
}
