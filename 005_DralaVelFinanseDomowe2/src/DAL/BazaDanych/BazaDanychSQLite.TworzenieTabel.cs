/*
 * Builds the whole SQLite schema as an ordered list of SQL strings and returns it from an override
 * of the base class method; no statement is run here, and no connection is opened. The caller must
 * run the strings one at a time, in list order. Each unique index comes right after its table, and
 * the Waluta block creates a table, drops it, creates it again and then seeds it. Several defaults
 * are computed in C# while the list is built and written into the SQL as literals: the clock, the
 * current culture, enum values and a System.Drawing colour. Most tables share one shape: an
 * autoincrement key, data columns, numbered KolumnaString and KolumnaFloat spare columns, then
 * DataModyfikacji and GUID, with foreign keys to GrupaOsob, Osoba, Oszczednosc or Waluta.
 */
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Klasa implementuje komunikację z bazą danych SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Metoda tworzy listę poleceń SQL, które tworzą strukturę tabel w bazie danych
        /// </summary>
        protected override List<string> utworzPoleceniaTworzaceTabele()
        {
            // Builds the statements in the order they must run. Each CREATE uses IF NOT EXISTS, so
            // the list can run again on an existing database without losing rows. The one
            // exception is Waluta, which is dropped and seeded again on every run.
            List<string> listaPolecen = new System.Collections.Generic.List<string>();

            // sql is one scratch buffer shared by every block. Each block starts with a plain
            // assignment, which resets it, and then appends with +=. A block that began with +=
            // would carry the previous statement's text into its own. The Waluta block is the one
            // place that depends on sql still holding older text when it is added to the list.
            string sql;

            //Grupa osób
            sql  = @"CREATE TABLE IF NOT EXISTS ""GrupaOsob"" (";
            // INTEGER PRIMARY KEY makes IdGrupaOsob an alias of the SQLite rowid. AUTOINCREMENT
            // adds the rule that an id freed by a deleted group is not given out again. A number
            // stored elsewhere that still names a deleted group therefore never starts matching a
            // newer group.
            sql += @"""IdGrupaOsob"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // VARCHAR without a length is accepted by SQLite and gives the column text affinity.
            // No length limit is enforced, so any limit on name length has to be checked before
            // the insert.
            sql += @"""NazwaGrupy"" VARCHAR NOT NULL, ";
            // The BLOB column has no NOT NULL and no default, so a new group starts with no stored
            // calculator settings. Code that reads it must accept null.
            sql += @"""UstawieniaZakladkiKalkulatorZuzyciaEnergii"" BLOB,";
            // The default billing-period text is fixed when the table is created, not when a row
            // is inserted. It has the form '2,<first day of the creation month as yyyy-MM-dd>,0',
            // taken from the local clock of the machine that builds the list.
            sql += @"""OkresyRozliczeniowe"" VARCHAR NOT NULL DEFAULT '2," + new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd") + @",0',";
            // Every synchronised table carries DataModyfikacji and a non-null GUID. Inserts must
            // supply both because neither column has a default.
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL,";
            // GUID is declared NOT NULL only. The schema sets neither uniqueness nor a format for
            // the text, and there is no index on it.
            sql += @"""GUID"" VARCHAR NOT NULL);";

            // The CREATE TABLE text is added before its index because CREATE INDEX fails when the
            // named table does not exist yet. The same table-then-index order is kept for every
            // table below.
            listaPolecen.Add(sql);

            // Each table gets a unique index named PK_<key> on its key column. The same naming
            // pattern is used throughout the method.
            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdGrupaOsob"" ON ""GrupaOsob"" (";
            sql += @"""IdGrupaOsob"");";

            listaPolecen.Add(sql);


            //Osoba
            sql  = @"CREATE TABLE IF NOT EXISTS ""Osoba"" (";
            // Most tables further down reference IdOsoba with ON DELETE CASCADE: expenses,
            // incomes, corrections, events, notes, vehicles, properties and more. A real DELETE of
            // a person therefore reaches far. The settings table Ustawienie is keyed by IdOsoba
            // but has no foreign key.
            sql += @"""IdOsoba"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // Comments marked NULL flag the columns that may stay empty. Every other column either
            // needs a value or has a default.
            sql += @"""Podgrupa"" VARCHAR, ";//NULL
            // Imie and Nazwisko are both required, while NazwaWyswietlana may stay null. Code that
            // shows a person's name needs a fallback for rows that have no display name.
            sql += @"""Imie"" VARCHAR NOT NULL, ";
            sql += @"""Nazwisko"" VARCHAR NOT NULL, ";
            sql += @"""NazwaWyswietlana"" VARCHAR, ";//NULL
            // Usunieto marks a person as deleted instead of removing the row. Removing the row
            // would trigger the cascades on Osoba and delete that person's related records.
            sql += @"""Usunieto"" BOOL NOT NULL DEFAULT 0, ";
            // Haslo has no default, so every insert into Osoba must supply it, or the insert is
            // rejected.
            sql += @"""Haslo"" VARCHAR NOT NULL, ";
            // BOOL is not a native SQLite type. The column gets numeric affinity, and the DEFAULT
            // 0 and DEFAULT 1 literals used throughout the list are stored as plain integers.
            sql += @"""PamietajHaslo"" BOOL NOT NULL DEFAULT 0, ";
            // Waga defaults to 1 here, while the category tables below default Waga to 0.
            sql += @"""Waga"" INTEGER NOT NULL DEFAULT 1, ";
            // IMAGE contains none of the substrings SQLite uses to choose an affinity, so the
            // column gets numeric affinity. A byte array bound as a parameter is still stored
            // unchanged as a blob.
            sql += @"""Zdjecie"" IMAGE, ";

            sql += @"""WersjaZaakceptowanejLicencji"" INTEGER NOT NULL DEFAULT 0, ";
            // Because the default is 1, a person inserted without this column gets the standard
            // user rights at once. Withholding them needs an explicit 0.
            sql += @"""MaUprawnieniaUzytkownika"" BOOL NOT NULL DEFAULT 1, "; //Uprawnienia standardowego użytkownika
            //Dane osobowe
            sql += @"""Zawod"" VARCHAR, ";//NULL
            sql += @"""NIP"" VARCHAR, ";//NULL
            sql += @"""REGON"" VARCHAR, ";//NULL
            sql += @"""Bank"" VARCHAR, ";//NULL
            sql += @"""NrKonta"" VARCHAR, ";//NULL

            // The Dom and Praca blocks hold the same kinds of contact fields twice, for home and
            // for work. Their order inside the statement does not matter to SQLite, but code that
            // reads columns by position depends on it.
            sql += @"""DomEmail"" VARCHAR, ";//NULL
            sql += @"""DomFAX1"" VARCHAR, ";//NULL
            sql += @"""DomFAX2"" VARCHAR, ";//NULL
            sql += @"""DomGmina"" VARCHAR, ";//NULL
            sql += @"""DomKodPocztowy"" VARCHAR, ";//NULL
            sql += @"""DomKraj"" VARCHAR, ";//NULL
            sql += @"""DomMiejscowosc"" VARCHAR, ";//NULL
            sql += @"""DomNrDomu"" VARCHAR, ";//NULL
            sql += @"""DomNrLokalu"" VARCHAR, ";//NULL
            sql += @"""DomPowiat"" VARCHAR, ";//NULL
            sql += @"""DomStronaWWW"" VARCHAR, ";//NULL
            sql += @"""DomTelefon"" VARCHAR, ";//NULL
            sql += @"""DomTelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""DomTelefon2"" VARCHAR, ";//NULL
            sql += @"""DomTelefon2Wewnetrzny"" VARCHAR, ";//NULL
            sql += @"""DomUlica"" VARCHAR, ";//NULL
            sql += @"""DomWojewodztwo"" VARCHAR, ";//NULL

            sql += @"""PracaNazwaFirmy"" VARCHAR, ";//NULL
            sql += @"""PracaStanowisko"" VARCHAR, ";//NULL
            sql += @"""PracaEmail"" VARCHAR, ";//NULL
            sql += @"""PracaFAX1"" VARCHAR, ";//NULL
            sql += @"""PracaFAX2"" VARCHAR, ";//NULL
            sql += @"""PracaGmina"" VARCHAR, ";//NULL
            sql += @"""PracaTelefon"" VARCHAR, ";//NULL
            sql += @"""PracaTelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""PracaTelefon2"" VARCHAR, ";//NULL
            sql += @"""PracaTelefon2Wewnetrzny"" VARCHAR, ";//NULL
            sql += @"""PracaUlica"" VARCHAR, ";//NULL
            sql += @"""PracaWojewodztwo"" VARCHAR, ";//NULL

            sql += @"""PracaKodPocztowy"" VARCHAR, ";//NULL
            sql += @"""PracaKraj"" VARCHAR, ";//NULL
            sql += @"""PracaMiejscowosc"" VARCHAR, ";//NULL
            sql += @"""PracaNrDomu"" VARCHAR, ";//NULL
            sql += @"""PracaNrLokalu"" VARCHAR, ";//NULL
            sql += @"""PracaPowiat"" VARCHAR, ";//NULL
            sql += @"""PracaStronaWWW"" VARCHAR, ";//NULL

            // DATETIME gets numeric affinity in SQLite. How a date is actually written, as text or
            // as a number, follows the date format set on the System.Data.SQLite connection. All
            // writers must use the same setting for date comparisons in SQL to agree.
            sql += @"""DataImienin"" DATETIME, ";//NULL
            // The reminder flag is separate from the date. A row can keep a date with reminders
            // off, or have the flag on while the date is null, so code that raises reminders has
            // to check both columns.
            sql += @"""PrzypominajOImieninach"" BOOL NOT NULL DEFAULT 0, ";

            //Urodziny
            sql += @"""DataUrodzin"" DATETIME, ";//NULL
            sql += @"""PrzypominajOUrodzinach"" BOOL NOT NULL DEFAULT 0, ";

            //Inne przypomnienie 1
            sql += @"""PokazujDodatkowePrzypomnienie1"" BOOL NOT NULL DEFAULT 0, ";
            // Each of the four extra reminders is a flag, a date and a text in fixed numbered
            // columns. A fifth reminder would need new columns, and CREATE TABLE IF NOT EXISTS
            // does not add columns to an Osoba table that already exists.
            sql += @"""Przypomnienie1Data"" DATETIME, ";//NULL
            sql += @"""Przypomnienie1Tresc"" VARCHAR, ";//NULL

            //Inne przypomnienie 2
            sql += @"""PokazujDodatkowePrzypomnienie2"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Przypomnienie2Data"" DATETIME, ";//NULL
            sql += @"""Przypomnienie2Tresc"" VARCHAR, ";//NULL

            //Inne przypomnienie 3
            sql += @"""PokazujDodatkowePrzypomnienie3"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Przypomnienie3Data"" DATETIME, ";//NULL
            sql += @"""Przypomnienie3Tresc"" VARCHAR, ";//NULL

            //Inne przypomnienie 4
            sql += @"""PokazujDodatkowePrzypomnienie4"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Przypomnienie4Data"" DATETIME, ";//NULL
            sql += @"""Przypomnienie4Tresc"" VARCHAR, ";//NULL

            // DataDodania has no default, so the caller must always supply the date a row was
            // added.
            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // Notatki is a BLOB, so the application chooses the encoding of the notes and the
            // schema stores whatever bytes it is given.
            sql += @"""Notatki"" BLOB, ";//NULL

            // SQLite parses the width in INTEGER(4) and ignores it. The column has integer
            // affinity and can hold any 64-bit integer, not only four-byte values. The schema does
            // not say what unit the number counts.
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL);";

            // SQLite checks foreign keys when rows are written, not when a table is created.
            // Putting Osoba before the tables that reference it is therefore not required by
            // SQLite, but the index that follows does need this table to exist already.
            listaPolecen.Add(sql);

            // Index names share one namespace across the whole SQLite database, the same one that
            // holds table names. Every PK_ name in the list must therefore be distinct from all
            // others, not just within its own table.
            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdOsoba"" ON ""Osoba"" (";
            sql += @"""IdOsoba"");";

            listaPolecen.Add(sql);


            //Miejsca wydatków
            sql  = @"CREATE TABLE IF NOT EXISTS ""MiejsceWydatku"" (";
            // Places are owned at group level, with no person column, unlike the expenses that use
            // them, which carry IdOsoba.
            sql += @"""IdMiejsceWydatku"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // A place belongs to one person group. Deleting the group deletes its places through
            // the cascade below.
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // Nazwa is the only required descriptive field of a place. Once the unique index is
            // dropped further down, a lookup by group and name can return more than one row, so
            // callers should not assume a single match.
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";
            sql += @"""Bank"" VARCHAR, ";//NULL
            sql += @"""NrKonta"" VARCHAR, ";//NULL

            sql += @"""Email"" VARCHAR, ";//NULL
            sql += @"""FAX1"" VARCHAR, ";//NULL
            sql += @"""FAX2"" VARCHAR, ";//NULL
            sql += @"""Gmina"" VARCHAR, ";//NULL
            sql += @"""KodPocztowy"" VARCHAR, ";//NULL

            sql += @"""Komentarz"" VARCHAR, ";//NULL
            sql += @"""Kraj"" VARCHAR, ";//NULL
            sql += @"""Miejscowosc"" VARCHAR, ";//NULL
            sql += @"""NIP"" VARCHAR, ";//NULL
            sql += @"""NrDomu"" VARCHAR, ";//NULL
            sql += @"""NrLokalu"" VARCHAR, ";//NULL
            sql += @"""REGON"" VARCHAR, ";//NULL
            sql += @"""Powiat"" VARCHAR, ";//NULL
            sql += @"""StronaWWW"" VARCHAR, ";//NULL
            sql += @"""Telefon"" VARCHAR, ";//NULL
            sql += @"""TelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""Telefon2"" VARCHAR, ";//NULL
            sql += @"""Telefon2Wewnetrzny"" VARCHAR, ";//NULL
            // Places keep one free Adres text next to the split fields, and there is no Ulica
            // column here. An address may therefore be held either as one string or in parts.
            sql += @"""Adres"" VARCHAR, ";//NULL
            sql += @"""Wojewodztwo"" VARCHAR, ";//NULL

            //Osoba kontaktowa
            sql += @"""KontaktEmail"" VARCHAR, ";//NULL
            sql += @"""KontaktFAX1"" VARCHAR, ";//NULL
            sql += @"""KontaktFAX2"" VARCHAR, ";//NULL
            sql += @"""KontaktGmina"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon2"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon2Wewnetrzny"" VARCHAR, ";//NULL
            sql += @"""KontaktAdres"" VARCHAR, ";//NULL
            sql += @"""KontaktWojewodztwo"" VARCHAR, ";//NULL

            sql += @"""KontaktKodPocztowy"" VARCHAR, ";//NULL
            sql += @"""KontaktKraj"" VARCHAR, ";//NULL
            sql += @"""KontaktMiejscowosc"" VARCHAR, ";//NULL
            sql += @"""KontaktNrDomu"" VARCHAR, ";//NULL
            sql += @"""KontaktNrLokalu"" VARCHAR, ";//NULL
            sql += @"""KontaktPowiat"" VARCHAR, ";//NULL
            sql += @"""KontaktStronaWWW"" VARCHAR, ";//NULL

            // KolumnaString and KolumnaFloat are generic extra columns. Their count differs
            // between tables, so code that maps them must check how many each table has.
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
            sql += @"""KolumnaString9""  VARCHAR, ";//NULL
            sql += @"""KolumnaString10"" VARCHAR, ";//NULL

            // MONEY has numeric affinity in SQLite. A value that fits an integer is stored as one,
            // and a fractional value as an 8-byte floating-point number. Sums done in SQL over
            // MONEY columns are therefore floating-point sums, not exact decimal sums.
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Constraint names may repeat across tables in SQLite, so naming this constraint
            // IdGrupaOsob in many tables is accepted. ON UPDATE CASCADE copies a changed group id
            // into its places, which with AUTOINCREMENT keys only happens if code updates a key
            // directly. Both actions take effect only on connections that have foreign key
            // enforcement turned on, and nothing in the list turns it on.
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);
             
            // Drops the unique index on (group, name) on every run, so databases that already have
            // it lose it. After this, two places in one group may share a name. The statement ends
            // without a semicolon, which is valid because it runs on its own.
            sql = @"DROP INDEX IF EXISTS ""MiejsceWydatku_UK_GrupaOsobNazwa""";
            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdMiejsceWydatku"" ON ""MiejsceWydatku"" (";
            sql += @"""IdMiejsceWydatku"");";

            listaPolecen.Add(sql);


            //Miejsca przychodu

            sql  = @"CREATE TABLE IF NOT EXISTS ""MiejscePrzychodu"" (";
            // Income places repeat the expense-place layout column for column. A column change to
            // one table usually belongs in both, and in the code that maps them.
            sql += @"""IdMiejscePrzychodu"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""Nazwa"" VARCHAR NOT NULL, ";
            sql += @"""Bank"" VARCHAR, ";//NULL
            sql += @"""NrKonta"" VARCHAR, ";//NULL

            sql += @"""Email"" VARCHAR, ";//NULL
            sql += @"""FAX1"" VARCHAR, ";//NULL
            sql += @"""FAX2"" VARCHAR, ";//NULL
            sql += @"""Gmina"" VARCHAR, ";//NULL
            sql += @"""KodPocztowy"" VARCHAR, ";//NULL

            sql += @"""Komentarz"" VARCHAR, ";//NULL
            sql += @"""Kraj"" VARCHAR, ";//NULL
            sql += @"""Miejscowosc"" VARCHAR, ";//NULL
            sql += @"""NIP"" VARCHAR, ";//NULL
            sql += @"""NrDomu"" VARCHAR, ";//NULL
            sql += @"""NrLokalu"" VARCHAR, ";//NULL
            sql += @"""REGON"" VARCHAR, ";//NULL
            sql += @"""Powiat"" VARCHAR, ";//NULL
            sql += @"""StronaWWW"" VARCHAR, ";//NULL
            sql += @"""Telefon"" VARCHAR, ";//NULL
            sql += @"""TelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""Telefon2"" VARCHAR, ";//NULL
            sql += @"""Telefon2Wewnetrzny"" VARCHAR, ";//NULL
            sql += @"""Adres"" VARCHAR, ";//NULL
            sql += @"""Wojewodztwo"" VARCHAR, ";//NULL

            //Osoba kontaktowa
            sql += @"""KontaktEmail"" VARCHAR, ";//NULL
            sql += @"""KontaktFAX1"" VARCHAR, ";//NULL
            sql += @"""KontaktFAX2"" VARCHAR, ";//NULL
            sql += @"""KontaktGmina"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefonWewnetrzny"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon2"" VARCHAR, ";//NULL
            sql += @"""KontaktTelefon2Wewnetrzny"" VARCHAR, ";//NULL
            sql += @"""KontaktAdres"" VARCHAR, ";//NULL
            sql += @"""KontaktWojewodztwo"" VARCHAR, ";//NULL

            sql += @"""KontaktKodPocztowy"" VARCHAR, ";//NULL
            sql += @"""KontaktKraj"" VARCHAR, ";//NULL
            sql += @"""KontaktMiejscowosc"" VARCHAR, ";//NULL
            sql += @"""KontaktNrDomu"" VARCHAR, ";//NULL
            sql += @"""KontaktNrLokalu"" VARCHAR, ";//NULL
            sql += @"""KontaktPowiat"" VARCHAR, ";//NULL
            sql += @"""KontaktStronaWWW"" VARCHAR, ";//NULL

            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
            sql += @"""KolumnaString9""  VARCHAR, ";//NULL
            sql += @"""KolumnaString10"" VARCHAR, ";//NULL

            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // When a group delete removes an income place, Przychod clears IdMiejscePrzychodu
            // rather than deleting the income. Whether those incomes survive the group delete
            // still depends on their category and account links, which cascade.
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);
             
            // Same as for expense places: removing this index allows duplicate income-place names
            // within a group.
            sql = @"DROP INDEX IF EXISTS ""MiejscePrzychodu_UK_GrupaOsobNazwa""";
            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdMiejscePrzychodu"" ON ""MiejscePrzychodu"" (";
            sql += @"""IdMiejscePrzychodu"");";

            listaPolecen.Add(sql);


            //Osoba a grupa osób

            sql  = @"CREATE TABLE IF NOT EXISTS ""OsobaGrupaOsob"" (";
            // There is one link row per membership, so a person can belong to several groups and a
            // group can hold several people. Unlike the tables around it, this table has no GUID
            // or DataModyfikacji column.
            sql += @"""IdOsobaGrupaOsob"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            // Setting Usunieto on a person leaves membership rows untouched, because only a real
            // DELETE on Osoba fires this cascade.
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            // The composite unique index stops one person from being linked to the same group
            // twice. A second insert of the same pair fails.
            sql = @"CREATE UNIQUE INDEX IF NOT EXISTS ""OsobaGrupaOsob_UK_OsobaGrupaOsob"" ON ""OsobaGrupaOsob"" (""IdGrupaOsob"" ASC, ""IdOsoba"" ASC);";
           
            listaPolecen.Add(sql);


            //Grupa kategorii przychodów
            sql  = @"CREATE TABLE IF NOT EXISTS ""GrupaKategoriaPrzychodow"" (";
            // Category groups belong to a person group and sit one level above categories.
            // KategoriaPrzychodow links to them through IdGrupaKategoriaPrzychodow.
            sql += @"""IdGrupaKategoriaPrzychodow"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""NazwaGrupy"" VARCHAR NOT NULL,";
            // Every new group starts at Waga 0, so ordering by Waga alone gives ties among groups
            // that never got a weight. A second sort key is needed for a stable order.
            sql += @"""Waga"" INTEGER NOT NULL DEFAULT 0, ";
            // Color.Transparent.ToArgb() is evaluated in C# and written into the SQL as a plain
            // integer literal. The column stores a signed 32-bit ARGB value, and the transparent
            // colour is the default.
            sql += @"""Kolor"" INTEGER NOT NULL DEFAULT " + System.Drawing.Color.Transparent.ToArgb().ToString() + ", ";
            // Hiding a group only changes this flag. Nothing cascades, so its categories keep
            // their own Widocznosc values.
            sql += @"""Widocznosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Ikona"" IMAGE, ";
            sql += @"""Skrot"" VARCHAR, ";//NULL
            // MoznaDodacPlatnosc defaults to 1, so new groups accept payments unless the flag is
            // cleared.
            sql += @"""MoznaDodacPlatnosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";


            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdGrupaKategoriaPrzychodow"" ON ""GrupaKategoriaPrzychodow"" (";
            sql += @"""IdGrupaKategoriaPrzychodow"");";

            listaPolecen.Add(sql);


            //Grupa kategorii wydatków
            sql  = @"CREATE TABLE IF NOT EXISTS ""GrupaKategoriaWydatkow"" (";
            // The layout is the same as GrupaKategoriaPrzychodow. KategoriaWydatkow references
            // this table, not the income one, so with enforcement on an expense category can only
            // name an id that exists here.
            sql += @"""IdGrupaKategoriaWydatkow"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""NazwaGrupy"" VARCHAR NOT NULL,";
            sql += @"""Waga"" INTEGER NOT NULL DEFAULT 0, ";
            // Color.Transparent has alpha 0 and white RGB, so ToArgb() returns 16777215
            // (0x00FFFFFF), and that number is the literal written after DEFAULT. Any category
            // table created on another machine gets the same value, because it does not depend on
            // culture.
            sql += @"""Kolor"" INTEGER NOT NULL DEFAULT " + System.Drawing.Color.Transparent.ToArgb().ToString() + ", ";
            sql += @"""Widocznosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Ikona"" IMAGE, ";
            sql += @"""Skrot"" VARCHAR, ";//NULL
            sql += @"""MoznaDodacPlatnosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdGrupaKategoriaWydatkow"" ON ""GrupaKategoriaWydatkow"" (";
            sql += @"""IdGrupaKategoriaWydatkow"");";

            listaPolecen.Add(sql);



            //Kategoria przychodów
            sql  = @"CREATE TABLE IF NOT EXISTS ""KategoriaPrzychodow"" (";
            sql += @"""IdKategoriaPrzychodow"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // The group link is nullable, so a category can exist without a category group.
            sql += @"""IdGrupaKategoriaPrzychodow"" INTEGER, ";//NULL
            // IdTakiejSamejGrupy has no foreign key and no index, so only code keeps its target
            // valid. Deleting the row it points to leaves the number unchanged here.
            sql += @"""IdTakiejSamejGrupy""  INTEGER, ";//NULL
            // Categories carry IdGrupaOsob directly, even though their category group carries one
            // too. The schema does not check that the two agree.
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""NazwaKategorii"" VARCHAR NOT NULL, ";
            // Usuniety is a soft-delete flag. Categories are hidden by flag rather than removed,
            // because removing one would cascade to its incomes.
            sql += @"""Usuniety"" BOOL NOT NULL DEFAULT 0, ";
            // Widocznosc and Usuniety are separate flags. A hidden category is still live, while a
            // deleted one keeps its row, so queries that list categories have to filter on both.
            sql += @"""Widocznosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Waga"" INTEGER NOT NULL DEFAULT 0, ";
            sql += @"""Kolor"" INTEGER NOT NULL DEFAULT " + System.Drawing.Color.Transparent.ToArgb().ToString() + ", ";
            sql += @"""Ikona"" IMAGE, ";
            sql += @"""Skrot"" VARCHAR, ";//NULL
            sql += @"""MoznaDodacPlatnosc"" BOOL NOT NULL DEFAULT 1, ";

            // Only income categories have this flag for deposit income. Its counterpart on expense
            // categories is the standing-order flag further below.
            sql += @"""DomDlaPrzychoduZLokaty"" BOOL NOT NULL DEFAULT 0, ";
            // Dobroczynnosc_Uwzglednij defaults to 1 for income categories and to 0 for expense
            // categories.
            sql += @"""Dobroczynnosc_Uwzglednij"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Deleting a category group deletes its categories through this cascade, and those
            // deletions reach their incomes through the cascade in Przychod on
            // IdKategoriaPrzychodow. A category whose group is null is outside this chain.
            sql += @"CONSTRAINT ""IdGrupaKategoriaPrzychodow"" FOREIGN KEY (""IdGrupaKategoriaPrzychodow"") ";
            sql += @"REFERENCES ""GrupaKategoriaPrzychodow"" (""IdGrupaKategoriaPrzychodow"") ON DELETE CASCADE ON UPDATE CASCADE,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdKategoriaPrzychodow"" ON ""KategoriaPrzychodow"" (";
            sql += @"""IdKategoriaPrzychodow"");";

            listaPolecen.Add(sql);


            //Kategoria wydatków
            sql  = @"CREATE TABLE IF NOT EXISTS ""KategoriaWydatkow"" (";
            sql += @"""IdKategoriaWydatkow"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaKategoriaWydatkow"" INTEGER, ";//NULL
            sql += @"""IdTakiejSamejGrupy""  INTEGER, ";//NULL
            sql += @"""IdGrupaOsob""  INTEGER NOT NULL, ";
            sql += @"""NazwaKategorii"" VARCHAR NOT NULL, ";
            sql += @"""Usuniety"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Widocznosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Waga"" INTEGER NOT NULL DEFAULT 0, ";
            sql += @"""Kolor"" INTEGER NOT NULL DEFAULT " + System.Drawing.Color.Transparent.ToArgb().ToString() + ", ";
            sql += @"""Ikona"" IMAGE, ";
            sql += @"""Skrot"" VARCHAR, ";//NULL
            sql += @"""MoznaDodacPlatnosc"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DomDlaZlecStalPowiazanegoZKontemBankowym"" BOOL NOT NULL DEFAULT 0, ";
            // Marks expense categories whose amounts reduce income in the charity calculation. It
            // defaults to off.
            sql += @"""Dobroczynnosc_PomniejszaPrzychody""  BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Dobroczynnosc_Uwzglednij"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Both Wydatek and Ograniczenie reference IdKategoriaWydatkow with ON DELETE CASCADE.
            // A real DELETE of an expense category therefore removes its expenses and its budget
            // limits, and setting Usuniety removes neither.
            sql += @"CONSTRAINT ""IdGrupaKategoriaWydatkow"" FOREIGN KEY (""IdGrupaKategoriaWydatkow"") ";
            sql += @"REFERENCES ""GrupaKategoriaWydatkow"" (""IdGrupaKategoriaWydatkow"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdKategoriaWydatkow"" ON ""KategoriaWydatkow"" (";
            sql += @"""IdKategoriaWydatkow"");";

            listaPolecen.Add(sql);


            //Waluta
            sql  = @"CREATE TABLE IF NOT EXISTS ""Waluta"" (";
            // Waluta has no DataModyfikacji or GUID column, unlike the user-data tables, because
            // its rows are seeded here.
            sql += @"""IdWaluta"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // All the text columns default to an empty string and Precyzja defaults to 2. This
            // lets a row omit any of them.
            sql += @"""Nazwa"" VARCHAR NOT NULL DEFAULT '', ";
            sql += @"""Skrot"" VARCHAR NOT NULL DEFAULT '', ";
            // Nr is the only nullable column. The seeded rows fill it with a numeric code.
            sql += @"""Nr"" INTEGER, ";
            // NazwaKultury holds the name that was passed to CultureInfoHelper for each seeded
            // row, such as pl-PL, de or en-GB. For rows 100 and above it holds the unit name.
            sql += @"""NazwaKultury"" VARCHAR NOT NULL DEFAULT '', ";
            sql += @"""Symbol"" VARCHAR NOT NULL DEFAULT '', ";
            // The '.' and ' ' defaults apply only to rows inserted without these columns. Every
            // seeded row below passes the separators of its own culture explicitly.
            sql += @"""SeparatorDziesietny"" VARCHAR NOT NULL DEFAULT '.', ";
            sql += @"""SeparatorTysiecy"" VARCHAR NOT NULL DEFAULT ' ', ";
            // Seeded rows fill Precyzja from CurrencyDecimalDigits, so the default 2 applies only
            // to currencies inserted later without a precision.
            sql += @"""Precyzja"" INTEGER NOT NULL DEFAULT 2, ";
            // Uzytkownika separates built-in currencies (0) from the additional units and coins
            // seeded with 1.
            sql += @"""Uzytkownika"" BOOL NOT NULL DEFAULT 0);";

            listaPolecen.Add(sql);


            // Creates the table and its index first, so that the DROP TABLE below always finds the
            // table, even in a new database. That DROP therefore needs no IF EXISTS.
            listaPolecen.Add(@"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdWaluta"" ON ""Waluta"" (""IdWaluta"");");


            //Tabela walut jest tworzona od nowa

            listaPolecen.Add(@"DROP TABLE ""Waluta""");

            // Harmless when the index is already gone. It keeps the sequence valid whatever state
            // the database was in.
            listaPolecen.Add(@"DROP INDEX IF EXISTS ""PK_IdWaluta""");
            // Adds the CREATE TABLE Waluta text a second time. The sql variable still holds it
            // from above, so this line must stay ahead of any reassignment of sql.
            listaPolecen.Add(sql);

            // PK_IdWaluta has to be created again here because DROP TABLE removes a table's
            // indexes together with the table.
            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdWaluta"" ON ""Waluta"" (";
            sql += @"""IdWaluta"");";

            listaPolecen.Add(sql);




            //Dodawanie kilku waluty podstawowych

           
            int lp = 1;
            // cultur is reassigned before each insert and is also written into the row. The
            // culture used to read the formats and the NazwaKultury that is stored therefore
            // always match.
            string cultur = "pl-PL";
            // ci is overwritten before every insert, and each string.Format reads it straight
            // away, so no row takes its separators or digits from another row's culture.
            CultureInfo ci;

            // Symbol, separators and digit count are read from the culture data of the machine
            // that builds the list. They can therefore differ between systems.
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            // VALUES has no column list, so the order must match the Waluta definition: id, Nazwa,
            // Skrot, Nr, NazwaKultury, Symbol, SeparatorDziesietny, SeparatorTysiecy, Precyzja,
            // Uzytkownika. Adding a column to Waluta breaks every insert here.
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                             "VALUES ({0}, \"Polski złoty\",\"PLN\",985,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));
           

            // A neutral culture is used for the euro. The symbol is written as a literal in the
            // insert below, so it is the only currency row that does not take CurrencySymbol from
            // the culture.
            cultur = "de";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            // In this insert {1} is the culture name, and {2}, {3} and {4} are the decimal
            // separator, group separator and digit count. Because no symbol argument is passed,
            // every placeholder after {1} sits one place lower than in the other currency rows.
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Euro\",\"EUR\",978,\"{1}\",\"€\",\"{2}\",\"{3}\",{4},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            // lp is 3 here. PLN took 1 and EUR took 2, each through the post-increment in its
            // Format call, which passes the current value and then adds one.
            cultur = "en-GB";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            // Each Format call has six placeholders: {0} id, {1} culture, {2} symbol, {3} decimal
            // separator, {4} group separator and {5} digit count. The digit count is written
            // without quotes so it lands in the integer Precyzja column, and the trailing 0 fills
            // Uzytkownika.
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Funt brytyjski\",\"GBP\",826,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            // lp, cultur and ci are the only state shared between the blocks. Removing or
            // reordering a block shifts the id of every later currency by one, and other tables
            // store IdWaluta as a plain number.
            cultur = "en-US";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Dolar amerykański\",\"USD\",840,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "de-CH";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Frank szwajcarski\",\"CHF\",756,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            // ru is a neutral culture name, like de for the euro. Its separators and digit count
            // come from whatever culture data the system provides for it.
            cultur = "ru";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Rubel rosyjski\",\"RUB\",643,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "en-AU";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            // The leading zero is only text inside the SQL. SQLite reads 036 as the integer 36.
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Dolar australijski\",\"AUD\",036,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "en-CA";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Dolar kanadyjski\",\"CAD\",124,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            // lp reaches 9 at this row. By the last block, es-DO, it is 27, which leaves ids 28 to
            // 99 free before the fixed id 100 of the first unit taken from Cultures.
            cultur = "cs-CZ";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Korona czeska\",\"CZK\",203,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "da-DK";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Korona duńska\",\"DKK\",208,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            // Precyzja for this row is whatever CurrencyDecimalDigits reports for ja-JP. No row in
            // the list forces a fixed precision.
            cultur = "ja-JP";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Jen japoński\",\"JPY\",392,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "nb-NO";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Korona norweska\",\"NOK\",578,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "sv-SE";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Korona szwedzka\",\"SEK\",752,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "ro-RO";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Lew rumuński\",\"RON\",946,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "hu-HU";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Forint węgierski\",\"HUF\",348,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "hr-HR";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Kuna chorwacka\",\"HRK\",191,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "ar-EG";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Funt egipski\",\"EGP\",818,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "af-ZA";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Rand\",\"ZAR\",710,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "tr-TR";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Lira turecka\",\"TRY\",949,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "he-IL";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Nowy izraelski szekel\",\"ILS\",376,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            
            cultur = "bg-BG";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Lew bułgarski\",\"BGN\",975,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "is-IS";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Korona islandzka\",\"ISK\",352,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));
            
            
            cultur = "es-MX";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Peso meksykańskie\",\"MXN\",484,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "en-NZ";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Dolar nowozelandzki\",\"NZD\",554,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            cultur = "ar-SA";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Rial saudyjski\",\"SAR\",682,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));
            
            
            cultur = "pt-BR";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Real brazylijski\",\"BRL\",986,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));


            // es-DO gets id 27, the last value taken from lp. The rows that follow use ids written
            // out in the SQL text instead.
            cultur = "es-DO";
            ci = CultureInfoHelper.GetCultureInfo(cultur);
            listaPolecen.Add(string.Format(@"INSERT INTO ""Waluta"" " +
                                              "VALUES ({0}, \"Peso dominikańskie\",\"DOP\",214,\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5},0);", lp++, cultur,
                                              ci.NumberFormat.CurrencySymbol,
                                              ci.NumberFormat.CurrencyDecimalSeparator,
                                              ci.NumberFormat.CurrencyGroupSeparator,
                                              ci.NumberFormat.CurrencyDecimalDigits));

            //Kryptowaluty i jednostki użytkownika

            cultur = "Bitcoin";
            // These entries come from the helper's own Cultures collection, not from the system
            // cultures, because these names are not real cultures.
            ci = CultureInfoHelper.Cultures[cultur];
            // In these rows CurrencySymbol fills both Skrot and Symbol, and the unit name fills
            // both Nazwa and NazwaKultury. Every row shares Nr 4217 and sets Uzytkownika to 1.
            listaPolecen.Add("INSERT INTO Waluta VALUES (100,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            // Ids 100 to 113 are fixed literals, not counted. Putting a new unit in the middle
            // means renumbering the rest by hand, and the ids must stay the same from run to run
            // for stored IdWaluta values to keep their meaning.
            cultur = "Litecoin";
            ci = CultureInfoHelper.Cultures[cultur];
            // These inserts are built with + concatenation rather than string.Format. The digit
            // count is turned into text by ToString(), which writes a small int as plain digits,
            // for example 2.
            listaPolecen.Add("INSERT INTO Waluta VALUES (101,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Ven";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (102,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Sztuki";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (103,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Punkty";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (104,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Litr";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (105,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Kilogram";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (106,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Tona";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (107,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Kwintal";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (108,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Uncja";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (109,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Kubik";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (110,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            // The name contains a space. It is written inside double quotes in the SQL, so the
            // space is kept.
            cultur = "Bitcoin Cash";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (111,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "XRP";
            ci = CultureInfoHelper.Cultures[cultur];
            listaPolecen.Add("INSERT INTO Waluta VALUES (112,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");

            cultur = "Ether";
            ci = CultureInfoHelper.Cultures[cultur];
            // 113 is the highest fixed id. With AUTOINCREMENT, a currency inserted later without
            // an explicit id gets 114 or more, so it can never take one of the seeded numbers.
            listaPolecen.Add("INSERT INTO Waluta VALUES (113,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",4217,\"" + cultur + "\",\"" + ci.NumberFormat.CurrencySymbol + "\",\"" + ci.NumberFormat.CurrencyDecimalSeparator + "\",\"" + ci.NumberFormat.CurrencyGroupSeparator + "\"," + ci.NumberFormat.CurrencyDecimalDigits.ToString() + ",1);");


            //Oszczędności
            sql  = @"CREATE TABLE IF NOT EXISTS ""Oszczednosc"" (";
            // A savings record belongs to one group and one currency. Deleting either cascades to
            // the savings record and, through it, to every table that references Oszczednosc with
            // CASCADE.
            sql += @"""IdOszczednosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // Savings records belong to the person group, while the rows that move money through
            // them, such as Wydatek, Przychod and the transfers, also record a person.
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            // Each savings record has exactly one currency. Expenses and incomes store their own
            // IdWaluta as well, and the schema does not check that it equals the account's
            // currency.
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";
            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // MozliwoscZaplaty lets the record be chosen as a payment source.
            // MozliwoscZaplatyZablokowanaDo optionally blocks that until a date.
            sql += @"""MozliwoscZaplaty"" BOOL NOT NULL DEFAULT 1, ";//Czy ta oszczędność może zostać użyta jako wybór płatności ?
            // Domyslna has no uniqueness rule, so more than one savings record can be marked as
            // the default. Code that picks the default has to choose between them.
            sql += @"""Domyslna"" BOOL NOT NULL DEFAULT 0, ";//Czy ta oszczędność ma być domyślna ?
            sql += @"""MozliwoscZaplatyZablokowanaDo"" DATETIME, ";//NULL
            // WykluczZAnaliz appears on most money tables with default 0, so every new row is
            // included in analyses unless the flag is set.
            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0, ";
            // TypOszczednosci also stores debts. The Dlug view below selects rows by this value,
            // so changing its numbers moves rows in or out of that view.
            sql += @"""TypOszczednosci"" INTEGER NOT NULL DEFAULT 0, ";

            //Dodatkowe
            sql += @"""Komentarz"" TEXT, ";//NULL

            // NazwaGrupy here is free text with no foreign key. As far as the schema goes, it is
            // unrelated to GrupaOsob.NazwaGrupy.
            sql += @"""NazwaGrupy"" VARCHAR, ";//NULL
            // Zalacznik is a VARCHAR, so the attachment is held as text in the row, not as bytes.
            sql += @"""Zalacznik""  VARCHAR, ";//NULL

            //Kolumny String 1-6
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            // Oszczednosc is the only table that goes up to KolumnaFloat15 while having just six
            // string columns.
            sql += @"""KolumnaFloat11"" MONEY,";//NULL
            sql += @"""KolumnaFloat12"" MONEY,";//NULL
            sql += @"""KolumnaFloat13"" MONEY,";//NULL
            sql += @"""KolumnaFloat14"" MONEY,";//NULL
            sql += @"""KolumnaFloat15"" MONEY,";//NULL

            //Odwołania do zleceń stałych
            sql += @"""IdZlecenieStaleWydatkow1""  INTEGER,";//NULL
            sql += @"""IdZlecenieStaleWydatkow2""  INTEGER,";//NULL
            // The four standing-order references have no foreign keys. Deleting a ZlecenieStale
            // leaves its id here until code clears it. The two tables point at each other, but
            // only the link from ZlecenieStale to Oszczednosc is enforced.
            sql += @"""IdZlecenieStalePrzychodow1"" INTEGER,";//NULL
            sql += @"""IdZlecenieStalePrzychodow2"" INTEGER,";//NULL

            sql += @"""Aktywna"" BOOL NOT NULL DEFAULT 1,";

            // The opening and closing dates are optional and independent of Aktywna. A row can
            // have DataZamkniecia set and still be flagged active unless code keeps the two in
            // step.
            sql += @"""DataOtwarcia"" DATETIME,"; //NULL
            sql += @"""DataZamkniecia"" DATETIME,";//NULL

            // Optional parent savings record, used for nesting. It has no foreign key.
            sql += @"""IdOszczednoscNadrzedna"" INTEGER,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // After this list runs, Waluta holds only the reseeded ids, 1 to 27 and 100 to 113. An
            // IdWaluta stored here is backed by a row only if it is one of those.
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdOszczednosc"" ON ""Oszczednosc"" (";
            sql += @"""IdOszczednosc"");";

            listaPolecen.Add(sql);


            //Oszczędności - korekta wielkości kapitału
            sql  = @"CREATE TABLE IF NOT EXISTS ""Oszczednosc_Korekta"" (";
            sql += @"""IdKorektaOszczednosci"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // Corrections cascade from their savings record, so deleting the account removes its
            // whole correction history.
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            // The cascade on IdOsoba means deleting the person who entered a correction deletes
            // that correction even though the savings record itself stays.
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            // WielkoscKorekty is the size of the change. KwotaPrzedKorekta keeps the balance
            // before it and defaults to 0.
            sql += @"""WielkoscKorekty"" MONEY NOT NULL, ";
            sql += @"""KwotaPrzedKorekta"" MONEY NOT NULL DEFAULT 0, ";
            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // This Komentarz is TEXT without NOT NULL, so it may be null even though it lacks the
            // NULL marker that the other optional columns carry. Several Komentarz columns below
            // follow the same pattern.
            sql += @"""Komentarz"" TEXT, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";


            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdKorektaOszczednosci"" ON ""Oszczednosc_Korekta"" (";
            sql += @"""IdKorektaOszczednosci"");";

            listaPolecen.Add(sql);


            //Długi - widok jako odwołanie do danych w Oszczędnościach

            sql = @"CREATE VIEW IF NOT EXISTS ""Dlug"" AS SELECT Oszczednosc.IdOszczednosc as IdDlug, Oszczednosc.*, 2 as WersjaWidoku FROM Oszczednosc WHERE TypOszczednosci IN ( " + (int)TypZasobuFinansowego.Dlug + ", " + (int)TypZasobuFinansowego.Kredyt + ", " + (int)TypZasobuFinansowego.KartaKredytowa + " )";
            // The view passes every column of Oszczednosc through with Oszczednosc.*, adds IdDlug
            // as a second name for the key, and adds a constant WersjaWidoku of 2. The enum values
            // are turned into integers when the list is built. Because CREATE VIEW IF NOT EXISTS
            // skips a view that already exists, a changed filter or version number reaches an
            // existing database only after that view has been dropped.
            listaPolecen.Add(sql);


            //Zlecenie stałe
            sql = @"CREATE TABLE IF NOT EXISTS ""ZlecenieStale"" (";
            // A standing order draws on IdOszczednosc and may name a second savings record in
            // IdOszczednoscNa. Both link to the same Oszczednosc table.
            sql += @"""IdZlecenieStale"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // IdKategorii has no foreign key because it may point to either an expense or an
            // income category, depending on TypZleceniaStalego.
            sql += @"""IdKategorii"" INTEGER NOT NULL, ";
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            // Although IdOszczednoscNa may be null, its action is CASCADE. Deleting that account
            // deletes the whole standing order, not just the link.
            sql += @"""IdOszczednoscNa"" INTEGER, ";//NULL
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            // IdMiejsce has no foreign key, so deleting a place leaves its number here. In
            // Wydatek, by contrast, the place link is cleared.
            sql += @"""IdMiejsce"" INTEGER, ";//NULL
            // In Wydatek, deleting the debt only clears this link. Here the constraint cascades,
            // so deleting the debt deletes the whole standing order.
            sql += @"""IdDlugSplacany"" INTEGER, ";//NULL

            sql += @"""Nazwa"" VARCHAR NOT NULL, ";

            sql += @"""Kwota"" MONEY NOT NULL, ";
            // Mnoznik is optional, and its meaning is not set by the schema. The transfer history,
            // by contrast, requires it.
            sql += @"""Mnoznik"" MONEY, ";//NULL
            // Czestotliwosc and TypZleceniaStalego are plain integers. Their meaning is defined in
            // code, and no CHECK limits their range.
            sql += @"""Czestotliwosc"" INTEGER NOT NULL, ";
            sql += @"""TypZleceniaStalego"" INTEGER NOT NULL, ";

            sql += @"""DataRozpoczecia"" DATETIME NOT NULL, ";
            sql += @"""DataZakonczenia"" DATETIME, ";//NULL

            // LiczbaPowtorzenZleceniaStalego and DataZakonczenia are both nullable, so an order
            // can run with neither end set.
            sql += @"""LiczbaPowtorzenZleceniaStalego"" INTEGER, ";//NULL

            // The column is spelled Aktywne here but Aktywna in Oszczednosc and Lokata. SQL that
            // reads several of these tables must use each table's own spelling.
            sql += @"""Aktywne"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Komentarz"" TEXT, ";
            // Tagi is one VARCHAR per row, so several tags share one string. The schema does not
            // say how they are separated.
            sql += @"""Tagi"" VARCHAR, ";//NULL
            sql += @"""NumerTransakcji"" VARCHAR, ";//NULL

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0, ";

            // AktualizujAutomatycznieOszczednosc defaults to 1, meaning executions change the
            // balance unless this is turned off.
            sql += @"""AktualizujAutomatycznieOszczednosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""DzienOkresuRozliczeniowego"" INTEGER, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
                                      
            //Kolumny float           
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL


            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Three of the four foreign keys point at Oszczednosc: source, target and repaid debt.
            // Deleting any of those records deletes the order, and through it the rows in
            // HistoriaZlecenStalych, HistoriaPrzelewowOszczednosci and ZlecenieStaleNadplata that
            // reference the order.
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednoscNa"" FOREIGN KEY (""IdOszczednoscNa"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdDlugSplacany"" FOREIGN KEY (""IdDlugSplacany"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdZlecenieStale"" ON ""ZlecenieStale"" (";
            sql += @"""IdZlecenieStale"");";

            listaPolecen.Add(sql);




            //Historia zleceń stałych
            sql  = @"CREATE TABLE IF NOT EXISTS ""HistoriaZlecenStalych"" (";
            // Each row repeats the account, category, currency and person instead of reading them
            // through IdZlecenieStale. Editing the order later does not change rows that are
            // already stored.
            sql += @"""IdHistoriaZlecenStalych"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdZlecenieStale"" INTEGER NOT NULL, ";
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""IdKategorii"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            // Kwota may be null in the history, unlike the standing order itself.
            sql += @"""Kwota"" MONEY, ";//NULL

            sql += @"""DataWykonaniaZlecenia"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";

            // Optional debt whose amount grows by KwotaDoZwiekszenia when the order runs. Its
            // foreign key points straight at Oszczednosc, not at the Dlug view.
            sql += @"""IdDlugDoZwiekszenia"" INTEGER NULL, ";
            // IdDlugDoZwiekszenia and KwotaDoZwiekszenia are both nullable and independent. A row
            // can name a debt with no amount, or an amount with no debt, and code has to handle
            // both.
            sql += @"""KwotaDoZwiekszenia"" MONEY, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdDlugDoZwiekszenia"" FOREIGN KEY (""IdDlugDoZwiekszenia"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            // Deleting the standing order removes its whole execution history through this
            // cascade.
            sql += @"CONSTRAINT ""IdZlecenieStale"" FOREIGN KEY (""IdZlecenieStale"") REFERENCES ""ZlecenieStale"" (""IdZlecenieStale"") ON DELETE CASCADE ON UPDATE CASCADE);";


            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdHistoriaZlecenStalych"" ON ""HistoriaZlecenStalych"" (";
            sql += @"""IdHistoriaZlecenStalych"");";

            listaPolecen.Add(sql);

            // Every table that links to an import entry uses SET NULL: Wydatek, Przychod,
            // HistoriaPrzelewowOszczednosci and Wierzytelnosc. Clearing this log therefore keeps
            // the imported records.
            sql = @"CREATE TABLE IF NOT EXISTS ""HistoriaImportow"" (";
            sql += @"""IdHistoriaImportu"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // An import is tied to the person who ran it. Deleting that person deletes the log
            // entry, and the SET NULL links then clear IdHistoriaImportu on the imported rows that
            // survive.
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            // ZrodloImportowanychDanych holds a source number and defaults to 0.
            sql += @"""ZrodloImportowanychDanych"" INTEGER NOT NULL DEFAULT 0, ";
            sql += @"""DataRozpoczeciaImportu"" DATETIME NOT NULL, ";
            // DataZakonczeniaImportu stays null while an import has not finished.
            sql += @"""DataZakonczeniaImportu"" DATETIME, ";//NULL
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdHistoriaImportu"" ON ""HistoriaImportow"" (";
            sql += @"""IdHistoriaImportu"");";

            listaPolecen.Add(sql);


            //Wydatki
            sql  = @"CREATE TABLE IF NOT EXISTS ""Wydatek"" (";
            sql += @"""IdWydatek"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdKategoriaWydatkow"" INTEGER NOT NULL, ";
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""IdDlugSplacany"" INTEGER, ";//NULL
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""IdMiejsceWydatku"" INTEGER, ";//NULL
            // IdImport and ImportKlucz identify the imported source record. They are text and
            // integer with no constraint, so uniqueness is left to the code.
            sql += @"""IdImport"" INTEGER, ";//NULL
            sql += @"""ImportKlucz"" TEXT, ";//NULL

            // The schema sets no sign rule for Kwota. Whether an expense is stored as a positive
            // or a negative number is decided in code.
            sql += @"""Kwota"" MONEY NOT NULL, ";
            sql += @"""NumerTransakcji"" VARCHAR, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";

            // The default is an enum value turned into an integer when the SQL is built.
            // Renumbering the enum does not change existing tables.
            sql += @"""TypWydatku"" INTEGER NOT NULL DEFAULT " + (int)TypWydatku.Normalny + ", ";
            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0, ";

            // AktualizujOszczednosc defaults to 1, meaning an expense lowers the balance of its
            // savings record unless the flag is cleared.
            sql += @"""AktualizujOszczednosc"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zalacznik""  VARCHAR, ";//NULL

            sql += @"""Tagi"" VARCHAR, ";//NULL

            //Kolumny String 1-8
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
                                     
            // IdGrupaWydatkow is TEXT, not an integer key. It groups expenses by a shared value.
            sql += @"""IdGrupaWydatkow"" TEXT, ";//NULL

            // IdEncjaPowiazana has no foreign key. The entity it points to depends on the record's
            // type.
            sql += @"""IdEncjaPowiazana"" INTEGER, ";

            // IdImport, ImportKlucz and IdHistoriaImportu are three separate links to the import
            // side, and only IdHistoriaImportu has a foreign key.
            sql += @"""IdHistoriaImportu"" INTEGER, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Deleting a Waluta row cascades here too. The drop and reseed of Waluta near the top
            // of the list must therefore keep the ids of currencies that expenses use.
            sql += @"CONSTRAINT ""IdKategoriaWydatkow"" FOREIGN KEY (""IdKategoriaWydatkow"") REFERENCES ""KategoriaWydatkow"" (""IdKategoriaWydatkow"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            // Deleting a debt keeps the expense and only clears this link. Deleting its category,
            // savings record, currency or person deletes the expense.
            sql += @"CONSTRAINT ""IdDlugSplacany"" FOREIGN KEY (""IdDlugSplacany"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE SET NULL, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            // Deleting a place or an import record keeps the expense and clears the link.
            sql += @"CONSTRAINT ""IdMiejsceWydatku"" FOREIGN KEY (""IdMiejsceWydatku"") REFERENCES ""MiejsceWydatku"" (""IdMiejsceWydatku"") ON DELETE SET NULL, ";
            sql += @"CONSTRAINT ""IdHistoriaImportu"" FOREIGN KEY (""IdHistoriaImportu"") REFERENCES ""HistoriaImportow"" (""IdHistoriaImportu"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdWydatek"" ON ""Wydatek"" (";
            sql += @"""IdWydatek"");";

            listaPolecen.Add(sql);


            //Przychód
            sql  = @"CREATE TABLE IF NOT EXISTS ""Przychod"" (";
            // Income repeats the Wydatek layout without IdDlugSplacany and IdGrupaWydatkow. The
            // other columns, defaults and links line up one for one.
            sql += @"""IdPrzychod"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdKategoriaPrzychodow"" INTEGER NOT NULL, ";
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""IdMiejscePrzychodu"" INTEGER, ";//NULL
            sql += @"""IdImport"" INTEGER, ";//NULL
            sql += @"""ImportKlucz"" TEXT, ";//NULL

            sql += @"""Kwota"" MONEY NOT NULL, ";
            sql += @"""NumerTransakcji"" VARCHAR, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";

            // As with expenses, the default type is the enum value as it was when the table was
            // created.
            sql += @"""TypPrzychodu"" INTEGER NOT NULL DEFAULT " + (int)TypPrzychodu.Normalny + ", ";
            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""AktualizujOszczednosc"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zalacznik"" VARCHAR, ";//NULL

            sql += @"""Tagi"" VARCHAR, ";//NULL

            //Kolumny String 1-8
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL

            sql += @"""IdEncjaPowiazana"" INTEGER, ";

            sql += @"""IdHistoriaImportu"" INTEGER, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdKategoriaPrzychodow"" FOREIGN KEY (""IdKategoriaPrzychodow"") REFERENCES ""KategoriaPrzychodow"" (""IdKategoriaPrzychodow"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            // Income keeps the same rules as expenses: place and import links are cleared, while
            // owner links cascade.
            sql += @"CONSTRAINT ""IdMiejscePrzychodu"" FOREIGN KEY (""IdMiejscePrzychodu"") REFERENCES ""MiejscePrzychodu"" (""IdMiejscePrzychodu"") ON DELETE SET NULL, ";
            sql += @"CONSTRAINT ""IdHistoriaImportu"" FOREIGN KEY (""IdHistoriaImportu"") REFERENCES ""HistoriaImportow"" (""IdHistoriaImportu"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdPrzychod"" ON ""Przychod"" (";
            sql += @"""IdPrzychod"");";

            listaPolecen.Add(sql);


            //Historia przelewów pomiędzy oszczędnościami
            sql  = @"CREATE TABLE IF NOT EXISTS ""HistoriaPrzelewowOszczednosci"" (";
            sql += @"""IdHistoriaPrzelewowOszczednosci"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // A transfer has source and target savings records, each with its own currency.
            // Deleting either one deletes the transfer.
            sql += @"""IdOszczednoscZ"" INTEGER NOT NULL, ";
            // The transfer stores both currencies even though each account has its own, so the row
            // can be read without joining Oszczednosc.
            sql += @"""IdWalutaZ"" INTEGER NOT NULL, ";
            sql += @"""IdOszczednoscNa"" INTEGER NOT NULL, ";
            sql += @"""IdWalutaNa"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            // KwotaPrzelewu may be null while Mnoznik is required, so a row can exist with a
            // conversion factor but no amount.
            sql += @"""KwotaPrzelewu"" MONEY, ";//NULL

            // Mnoznik is required here. It relates the amount in the source currency to the amount
            // in the target currency.
            sql += @"""Mnoznik"" MONEY NOT NULL, ";

            // The name is plural here, Oszczednosci, because one flag serves both the source and
            // the target account. The other tables use AktualizujOszczednosc.
            sql += @"""AktualizujOszczednosci"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataPrzelewu"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";

            sql += @"""Zalacznik""  VARCHAR, ";//NULL

            sql += @"""Tagi"" VARCHAR, ";//NULL

            // Optional link to the standing order that produced the transfer. Deleting that order
            // deletes the transfer.
            sql += @"""IdZlecenieStale"" INTEGER, ";

            sql += @"""NumerTransakcji"" VARCHAR, ";//NULL

            sql += @"""IdHistoriaImportu"" INTEGER, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOszczednoscZ"" FOREIGN KEY (""IdOszczednoscZ"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednoscNa"" FOREIGN KEY (""IdOszczednoscNa"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWalutaZ"" FOREIGN KEY (""IdWalutaZ"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWalutaNa"" FOREIGN KEY (""IdWalutaNa"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdZlecenieStale"" FOREIGN KEY (""IdZlecenieStale"") REFERENCES ""ZlecenieStale"" (""IdZlecenieStale"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdHistoriaImportu"" FOREIGN KEY (""IdHistoriaImportu"") REFERENCES ""HistoriaImportow"" (""IdHistoriaImportu"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdHistoriaPrzelewowOszczednosci"" ON ""HistoriaPrzelewowOszczednosci"" (";
            sql += @"""IdHistoriaPrzelewowOszczednosci"");";

            listaPolecen.Add(sql);


            //Ograniczenia budżetu
            sql  = @"CREATE TABLE IF NOT EXISTS ""Ograniczenie"" (";
            sql += @"""IdOgraniczenie"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";

            // IdUstawienieOkresu has no foreign key. It refers to a billing-period setting kept
            // outside these tables.
            sql += @"""IdUstawienieOkresu"" INTEGER NOT NULL, ";
            // Limits exist only for expense categories. SzacowanyPrzychod further down stores
            // estimated income per period with no category column at all.
            sql += @"""IdKategoriaWydatkow"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";

            sql += @"""OkresRozliczeniowyNazwa"" VARCHAR NOT NULL, ";
            // A limit belongs to one category, currency and billing period. The period name and
            // both boundary dates are stored directly, so later changes to period settings do not
            // shift existing limits.
            sql += @"""RokOgraniczenia"" INTEGER NOT NULL, ";
            sql += @"""OkresRozliczeniowyDataPoczatkowa"" DATETIME NOT NULL, ";
            sql += @"""OkresRozliczeniowyDataKoncowa"" DATETIME NOT NULL, ";

            sql += @"""KwotaOgraniczenia"" MONEY NOT NULL, ";

            sql += @"""DataDodania"" DATETIME NOT NULL,";

            // These are per-limit display flags. Ustawienie also has Ograniczenia_PokazujNaOkres
            // and Ograniczenia_PokazujNaRok, so the same switch exists at two levels.
            sql += @"""PokazujNaOkres"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujNaRok"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdKategoriaWydatkow"" FOREIGN KEY (""IdKategoriaWydatkow"") REFERENCES ""KategoriaWydatkow"" (""IdKategoriaWydatkow"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdOgraniczenie"" ON ""Ograniczenie"" (";
            sql += @"""IdOgraniczenie"");";

            listaPolecen.Add(sql);


            //Zaplanowane płatności (planowane wydatki i przychody)
            sql  = @"CREATE TABLE IF NOT EXISTS ""PlanowanaPlatnosc"" (";
            sql += @"""IdPlanowanaPlatnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // IdKategorii may be an expense or an income category depending on TypPlanu, so it has
            // no foreign key.
            sql += @"""IdKategorii"" INTEGER NOT NULL, ";
            // The account is required even for a plan that has not been carried out yet, and
            // deleting that account deletes the plan.
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";

            sql += @"""Kwota"" MONEY NOT NULL,";
            // Wykonany defaults to 0, so a new plan counts as not yet carried out.
            sql += @"""Wykonany"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""PrzypominajOPlatnosci"" BOOL NOT NULL DEFAULT 1, ";

            // TypPlanu has no default, so every insert must supply it. IdKategorii is only
            // meaningful together with it.
            sql += @"""TypPlanu"" INTEGER NOT NULL,";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            // PlanowanaDataWykonania is required, while Wykonany records only whether the plan was
            // carried out. There is no column for the actual execution date.
            sql += @"""PlanowanaDataWykonania"" DATETIME NOT NULL, ";

            sql += @"""Komentarz"" TEXT, ";
            sql += @"""Tagi"" VARCHAR, ";//NULL

            //Kolumny String 1-8
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL

            // IdMiejsce and IdDlug carry no foreign key. Deleting a place or debt leaves their
            // values in place.
            sql += @"""IdMiejsce""  INTEGER,";//NULL
            sql += @"""IdDlug""  INTEGER,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdPlanowanaPlatnosc"" ON ""PlanowanaPlatnosc"" (";
            sql += @"""IdPlanowanaPlatnosc"");";

            listaPolecen.Add(sql);


            //Harmonogramy lokat
            sql = @"CREATE TABLE IF NOT EXISTS ""HarmonogramLokaty"" (";
            // A schedule belongs to a person group. Deposits in Lokata may point at a schedule,
            // but they don't have to.
            sql += @"""IdHarmonogramLokaty"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";

            // Bank and Nazwa are both required here, unlike the Bank columns of persons and
            // places, which may be null.
            sql += @"""Bank"" VARCHAR NOT NULL, ";
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";

            // OkresDepozytu is counted in the unit given by JednostkaDepozytu.
            sql += @"""OkresDepozytu"" INTEGER NOT NULL, ";
            // Lokata stores its own JednostkaDepozytu, so a deposit keeps its unit even if the
            // schedule's unit changes later.
            sql += @"""JednostkaDepozytu""  INTEGER NOT NULL, ";

            // The rate is held in a MONEY column and gets the same numeric storage as amounts. The
            // schema does not say whether a rate is stored as a percentage or as a fraction.
            sql += @"""OprocentowanieWSkaliRoku"" MONEY NOT NULL, ";
            sql += @"""OprocentowanieStaleWCalymOkresieLokaty"" BOOL NOT NULL DEFAULT 1, ";
            // KapitalizacjaOdsetek is an integer code with no default. Its values are defined in
            // code, and every insert must supply one.
            sql += @"""KapitalizacjaOdsetek"" INTEGER NOT NULL, ";
            // A 0 in KwotaMinimalna or KwotaMaksymalna is the stored default. Rows that leave them
            // unset therefore hold 0, not null.
            sql += @"""KwotaMinimalna"" MONEY NOT NULL DEFAULT 0, ";
            sql += @"""KwotaMaksymalna"" MONEY NOT NULL DEFAULT 0, ";

            sql += @"""WymaganeKontoOsobisteWTymBanku"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""MozliwoscWczesniejszegoZerwaniaLokaty"" BOOL NOT NULL DEFAULT 1, ";
            // The schema does not tie this free text to the flag above it. It may be filled while
            // early termination is switched off, or left empty while it is on.
            sql += @"""WarunkiWczesniejszegoZerwaniaLokaty"" TEXT, ";//NULL

            sql += @"""PozostaleInformacje"" TEXT, ";//NULL

            sql += @"""Komentarz"" TEXT, ";//NULL

            // Tells schedules the user added apart from others, which default to 0.
            sql += @"""HarmonogramDodanyPrzezUzytkownika"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""Widocznosc"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdHarmonogramLokaty"" ON ""HarmonogramLokaty"" (";
            sql += @"""IdHarmonogramLokaty"");";

            listaPolecen.Add(sql);


            //Lokaty
            sql  = @"CREATE TABLE IF NOT EXISTS ""Lokata"" (";
            sql += @"""IdLokata"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // A null here passes the foreign key check, because SQLite checks only non-null
            // values. A deposit can therefore exist with no schedule.
            sql += @"""IdHarmonogramLokaty"" INTEGER, ";//NULL
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""JednostkaDepozytu""  INTEGER NOT NULL, ";

            // A deposit draws its money from this savings record and is deleted together with it.
            sql += @"""IdOszczednosc"" INTEGER NOT NULL, ";
            sql += @"""AktualizujOszczednosc"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";

            sql += @"""Kwota"" MONEY NOT NULL, ";
            sql += @"""DataRozpoczecia"" DATETIME NOT NULL, ";
            // OkresLokaty sits alongside the nullable DataZakonczenia. Both describe the deposit's
            // term, and the schema does not keep them consistent.
            sql += @"""OkresLokaty"" INTEGER NOT NULL, ";
            // Aktywna defaults to 0 for deposits, while savings records default to active.
            sql += @"""Aktywna"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""DataZakonczenia"" DATETIME, ";//NULL
            sql += @"""InformujGdyKoniecLokaty"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // This foreign key has no ON DELETE action. With enforcement on, a schedule that still
            // has deposits cannot be deleted.
            sql += @"CONSTRAINT ""IdHarmonogramLokaty"" FOREIGN KEY (""IdHarmonogramLokaty"") REFERENCES ""HarmonogramLokaty"" (""IdHarmonogramLokaty""),";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdLokata"" ON ""Lokata"" (";
            sql += @"""IdLokata"");";

            listaPolecen.Add(sql);


            //Tłumaczenie
            sql  = @"CREATE TABLE IF NOT EXISTS ""Tlumaczenie"" (";
            // The Polish text is the unique lookup key. The other language columns hold its
            // translations and may be null.
            sql += @"""POL"" TEXT NOT NULL UNIQUE, ";
            // There is one column per language code. A new language means a new column, which
            // CREATE TABLE IF NOT EXISTS will not add to an existing table.
            sql += @"""GBR"" TEXT, ";
            sql += @"""DEU"" TEXT, ";
            sql += @"""RUS"" TEXT, ";
            sql += @"""ESP"" TEXT);";

            // Tlumaczenie has no key column of its own besides the implicit rowid, and it gets no
            // PK_ index. The UNIQUE on POL makes SQLite build an automatic index instead.
            listaPolecen.Add(sql);


            //Ustawienie
            sql  = @"CREATE TABLE IF NOT EXISTS ""Ustawienie"" (";
            // One settings row per person: IdOsoba is the key itself, without AUTOINCREMENT.
            sql += @"""IdOsoba"" INTEGER PRIMARY KEY NOT NULL, ";
            // IdWaluta has no foreign key here. Changes in Waluta never remove a settings row, but
            // they can leave it naming an id that no longer exists.
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";

            sql += @"""SprawdzajPolozenieBazyDanych"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PrzyciagajOknoDoKrawedziEkranu"" BOOL NOT NULL DEFAULT 0, ";

            // Every Pokazuj flag in this table defaults to 1. A settings row inserted with only
            // the required columns has all of them switched on.
            sql += @"""PokazujPlanowaneWydatkiWWydatkach"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujPlanowanePrzychodyWPrzychodach"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZleceniaStaleWydatkowWWydatkach"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZleceniaStalePrzychodowWPrzychodach"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujLokatyWOszczednosciach"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""PokazujPlanowaneWydatkiWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujPlanowanePrzychodyWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZleceniaStaleWydatkowWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZleceniaStalePrzychodowWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujKoniecLokatyWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujZwrotWierzytelnosciWTerminarzu"" BOOL NOT NULL DEFAULT 1, ";

            // An empty string, not null, means no attachment folder has been chosen.
            sql += @"""FolderWskazywaniaZalacznikow"" VARCHAR NOT NULL DEFAULT '', ";

            sql += @"""PokazPanelEdycjiKatPrzychodow"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""PokazPanelEdycjiKatWydatkow"" BOOL NOT NULL DEFAULT 0, ";
            // Sorting and grouping defaults are enum values written as integers when the table is
            // created.
            sql += @"""SortowanieKategoriiWydatkow"" INTEGER NOT NULL DEFAULT " + (int)SortowanieKategorii.PoWadze + ", ";
            // Both sorting columns take the same PoWadze value when the table is created. Stored
            // row values are plain integers too, so renumbering the enum later changes what
            // existing settings mean.
            sql += @"""SortowanieKategoriiPrzychodow"" INTEGER NOT NULL DEFAULT " + (int)SortowanieKategorii.PoWadze + ", ";

            sql += @"""InformujOPlanowanychPlatnosciachPoTerminie"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""InformujOLokatachZblizajacychSieDoKonca"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""PokazujAlerty"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""PokazujPowiadomieniaONowychWiadomosciach"" BOOL NOT NULL DEFAULT 1, ";

            // The per-table layouts are stored as VARCHAR text, while the window, analysis and
            // control settings further down are BLOBs. Each reader must use the type its column
            // was declared with.
            sql += @"""UstawieniaTabeliWydatki"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliPrzychody"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliOszczednosci"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliDlugi"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliZleceniaStaleWydatki"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliZleceniaStalePrzychody"" VARCHAR, ";//NULL

            sql += @"""UstawieniaKontrolkiPulpit"" VARCHAR, ";//NULL
            sql += @"""UstawieniaKontrolkiTrendOszczedzania"" VARCHAR, ";//NULL

            sql += @"""UstawieniaTabeliAktywa"" VARCHAR, ";//NULL

            sql += @"""UstawieniaTabeliWierzytelnosci"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliHistoriaOperacji"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliHistoriaPrzelewow"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliHistoriaSplatWierzytelnosci"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliHistoriaZlecenStalych"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliKorekty"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliLokaty"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliMiejscaWydatkow"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliMiejscaPrzychodow"" VARCHAR, ";//NULL
            sql += @"""UstawieniaTabeliOsoby"" VARCHAR, ";//NULL

            sql += @"""UstawieniaTabeliMojeAnalizy"" VARCHAR, ";//NULL

            sql += @"""UstawieniaAnaliz"" BLOB, ";//NULL

            sql += @"""OstatnioWybranaAnaliza"" BLOB, ";//NULL
            sql += @"""UstawieniaOknaWydatki"" BLOB, ";//NULL
            sql += @"""UstawieniaOknaPrzychody"" BLOB, ";//NULL
            sql += @"""UstawieniaOknaWydatkiWieleKat"" BLOB, ";//NULL

            sql += @"""UstawieniaKontrolkiKosztyPojazdow"" BLOB, ";//NULL
            sql += @"""UstawieniaKontrolkiNieruchomosci"" BLOB, ";//NULL

            sql += @"""UstawieniaKontrolkiNadchodzaceWydatki"" BLOB, ";//NULL
            sql += @"""UstawieniaKontrolkiNadchodzacePrzychody"" BLOB, ";//NULL

            sql += @"""KonfiguracjaPrzyciskowSkrotow""  VARCHAR, ";//NULL
            sql += @"""KonfiguracjaGource""  VARCHAR, ";//NULL

            sql += @"""KonfiguracjaModulow""  VARCHAR, ";//NULL

            sql += @"""GrupowanieWydatkow"" INTEGER NOT NULL DEFAULT " + (int)PodzialWyswietlanychDanych.NaLata + ", ";

            sql += @"""GrupowaniePrzychodow"" INTEGER NOT NULL DEFAULT " + (int)PodzialWyswietlanychDanych.NaLata + ", ";

            sql += @"""WybranaZakladkaWydatkow""  TEXT, ";
            sql += @"""WybranaZakladkaPrzychodow""  TEXT, ";
            sql += @"""PokazNaglowek"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""Ograniczenia_PokazujNaOkres"" BOOL NOT NULL DEFAULT 1, ";
            sql += @"""Ograniczenia_PokazujNaRok"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""TrybDodawaniaWydatku"" INTEGER NOT NULL DEFAULT " + (int)TrybDodawaniaWydatku.DodaniePojedynczegoWydatku + ", ";

            // The default source comes from an enum in the BLL.KursyWalut namespace, so this
            // data-layer method depends on that namespace at compile time.
            sql += @"""ZrodloKursowWalut"" INTEGER NOT NULL DEFAULT " + (int)BLL.KursyWalut.ZrodloKursowWalut.NBP_A + ", ";

            // The default date format is read from the current culture of the process that builds
            // the list. It is stored as text in single quotes, and existing rows keep it.
            sql += @"""WydatkiPrzychodyFormatDatyGodziny"" VARCHAR NOT NULL DEFAULT '" + ($"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern}") + "', ";

            // Settings have no GUID column and, unlike the other tables, no foreign keys.
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL);";

            // The date format default was read from CultureInfo.CurrentCulture above. Machines
            // with different regional settings therefore build different Ustawienie statements,
            // and only the build that first creates the table sets the default for that database.
            listaPolecen.Add(sql);

            // The key is IdOsoba without AUTOINCREMENT, so a second insert for the same person
            // fails on the primary key. Changing settings has to be done with UPDATE.
            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_UstawienieIdOsoba"" ON ""Ustawienie"" (";
            sql += @"""IdOsoba"");";

            listaPolecen.Add(sql);



            //Wydarzenie

            sql  = @"CREATE TABLE IF NOT EXISTS ""Wydarzenie"" (";
            sql += @"""IdWydarzenie"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // The English column names and nullable fields form the layout that the scheduler
            // component bound to this table expects. Only IdOsoba and the sync columns are
            // required.
            sql += @"""IdOsoba"" INT NOT NULL, ";

            // Every scheduler field is nullable, so an event can be stored with no times at all.
            // Readers must handle a null StartTime and a null EndTime.
            sql += @"""StartTime"" DATETIME NULL, ";
            sql += @"""EndTime"" DATETIME NULL, ";

            sql += @"""Subject"" VARCHAR NULL, ";
            sql += @"""Description"" VARCHAR NULL, ";

            sql += @"""Status"" INT NULL, ";
            sql += @"""Label"" INT NULL, ";
            sql += @"""Location"" VARCHAR NULL, ";

            // BIT gets numeric affinity, like BOOL. AllDay is the only column in the list declared
            // as BIT.
            sql += @"""AllDay"" BIT NULL, ";

            sql += @"""EventType"" INTEGER NULL, ";
            sql += @"""RecurrenceInfo""  VARCHAR NULL, ";//NULL
            sql += @"""ReminderInfo""  VARCHAR NULL, ";//NULL

            // OwnerId and OwnerIds keep the single and multiple resource assignments side by side.
            sql += @"""OwnerId"" INTEGER NULL, ";
            sql += @"""OwnerIds""  VARCHAR NULL, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);



            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_WydarzenieIdWydarzenie"" ON ""Wydarzenie"" (";
            sql += @"""IdWydarzenie"");";

            listaPolecen.Add(sql);


            //Historia operacji
            sql  = @"CREATE TABLE IF NOT EXISTS ""HistoriaOperacji"" (";
            sql += @"""IdHistoriaOperacji"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            // IdOszczednosc and IdWaluta are nullable, so operations without an account can be
            // logged. Deleting an account still deletes its operations.
            sql += @"""IdOszczednosc"" INTEGER, ";
            sql += @"""IdWaluta"" INTEGER, ";
            // IdEncjaPowiazana has no foreign key. Together with TypOperacji it is the only
            // pointer from a history row to the record behind it, so deleting that record leaves
            // the history row unchanged.
            sql += @"""IdEncjaPowiazana"" INTEGER, ";
            sql += @"""Kwota"" MONEY, ";
            sql += @"""Data"" DATETIME NOT NULL, ";
            // Saldo stores the balance after the operation. AktualizujSaldo decides whether the
            // operation changes it.
            sql += @"""Saldo"" MONEY, ";
            sql += @"""TypOperacji"" INTEGER NOT NULL, ";
            sql += @"""Nazwa"" VARCHAR, ";
            sql += @"""AktualizujSaldo"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_HistoriaOperacjiIdHistoriaOperacji"" ON ""HistoriaOperacji"" (";
            sql += @"""IdHistoriaOperacji"");";

            listaPolecen.Add(sql);



            //Paragony
            sql  = @"CREATE TABLE IF NOT EXISTS ""Paragon"" (";
            sql += @"""IdParagon"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""Nazwa"" VARCHAR NOT NULL, ";
            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            // The purchase, warranty-end and statutory-warranty-end dates are all optional, and
            // nothing checks that they come in order.
            sql += @"""DataZakupu"" DATETIME, ";
            sql += @"""KoniecGwarancji"" DATETIME, ";
            sql += @"""KoniecRekojmi"" DATETIME, ";
            sql += @"""Komentarz"" TEXT, ";
            sql += @"""Zalacznik""  VARCHAR, ";//NULL
            sql += @"""Tagi"" VARCHAR, ";//NULL
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_ParagonIdParagon"" ON ""Paragon"" (";
            sql += @"""IdParagon"");";

            listaPolecen.Add(sql);


            //Płatności
            sql  = @"CREATE TABLE IF NOT EXISTS ""ParagonPlatnosc"" (";
            sql += @"""IdParagonPlatnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // IdParagon is NOT NULL, while its delete action sets it to null. With enforcement on,
            // a receipt can only be deleted after its ParagonPlatnosc rows are gone.
            sql += @"""IdParagon"" INTEGER NOT NULL, ";
            // IdPlatnosc is a bare integer whose meaning depends on RodzajPlatnosci, so it cannot
            // carry a foreign key.
            sql += @"""IdPlatnosc"" INTEGER NOT NULL, ";
            sql += @"""RodzajPlatnosci"" INTEGER NOT NULL,";
            sql += @"CONSTRAINT ""IdParagon"" FOREIGN KEY (""IdParagon"") REFERENCES ""Paragon"" (""IdParagon"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdParagonPlatnosc"" ON ""ParagonPlatnosc"" (";
            sql += @"""IdParagonPlatnosc"");";

            listaPolecen.Add(sql);



            //Słownik operacje/kategoria
            sql  = @"CREATE TABLE IF NOT EXISTS ""Import_OperacjaKategoria"" (";
            // The import dictionaries map text seen in imported data to local records. The target
            // ids carry no foreign key, so deleting a category, account or place leaves their
            // entries behind.
            sql += @"""Id"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // Each dictionary entry is kept per person group and per ZrodloImportu. The same
            // description can map to different targets for different groups or import sources.
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""ZrodloImportu"" INTEGER NOT NULL, ";
            sql += @"""RodzajOperacji"" INTEGER NOT NULL, ";
            // There is no unique index over group, source, type and description. The same
            // description can be stored twice, and a lookup may return several rows.
            sql += @"""OpisOperacji"" TEXT, ";//NULL
            sql += @"""IdKategoria"" INTEGER NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_Import_OperacjaKategoria"" ON ""Import_OperacjaKategoria"" (";
            sql += @"""Id"");";

            listaPolecen.Add(sql);




            //Opis transakcji rozpoznany jako określony rodzaj operacji
            sql  = @"CREATE TABLE IF NOT EXISTS ""Import_OpisTransakcjiRodzajOperacji"" (";
            sql += @"""Id"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""ZrodloImportu"" INTEGER NOT NULL, ";
            sql += @"""RodzajOperacji"" INTEGER NOT NULL, ";
            sql += @"""OpisTransakcji"" TEXT,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_Import_OpisTransakcjiRodzajOperacji"" ON ""Import_OpisTransakcjiRodzajOperacji"" (";
            sql += @"""Id"");";

            listaPolecen.Add(sql);



            //Słownik nazwa konta/oszczędność
            sql  = @"CREATE TABLE IF NOT EXISTS ""Import_NazwaKontaOszczednosc"" (";
            sql += @"""Id"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""ZrodloImportu"" INTEGER NOT NULL, ";
            sql += @"""NazwaKonta"" TEXT,";
            sql += @"""IdOszczednosc"" INTEGER NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_Import_NazwaKontaOszczednosc"" ON ""Import_NazwaKontaOszczednosc"" (";
            sql += @"""Id"");";

            listaPolecen.Add(sql);




            //Słownik operacje/miejsce
            sql  = @"CREATE TABLE IF NOT EXISTS ""Import_OperacjaMiejsce"" (";
            sql += @"""Id"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            sql += @"""ZrodloImportu"" INTEGER NOT NULL, ";
            sql += @"""RodzajOperacji"" INTEGER NOT NULL, ";
            sql += @"""OpisOperacji"" TEXT, ";//NULL
            sql += @"""IdMiejsce"" INTEGER NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_Import_OperacjaMiejsce"" ON ""Import_OperacjaMiejsce"" (";
            sql += @"""Id"");";

            listaPolecen.Add(sql);


            //Wierzytelności
            sql  = @"CREATE TABLE IF NOT EXISTS ""Wierzytelnosc"" (";
            sql += @"""IdWierzytelnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            // The lending person is required. The account and currency are optional, for loans
            // made outside the tracked accounts.
            sql += @"""IdOsobaPozyczajaca"" INTEGER NOT NULL, ";

            // The account is optional, but when one is given, deleting it deletes the loan record
            // through the cascade below.
            sql += @"""IdOszczednosc"" INTEGER, ";
            sql += @"""IdWaluta"" INTEGER, ";
            // The borrower is free text, not a link to Osoba, so the borrower need not be a person
            // stored in the database.
            sql += @"""KomuPozyczono"" TEXT NOT NULL, ";

            sql += @"""KwotaPozyczona"" MONEY NOT NULL, ";
            // KwotaDoZwrotu may differ from KwotaPozyczona and may be null when no repayment
            // amount was set.
            sql += @"""KwotaDoZwrotu"" MONEY, ";//NULL
            sql += @"""DataPozyczenia"" DATETIME, ";//NULL
            sql += @"""DataOddania"" DATETIME, ";//NULL

            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""AktualizujOszczednosc"" BOOL NOT NULL DEFAULT 1, ";

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
            sql += @"""KolumnaString9""  VARCHAR, ";//NULL
            sql += @"""KolumnaString10"" VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // Status defaults to 0.
            sql += @"""Status"" INTEGER NOT NULL DEFAULT 0, ";

            sql += @"""Zalacznik""  VARCHAR, ";//NULL

            sql += @"""IdHistoriaImportu"" INTEGER, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsobaPozyczajaca"" FOREIGN KEY (""IdOsobaPozyczajaca"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdHistoriaImportu"" FOREIGN KEY (""IdHistoriaImportu"") REFERENCES ""HistoriaImportow"" (""IdHistoriaImportu"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdWierzytelnosc"" ON ""Wierzytelnosc"" (";
            sql += @"""IdWierzytelnosc"");";

            listaPolecen.Add(sql);


            // Repayments hang off a loan. Deleting the loan deletes all its repayments through the
            // cascade on IdWierzytelnosc.
            sql  = @"CREATE TABLE IF NOT EXISTS ""WierzytelnoscHistoriaSplaty"" (";
            sql += @"""IdWierzytelnoscHistoriaSplaty"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdWierzytelnosc"" INTEGER NOT NULL, ";
            // IdOsobaRobiacaZwrot points at Osoba, so the person recording a repayment must exist
            // in the database, while the borrower in Wierzytelnosc is only text.
            sql += @"""IdOsobaRobiacaZwrot"" INTEGER NOT NULL, ";

            sql += @"""IdOszczednosc"" INTEGER, ";//NULL
            sql += @"""IdWaluta"" INTEGER, ";//NULL

            sql += @"""KwotaZwrocona"" MONEY NOT NULL, ";

            sql += @"""DataZwrotu"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""AktualizujOszczednosc"" BOOL NOT NULL DEFAULT 1, ";

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // Marks the repayment that settled the loan in full.
            sql += @"""OddanaWCalosci"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWierzytelnosc"" FOREIGN KEY (""IdWierzytelnosc"") REFERENCES ""Wierzytelnosc"" (""IdWierzytelnosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOszczednosc"" FOREIGN KEY (""IdOszczednosc"") REFERENCES ""Oszczednosc"" (""IdOszczednosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsobaRobiacaZwrot"" FOREIGN KEY (""IdOsobaRobiacaZwrot"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdWierzytelnoscHistoriaSplaty"" ON ""WierzytelnoscHistoriaSplaty"" (";
            sql += @"""IdWierzytelnoscHistoriaSplaty"");";

            listaPolecen.Add(sql);




            //Aktywa
            sql  = @"CREATE TABLE IF NOT EXISTS ""Aktywo"" (";
            sql += @"""IdAktywo"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            // The currency is optional, but when it is set it cascades, so deleting a currency
            // deletes the assets valued in it.
            sql += @"""IdWaluta"" INTEGER, ";//NULL
            sql += @"""Kwota"" MONEY NOT NULL, ";
            sql += @"""Nazwa"" TEXT NOT NULL, ";

            sql += @"""Komentarz"" TEXT, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
            sql += @"""KolumnaString9""  VARCHAR, ";//NULL
            sql += @"""KolumnaString10"" VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdAktywo"" ON ""Aktywo"" (";
            sql += @"""IdAktywo"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""Nieruchomosc"" (";
            sql += @"""IdNieruchomosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""IdWaluta"" INTEGER, ";//NULL
            // The value and currency of a property are optional, unlike Aktywo, where Kwota is
            // required.
            sql += @"""Kwota"" MONEY, ";//NULL
            sql += @"""Nazwa"" TEXT NOT NULL, ";

            sql += @"""Komentarz"" TEXT, ";//NULL

            // Two free address lines stand in for the split address fields used for persons and
            // places.
            sql += @"""Adres1"" VARCHAR, ";//NULL
            sql += @"""Adres2"" VARCHAR, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            // PokazujWAktywach defaults to 1 for property and to 0 for vehicles.
            sql += @"""PokazujWAktywach"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zdjecie"" IMAGE, ";

            sql += @"""Ustawienia"" BLOB,";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";
            // Selling a property only sets this flag, so its inventory, meter readings, insurance
            // and renovation rows all stay.
            sql += @"""Sprzedana"" BOOL NOT NULL DEFAULT 0,";
            // Properties and vehicles use Zalaczniki, plural and TEXT, while most other tables use
            // Zalacznik as a VARCHAR. Code that maps attachments must use the right name for each
            // table.
            sql += @"""Zalaczniki"" TEXT,";
            sql += @"""Notatki"" BLOB, ";


            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomosc"" ON ""Nieruchomosc"" (";
            sql += @"""IdNieruchomosc"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""NieruchomoscInwentarz"" (";
            sql += @"""IdInwentarz"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdNieruchomosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""IdWaluta"" INTEGER, ";//NULL
            sql += @"""Kwota"" MONEY, ";//NULL
            sql += @"""DataZakupu"" DATETIME, ";//NULL
            sql += @"""KoniecGwarancji"" DATETIME, ";//NULL
            sql += @"""Nazwa"" TEXT NOT NULL, ";
            sql += @"""NazwaGrupy"" TEXT, ";//NULL

            sql += @"""Komentarz"" TEXT, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""Zdjecie"" IMAGE, ";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""Zalaczniki"" TEXT,";

            // Optional link to the expense that paid for the item. Deleting the expense keeps the
            // item.
            sql += @"""IdWydatek"" INTEGER,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdNieruchomosc"" FOREIGN KEY (""IdNieruchomosc"") REFERENCES ""Nieruchomosc"" (""IdNieruchomosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomoscInwentarz"" ON ""NieruchomoscInwentarz"" (";
            sql += @"""IdInwentarz"");";

            listaPolecen.Add(sql);



            sql  = @"CREATE TABLE IF NOT EXISTS ""NieruchomoscOdczytLicznika"" (";
            sql += @"""IdOdczytLicznika"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdNieruchomosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            // Odczyt is required. Strefa1 to Strefa3 are optional extra readings for meters with
            // more than one zone.
            sql += @"""Odczyt"" MONEY NOT NULL, ";
            sql += @"""Strefa1"" MONEY, ";//NULL

            sql += @"""Strefa2"" MONEY, ";//NULL
            sql += @"""Strefa3"" MONEY, ";//NULL
            
            // There is no separate meter table. NumerLicznika and TypLicznika on each reading are
            // the only way to tell meters apart.
            sql += @"""NumerLicznika"" TEXT, ";//NULL
            sql += @"""Taryfa"" TEXT, ";//NULL

            // The reading date may be null, and this table has no DataDodania. Ordering readings
            // by date needs a rule for rows without one.
            sql += @"""DataOdczytu"" DATETIME, ";//NULL
            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""TypLicznika"" INTEGER NOT NULL DEFAULT 0, ";

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            
            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdNieruchomosc"" FOREIGN KEY (""IdNieruchomosc"") REFERENCES ""Nieruchomosc"" (""IdNieruchomosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomoscOdczytLicznika"" ON ""NieruchomoscOdczytLicznika"" (";
            sql += @"""IdOdczytLicznika"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""NieruchomoscUbezpieczenie"" (";
            sql += @"""IdUbezpieczenie"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdNieruchomosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""DataOd"" DATETIME, ";//NULL
            sql += @"""DataDo"" DATETIME, ";//NULL

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""UbezpieczeniePlanowane"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""NumerPolisy"" VARCHAR, ";//NULL
            sql += @"""Ubezpieczyciel"" VARCHAR, ";//NULL
            sql += @"""ZakresUbezpieczenia"" TEXT, ";//NULL
            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""PowiadamiajGdyKoniec"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zalaczniki"" TEXT, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdNieruchomosc"" FOREIGN KEY (""IdNieruchomosc"") REFERENCES ""Nieruchomosc"" (""IdNieruchomosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomoscUbezpieczenie"" ON ""NieruchomoscUbezpieczenie"" (";
            sql += @"""IdUbezpieczenie"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""NieruchomoscRemont"" (";
            sql += @"""IdRemont"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdNieruchomosc"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            // A new renovation counts as finished by default, while RemontPlanowany defaults to 0.
            // A planned entry therefore needs both flags set: RemontPlanowany to 1 and
            // RemontZakonczony to 0.
            sql += @"""RemontZakonczony"" BOOL NOT NULL DEFAULT 1,";

            sql += @"""RemontPlanowany"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""OpisRemontu"" TEXT, ";//NULL
            sql += @"""Wykonawca"" VARCHAR, ";//NULL

            sql += @"""Zalaczniki"" TEXT, ";//NULL
            sql += @"""DataPrzypomnienia"" DATETIME, ";//NULL

            // IdNastepnyWykonanyRemont chains a planned renovation to the one that was carried
            // out. It has no foreign key.
            sql += @"""IdNastepnyWykonanyRemont"" INTEGER, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdNieruchomosc"" FOREIGN KEY (""IdNieruchomosc"") REFERENCES ""Nieruchomosc"" (""IdNieruchomosc"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomoscRemont"" ON ""NieruchomoscRemont"" (";
            sql += @"""IdRemont"");";

            listaPolecen.Add(sql);

            sql  = @"CREATE TABLE IF NOT EXISTS ""NieruchomoscPlatnosc"" (";
            sql += @"""IdNieruchomoscPlatnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdNieruchomosc"" INTEGER NOT NULL, ";
            sql += @"""IdPlatnosc"" INTEGER NOT NULL, ";
            sql += @"""RodzajPlatnosci"" INTEGER NOT NULL,";
            // The payment link tables share the pattern: owner by foreign key, payment by
            // IdPlatnosc plus RodzajPlatnosci.
            sql += @"CONSTRAINT ""IdNieruchomosc"" FOREIGN KEY (""IdNieruchomosc"") REFERENCES ""Nieruchomosc"" (""IdNieruchomosc"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNieruchomoscPlatnosc"" ON ""NieruchomoscPlatnosc"" (";
            sql += @"""IdNieruchomoscPlatnosc"");";

            listaPolecen.Add(sql);



            //Moje analizy
            sql  = @"CREATE TABLE IF NOT EXISTS ""MojaDowolnaAnaliza"" (";
            sql += @"""IdMojaDowolnaAnaliza"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""NazwaAnalizy"" TEXT NOT NULL,";
            // Kategoria is free text, not a link to either category table.
            sql += @"""Kategoria"" TEXT,";//NULL
            sql += @"""Opis"" TEXT,";//NULL
            // NazwaKlasy names the type used to read DaneZserializowane. Both are required, so an
            // analysis cannot be stored without its data.
            sql += @"""NazwaKlasy"" TEXT NOT NULL,";
            sql += @"""DaneZserializowane"" TEXT NOT NULL, ";
            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdMojaDowolnaAnaliza"" ON ""MojaDowolnaAnaliza"" (";
            sql += @"""IdMojaDowolnaAnaliza"");";

            listaPolecen.Add(sql);



            //Płatności
            sql  = @"CREATE TABLE IF NOT EXISTS ""OsobaPlatnosc"" (";
            sql += @"""IdOsobaPlatnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdPlatnosc"" INTEGER NOT NULL, ";
            sql += @"""RodzajPlatnosci"" INTEGER NOT NULL,";
            // The person link uses SET NULL while IdOsoba is NOT NULL. With enforcement on,
            // deleting a person who still has payment links fails.
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdOsobaPlatnosc"" ON ""OsobaPlatnosc"" (";
            sql += @"""IdOsobaPlatnosc"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""Pojazd"" (";
            sql += @"""IdPojazd"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""Nazwa"" TEXT NOT NULL,";
            // TypPojazdu has no default and must be supplied, while engine and fuel type may stay
            // null.
            sql += @"""TypPojazdu"" INTEGER NOT NULL,";
            sql += @"""RodzajSilnika"" INTEGER,";//NULL
            sql += @"""RodzajPaliwa"" INTEGER,";//NULL

            // Mileage is stored as MONEY so it can hold fractions.
            sql += @"""Przebieg"" MONEY,";//NULL
            sql += @"""Wlasciciel"" TEXT,";//NULL
            sql += @"""AdresWlasciciela"" TEXT,";//NULL

            // Value and currency are optional and independent, so a value without a currency is
            // accepted.
            sql += @"""Wartosc"" MONEY, ";//NULL

            sql += @"""IdWaluta"" INTEGER,";//NULL

            sql += @"""PokazujWAktywach"" BOOL NOT NULL DEFAULT 0, ";

            // The four status flags sit side by side rather than in one state column, so a vehicle
            // can be in several of these states at once.
            sql += @"""Uszkodzony"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""WSerwisie"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Sprzedany"" BOOL NOT NULL DEFAULT 0, ";
            sql += @"""Pozyczony"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""RokProdukcji"" INTEGER,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""DataZakupu"" DATETIME, ";//NULL

            sql += @"""Nowy"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""Zdjecie"" IMAGE, ";//NULL

            sql += @"""Ustawienia"" BLOB,";

            sql += @"""Komentarz"" TEXT, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL
            sql += @"""KolumnaString6""  VARCHAR, ";//NULL
            sql += @"""KolumnaString7""  VARCHAR, ";//NULL
            sql += @"""KolumnaString8""  VARCHAR, ";//NULL
            sql += @"""KolumnaString9""  VARCHAR, ";//NULL
            sql += @"""KolumnaString10"" VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            sql += @"""KolumnaFloat6""  MONEY,";//NULL
            sql += @"""KolumnaFloat7""  MONEY,";//NULL
            sql += @"""KolumnaFloat8""  MONEY,";//NULL
            sql += @"""KolumnaFloat9""  MONEY,";//NULL
            sql += @"""KolumnaFloat10"" MONEY,";//NULL

            sql += @"""Zalaczniki"" TEXT,";//NULL
            sql += @"""Notatki"" BLOB, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdPojazd"" ON ""Pojazd"" (";
            sql += @"""IdPojazd"");";

            listaPolecen.Add(sql);



            sql  = @"CREATE TABLE IF NOT EXISTS ""PojazdTankowanie"" (";
            sql += @"""IdTankowanie"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdPojazd"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";            

            sql += @"""RodzajPaliwa"" INTEGER,";//NULL
            // The mileage at refuelling is stored on the refuel row. Pojazd.Przebieg is a separate
            // column, and the schema does not keep the two in step.
            sql += @"""Przebieg"" MONEY,";//NULL

            // A refuel can split across up to three expenses. Each slot lines up with the matching
            // RodzajTankowania, Tankowanie and CenaPaliwa columns.
            sql += @"""IdWydatek1"" INTEGER,";//NULL
            sql += @"""IdWydatek2"" INTEGER,";//NULL
            sql += @"""IdWydatek3"" INTEGER,";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""StacjaPaliw"" VARCHAR,";//NULL

            sql += @"""RodzajTankowania1"" INTEGER,";//NULL
            sql += @"""RodzajTankowania2"" INTEGER,";//NULL
            sql += @"""RodzajTankowania3"" INTEGER,";//NULL

            sql += @"""Tankowanie1"" MONEY,";//NULL
            sql += @"""Tankowanie2"" MONEY,";//NULL
            sql += @"""Tankowanie3"" MONEY,";//NULL

            sql += @"""CenaPaliwa1"" MONEY,";//NULL
            sql += @"""CenaPaliwa2"" MONEY,";//NULL
            sql += @"""CenaPaliwa3"" MONEY,";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdPojazd"" FOREIGN KEY (""IdPojazd"") REFERENCES ""Pojazd"" (""IdPojazd"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            // Each of the three expense slots is cleared on its own when its expense is deleted.
            // The other slots and the refuel row stay.
            sql += @"CONSTRAINT ""IdWydatek1"" FOREIGN KEY (""IdWydatek1"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL, ";
            sql += @"CONSTRAINT ""IdWydatek2"" FOREIGN KEY (""IdWydatek2"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL, ";
            sql += @"CONSTRAINT ""IdWydatek3"" FOREIGN KEY (""IdWydatek3"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);
            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdTankowanie"" ON ""PojazdTankowanie"" (";
            sql += @"""IdTankowanie"");";

            listaPolecen.Add(sql);



            sql  = @"CREATE TABLE IF NOT EXISTS ""PojazdSerwis"" (";
            sql += @"""IdSerwis"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdPojazd"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            // The defaults follow NieruchomoscRemont: NaprawaZakonczona is 1 and NaprawaPlanowana
            // is 0, so a planned service needs both set explicitly.
            sql += @"""NaprawaZakonczona"" BOOL NOT NULL DEFAULT 1,";

            sql += @"""NaprawaPlanowana"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""OpisNaprawy"" TEXT, ";//NULL
            sql += @"""MiejsceNaprawy"" VARCHAR, ";//NULL
            sql += @"""Przebieg"" MONEY,";//NULL

            sql += @"""Zalaczniki"" TEXT, ";//NULL
            sql += @"""DataPrzypomnienia"" DATETIME, ";//NULL

            // A service reminder can fire by date, by mileage, or both.
            sql += @"""PrzebiegPrzypomnienia"" MONEY,";//NULL

            // IdNastepnyWykonanySerwis links a planned service to the one carried out. It has no
            // foreign key.
            sql += @"""IdNastepnyWykonanySerwis"" INTEGER, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdPojazd"" FOREIGN KEY (""IdPojazd"") REFERENCES ""Pojazd"" (""IdPojazd"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdSerwis"" ON ""PojazdSerwis"" (";
            sql += @"""IdSerwis"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""PojazdPrzeglad"" (";
            sql += @"""IdPrzeglad"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdPojazd"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            // DataDo may be null, so PowiadamiajGdyKoniec can be 1 on a row that has no end date.
            sql += @"""DataDo"" DATETIME, ";//NULL

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""PrzegladPlanowany"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""OpisPrzegladu"" TEXT, ";//NULL
            sql += @"""MiejscePrzegladu"" VARCHAR, ";//NULL

            sql += @"""Komentarz"" TEXT, ";//NULL

            sql += @"""Przebieg"" MONEY,";//NULL

            sql += @"""PowiadamiajGdyKoniec"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zalaczniki"" TEXT, ";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdPojazd"" FOREIGN KEY (""IdPojazd"") REFERENCES ""Pojazd"" (""IdPojazd"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdPrzeglad"" ON ""PojazdPrzeglad"" (";
            sql += @"""IdPrzeglad"");";

            listaPolecen.Add(sql);


            sql  = @"CREATE TABLE IF NOT EXISTS ""PojazdUbezpieczenie"" (";
            sql += @"""IdUbezpieczenie"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdPojazd"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";
            sql += @"""IdWydatek"" INTEGER, ";//NULL

            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""DataOd"" DATETIME, ";//NULL
            sql += @"""DataDo"" DATETIME, ";//NULL

            sql += @"""WykluczZAnaliz"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""UbezpieczeniePlanowane"" BOOL NOT NULL DEFAULT 0,";

            sql += @"""NumerPolisy"" VARCHAR, ";//NULL
            sql += @"""Ubezpieczyciel"" VARCHAR, ";//NULL
            sql += @"""ZakresUbezpieczenia"" TEXT, ";//NULL
            sql += @"""Komentarz"" TEXT, ";//NULL

            // Vehicle insurance also records mileage, which the property insurance table has no
            // column for.
            sql += @"""Przebieg"" MONEY,";//NULL

            sql += @"""PowiadamiajGdyKoniec"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""Zalaczniki"" TEXT,";//NULL

            //Kolumny String
            sql += @"""KolumnaString1""  VARCHAR, ";//NULL
            sql += @"""KolumnaString2""  VARCHAR, ";//NULL
            sql += @"""KolumnaString3""  VARCHAR, ";//NULL
            sql += @"""KolumnaString4""  VARCHAR, ";//NULL
            sql += @"""KolumnaString5""  VARCHAR, ";//NULL

            //Kolumny float
            sql += @"""KolumnaFloat1""  MONEY,";//NULL
            sql += @"""KolumnaFloat2""  MONEY,";//NULL
            sql += @"""KolumnaFloat3""  MONEY,";//NULL
            sql += @"""KolumnaFloat4""  MONEY,";//NULL
            sql += @"""KolumnaFloat5""  MONEY,";//NULL
            
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdPojazd"" FOREIGN KEY (""IdPojazd"") REFERENCES ""Pojazd"" (""IdPojazd"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWydatek"" FOREIGN KEY (""IdWydatek"") REFERENCES ""Wydatek"" (""IdWydatek"") ON DELETE SET NULL);";

            listaPolecen.Add(sql);

            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdUbezpieczenie"" ON ""PojazdUbezpieczenie"" (";
            sql += @"""IdUbezpieczenie"");";

            listaPolecen.Add(sql);



            //Płatności
            sql  = @"CREATE TABLE IF NOT EXISTS ""PojazdPlatnosc"" (";
            sql += @"""IdPojazdPlatnosc"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdPojazd"" INTEGER NOT NULL, ";
            sql += @"""IdPlatnosc"" INTEGER NOT NULL, ";
            sql += @"""RodzajPlatnosci"" INTEGER NOT NULL,";
            // Unlike OsobaPlatnosc and ParagonPlatnosc, this link row cascades, so it is deleted
            // together with its vehicle.
            sql += @"CONSTRAINT ""IdPojazd"" FOREIGN KEY (""IdPojazd"") REFERENCES ""Pojazd"" (""IdPojazd"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdPojazdPlatnosc"" ON ""PojazdPlatnosc"" (";
            sql += @"""IdPojazdPlatnosc"");";

            listaPolecen.Add(sql);




            sql  = @"CREATE TABLE IF NOT EXISTS ""Notatka"" (";
            sql += @"""IdNotatka"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            // A note may have neither a title nor a body. Only the person, DataDodania and the
            // sync columns are required.
            sql += @"""Tytul"" TEXT,";
            // Tresc is a BLOB, so the note body is stored as raw bytes, not text.
            sql += @"""Tresc"" BLOB,";
            sql += @"""Prywatna"" BOOL NOT NULL DEFAULT 0, ";
            // TylkoDoOdczytuDlaInnych defaults to 1, so other people can read but not edit unless
            // this is cleared.
            sql += @"""TylkoDoOdczytuDlaInnych"" BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataDodania"" DATETIME NOT NULL,";
            // DataDoTerminarza may be null even when PokazWTerminarzu is 1. Code that puts notes
            // in the calendar must handle that case.
            sql += @"""PokazWTerminarzu""  BOOL NOT NULL DEFAULT 0, ";
            sql += @"""DataDoTerminarza"" DATETIME, ";//NULL
            sql += @"""InformujGdyData""  BOOL NOT NULL DEFAULT 1, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdNotatka"" ON ""Notatka"" (";
            sql += @"""IdNotatka"");";

            listaPolecen.Add(sql);



            sql = @"CREATE TABLE IF NOT EXISTS ""SzacowanyPrzychod"" (";
            sql += @"""IdSzacowanyPrzychod"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";
            // Mirrors Ograniczenie: period name and dates are stored in the row, and the setting
            // id has no foreign key.
            sql += @"""IdUstawienieOkresu"" INTEGER NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""OkresRozliczeniowyNazwa"" VARCHAR NOT NULL, ";
            sql += @"""RokSzacowanegoPrzychodu"" INTEGER NOT NULL, ";
            sql += @"""OkresRozliczeniowyDataPoczatkowa"" DATETIME NOT NULL, ";
            sql += @"""OkresRozliczeniowyDataKoncowa"" DATETIME NOT NULL, ";
            sql += @"""SzacowanaKwotaPrzychodu"" MONEY NOT NULL, ";
            sql += @"""DataDodania"" DATETIME NOT NULL,";
            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);


            sql  = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdSzacowanyPrzychod"" ON ""SzacowanyPrzychod"" (";
            sql += @"""IdSzacowanyPrzychod"");";

            listaPolecen.Add(sql);


            //Dokumenty
            sql = @"CREATE TABLE IF NOT EXISTS ""Dokument"" (";
            sql += @"""IdDokument"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""Nazwa"" TEXT NOT NULL,";
            // Documents are owned by the person group and cascade with it. The linked entity does
            // not own them, so deleting that entity leaves the document row in place.
            sql += @"""IdGrupaOsob"" INTEGER NOT NULL, ";

            // TypEncjiPowiazanej picks which table IdEncjaPowiazana points into, so neither column
            // can have a foreign key.
            sql += @"""TypEncjiPowiazanej""  INTEGER NOT NULL,";
            sql += @"""IdEncjaPowiazana""    INTEGER NOT NULL,";

            sql += @"""Zalacznik"" TEXT,";

            sql += @"""DataDodania"" DATETIME NOT NULL, ";

            sql += @"""Tagi"" VARCHAR, ";//NULL

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            sql += @"CONSTRAINT ""IdGrupaOsob"" FOREIGN KEY (""IdGrupaOsob"") REFERENCES ""GrupaOsob"" (""IdGrupaOsob"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdDokument"" ON ""Dokument"" (";
            sql += @"""IdDokument"");";

            listaPolecen.Add(sql);


            //Nadpłaty zleceń stałych

            sql = @"CREATE TABLE IF NOT EXISTS ""ZlecenieStaleNadplata"" (";
            sql += @"""IdNadplata"" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
            sql += @"""IdZlecenieStale"" INTEGER NOT NULL, ";
            sql += @"""IdOsoba"" INTEGER NOT NULL, ";

            sql += @"""Kwota"" MONEY NOT NULL, ";
            sql += @"""IdWaluta"" INTEGER NOT NULL, ";
            sql += @"""DataDodania"" DATETIME NOT NULL, ";
            sql += @"""Komentarz"" TEXT, ";
            // Zuzycie is free text and may be null.
            sql += @"""Zuzycie"" TEXT NULL, ";

            // Rozliczona marks an overpayment as already settled. It defaults to unsettled.
            sql += @"""Rozliczona"" BOOL NOT NULL DEFAULT 0, ";

            sql += @"""DataModyfikacji"" INTEGER(4) NOT NULL, ";
            sql += @"""GUID"" VARCHAR NOT NULL,";
            // Overpayments go with their standing order. Deleting the order removes them along
            // with its execution history.
            sql += @"CONSTRAINT ""IdZlecenieStale"" FOREIGN KEY (""IdZlecenieStale"") REFERENCES ""ZlecenieStale"" (""IdZlecenieStale"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdWaluta"" FOREIGN KEY (""IdWaluta"") REFERENCES ""Waluta"" (""IdWaluta"") ON DELETE CASCADE ON UPDATE CASCADE, ";
            sql += @"CONSTRAINT ""IdOsoba"" FOREIGN KEY (""IdOsoba"") REFERENCES ""Osoba"" (""IdOsoba"") ON DELETE CASCADE ON UPDATE CASCADE);";

            listaPolecen.Add(sql);

            sql = @"CREATE UNIQUE INDEX IF NOT EXISTS ""PK_IdZlecenieStaleNadplata"" ON ""ZlecenieStaleNadplata"" (";
            sql += @"""IdNadplata"");";

            listaPolecen.Add(sql);


            //Usunięcie kosza
            listaPolecen.Add(@"DROP VIEW IF EXISTS vKosz;");
            // Both statements use IF EXISTS, so on a database that never had these objects they do
            // nothing. They are the last statements in the list and run after every table is in
            // place.
            listaPolecen.Add(@"DROP TABLE IF EXISTS Kosz;");






            // The caller receives the complete ordered list. Running only part of it can leave
            // Waluta dropped and not yet recreated.
            return listaPolecen;
        }
          




    }
}
