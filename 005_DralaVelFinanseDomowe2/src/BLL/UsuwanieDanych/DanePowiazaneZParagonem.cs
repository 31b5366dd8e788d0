using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego paragonu w bazie danych.
    /// </summary>
    public class DanePowiazaneZParagonem : _DanePowiazaneZUsuwanaEncja
    {
        #region Pola prywatne

        private readonly IEnumerable<vParagonPlatnosc> _ParagonyPlatnosci = null;

        #endregion

        #region Pola publiczne

        public IEnumerable<vParagonPlatnosc> ParagonyPlatnosci => _ParagonyPlatnosci;

        #endregion

        /// <summary>
        /// Null is accepted and later counted as 0.
        /// </summary>
        public DanePowiazaneZParagonem(IEnumerable<vParagonPlatnosc> paragonyPlatnosci)
        {
            this._ParagonyPlatnosci = paragonyPlatnosci;
        }

        /// <summary>
        /// Returns exactly one count, for receipt payments, with 0 when the collection is null.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>()
            {
                this.ParagonyPlatnosci != null ? this.ParagonyPlatnosci.Count() : 0,
            };
        }
    }
}
