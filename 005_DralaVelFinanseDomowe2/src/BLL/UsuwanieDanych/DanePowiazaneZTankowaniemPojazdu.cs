using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego tankowania pojazdu w bazie danych.
    /// </summary>    
    public class DanePowiazaneZTankowaniemPojazdu : _DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// No related groups are tracked, so the list is always empty and nothing is counted as
        /// blocking.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
