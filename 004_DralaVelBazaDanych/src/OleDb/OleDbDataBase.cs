using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.OleDb
{
    /// <summary>
    /// Baza danych OleDb przez dostawcę ADO.NET zainstalowanego na komputerze.
    /// </summary>
    public class OleDbDataBase : BazaDanychDostawcyADO
    {
        public OleDbDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.OleDb)
        {
        }
    }
}
