using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego planowanego wydatku w bazie danych.
    /// </summary>
    public class DanePowiazaneZPlanowanymWydatkiem : DanePowiazaneZPlanowanymiPlatnosciami
    {
        /// <summary>
        /// Passes null for incomes, so only the expense collection holds related rows for a planned
        /// expense.
        /// </summary>
        public DanePowiazaneZPlanowanymWydatkiem(IEnumerable<vWydatek> wydatki)
            : base(wydatki, null)
        { }
    }
}
