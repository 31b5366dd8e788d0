using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.MySQL
{
    /// <summary>
    /// Baza danych MySQL przez dostawcę ADO.NET zainstalowanego na komputerze.
    /// </summary>
    public class MySQLDataBase : BazaDanychDostawcyADO
    {
        public MySQLDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.MySQL)
        {
        }
    }
}
