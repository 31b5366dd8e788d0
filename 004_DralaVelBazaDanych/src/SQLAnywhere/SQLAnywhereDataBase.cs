using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.SQLAnywhere
{
    /// <summary>
    /// Baza danych SQLAnywhere przez dostawcę ADO.NET zainstalowanego na komputerze.
    /// </summary>
    public class SQLAnywhereDataBase : BazaDanychDostawcyADO
    {
        public SQLAnywhereDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.SQLAnywhere)
        {
        }
    }
}
