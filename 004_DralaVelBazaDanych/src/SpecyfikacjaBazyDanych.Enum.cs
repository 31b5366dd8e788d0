/*
 * Lists the kinds of database the library tells apart, and ties each kind except EmptyDb to a .NET
 * data provider namespace through a Description attribute.
 */
namespace DralaVel.BazaDanych
{
    using System.ComponentModel;

    /// <summary>
    /// Typy baz danych
    /// </summary>
    public enum TypBazyDanych
    {
        /// <summary>
        /// Zero is the enum's default value and has no Description attribute.
        /// </summary>
        EmptyDb = 0,

        /// <summary>
        /// Each Description holds a provider namespace that can differ from the member name; for
        /// example, SQL maps to System.Data.SqlClient.
        /// </summary>
        [Description("System.Data.SQLite")]
        SQLite = 1,

        [Description("System.Data.Odbc")]
        Odbc = 2,

        [Description("System.Data.OleDb")]
        OleDb = 3,

        [Description("System.Data.OracleClient")]
        Oracle = 4,

        [Description("System.Data.SqlClient")]
        SQL = 5,

        [Description("iAnywhere.Data.SQLAnywhere")]
        SQLAnywhere = 6,

        [Description("MySql.Data.MySqlClient")]
        MySQL = 7,
    }
}
