/*
 * Maps a TypBazyDanych value to the matching InstancjaBazyDanych subclass and hands the connection
 * string to that subclass's constructor. Callers get back the base type and work through its
 * shared members, so the provider is chosen only here. A new enum member needs its own case here,
 * or calls with it fall into the default branch.
 */
using DralaVel.BazaDanych.BazyDanych;
using DralaVel.BazaDanych.BazyDanych.Empty;
using DralaVel.BazaDanych.MySQL;
using DralaVel.BazaDanych.ODBC;
using DralaVel.BazaDanych.OleDb;
using DralaVel.BazaDanych.Oracle;
using DralaVel.BazaDanych.SQL;
using DralaVel.BazaDanych.SQLAnywhere;
using DralaVel.BazaDanych.SQLite;

namespace DralaVel.BazaDanych
{
    public class FabrykaBazDanych
    {
        #region public static InstancjaBazyDanych UtworzInstancjeBazyDanych(string connectionString, TypBazyDanych typBazy)

        public static _KlasaBazowa.InstancjaBazyDanych UtworzInstancjeBazyDanych(string connectionString, TypBazyDanych typBazy)
        {
            switch (typBazy)
            {
                // The empty variant is built without the connection string, so the string is
                // ignored for this case.
                case TypBazyDanych.EmptyDb:
                    return new EmptyDataBase();
                case TypBazyDanych.SQLite:
                    return new SQLiteDataBase(connectionString);
                case TypBazyDanych.Odbc:
                    return new OdbcDataBase(connectionString);
                case TypBazyDanych.OleDb:
                    return new OleDbDataBase(connectionString);
                case TypBazyDanych.Oracle:
                    return new OracleDataBase(connectionString);
                case TypBazyDanych.SQL:
                    return new SQLDataBase(connectionString);
                case TypBazyDanych.SQLAnywhere:
                    return new SQLAnywhereDataBase(connectionString);
                case TypBazyDanych.MySQL:
                    return new MySQLDataBase(connectionString);
                default:
                    // Any enum value without a case, including an integer cast to the enum, raises
                    // NotSupportedException naming the value.
                    throw new System.NotSupportedException(string.Format("Database '{0}' is not supported", (typBazy.ToString())));
            }
        }
        #endregion
    }
}
