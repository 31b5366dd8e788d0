using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla wskazanej splaty wierzytelnosci w bazie danych.
    /// </summary>
    public class DanePowiazaneZWierzytelnoscaHistoriaSplaty : _DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// No related groups are tracked, so the list is always empty and nothing is blocking for
        /// this repayment.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
