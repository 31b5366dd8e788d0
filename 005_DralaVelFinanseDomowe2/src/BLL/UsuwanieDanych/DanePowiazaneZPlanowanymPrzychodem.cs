using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego planowanego przychodu w bazie danych.
    /// </summary>
    public class DanePowiazaneZPlanowanymPrzychodem : DanePowiazaneZPlanowanymiPlatnosciami
    {
        /// <summary>
        /// Passes null for expenses, so only the income collection holds related rows for a planned
        /// income.
        /// </summary>
        public DanePowiazaneZPlanowanymPrzychodem(IEnumerable<vPrzychod> przychody)
            : base(null, przychody)
        { }
    }
}
