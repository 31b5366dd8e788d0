using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.Oracle
{
    /// <summary>
    /// Baza danych Oracle przez dostawcę ADO.NET zainstalowanego na komputerze.
    /// </summary>
    public class OracleDataBase : BazaDanychDostawcyADO
    {
        public OracleDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.Oracle)
        {
        }
    }
}
