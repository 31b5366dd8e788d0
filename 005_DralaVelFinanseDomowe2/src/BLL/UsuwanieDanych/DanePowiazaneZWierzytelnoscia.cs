using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danej wierzytelnosci w bazie danych.
    /// </summary>
    public class DanePowiazaneZWierzytelnoscia : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vWierzytelnoscHistoriaSplaty> _HistoriaSplatWierzytelnosci = null;

        public IEnumerable<vWierzytelnoscHistoriaSplaty> HistoriaSplatWierzytelnosci => _HistoriaSplatWierzytelnosci;

        /// <summary>
        /// The sequence is stored without being enumerated; null is accepted and later counted as
        /// 0.
        /// </summary>
        public DanePowiazaneZWierzytelnoscia(IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplatWierzytelnosci)
        {
            this._HistoriaSplatWierzytelnosci = historiaSplatWierzytelnosci;
        }

        /// <summary>
        /// Returns exactly one count, for the repayment history entries of this debt, with 0 when
        /// the collection is null.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>()
            {
                this.HistoriaSplatWierzytelnosci != null ? this.HistoriaSplatWierzytelnosci.Count() : 0,
            };
        }
    }
}
