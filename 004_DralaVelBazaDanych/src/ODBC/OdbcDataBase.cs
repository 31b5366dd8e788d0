using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.ODBC
{
    /// <summary>
    /// Baza danych Odbc przez dostawcę ADO.NET zainstalowanego na komputerze.
    /// </summary>
    public class OdbcDataBase : BazaDanychDostawcyADO
    {
        public OdbcDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.Odbc)
        {
        }
    }
}
