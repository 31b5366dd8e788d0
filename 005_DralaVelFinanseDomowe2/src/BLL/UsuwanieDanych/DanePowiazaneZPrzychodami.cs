using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla listy danych Przychodów podczas usuwania wybranej listy Przychodow.
    /// </summary>
    public class DanePowiazaneZPrzychodami : DanePowiazaneZPrzychodem
    {
        private readonly IEnumerable<vPlanowanyPrzychod> _PlanowanePrzychody = null;
        private readonly IEnumerable<vHistoriaZlecenStalychPrzychodow> _HistorieZlecenStalychPrzychodow = null;

        /// <summary>
        /// Zwraca listę Planowanych Przychodów w których usuwane są/jest Przychód/Przychody.
        /// </summary>
        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody => _PlanowanePrzychody;

        /// <summary>
        /// Zwraca listę Historii Zleceń Stałych Przychodów w których usuwany jest/są Przychod/Przychody.
        /// </summary>
        public IEnumerable<vHistoriaZlecenStalychPrzychodow> HistorieZlecenStalychPrzychodow => _HistorieZlecenStalychPrzychodow;

        /// <summary>
        /// The base class keeps one planned income and one standing order history entry, so only
        /// the first element of each sequence is passed down, or null when the sequence is null or
        /// empty. The full sequences are kept here as well.
        /// </summary>
        public DanePowiazaneZPrzychodami(IEnumerable<vParagonPlatnosc> paragonyPlatnosci, IEnumerable<vParagon> paragony,
            IEnumerable<vNieruchomoscPlatnosc> nieruchomosciPlatnosci, IEnumerable<vNieruchomosc> nieruchomosci, IEnumerable<vOsobaPlatnosc> osobyPlatnosci,
            IEnumerable<Osoba> osoby, IEnumerable<vPojazdPlatnosc> pojazdyPlatnosci, IEnumerable<vPojazd> pojazdy, IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vHistoriaZlecenStalychPrzychodow> historieZlecenStalychPrzychodow)
            : base(paragonyPlatnosci, paragony, nieruchomosciPlatnosci, nieruchomosci, osobyPlatnosci, osoby, pojazdyPlatnosci, pojazdy,
                  (planowanePrzychody != null && planowanePrzychody.Any()) ? planowanePrzychody.First() : null,
                  (historieZlecenStalychPrzychodow != null && historieZlecenStalychPrzychodow.Any()) ? historieZlecenStalychPrzychodow.First() : null)
        {
            // Any() and First() above each enumerate the sequence, and Count() later enumerates it
            // again.
            this._PlanowanePrzychody = planowanePrzychody;
            this._HistorieZlecenStalychPrzychodow = historieZlecenStalychPrzychodow;
        }

        /// <summary>
        /// Appends two counts after the four from the base, giving six in the order: receipt,
        /// property, person and vehicle payments, then planned incomes, then standing order
        /// histories. Null counts as 0.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            List<int> lista = base.ilosciWierszyWKolekcjach();
            lista.Add(this.PlanowanePrzychody != null ? this.PlanowanePrzychody.Count() : 0);
            lista.Add(this.HistorieZlecenStalychPrzychodow != null ? this.HistorieZlecenStalychPrzychodow.Count() : 0);

            return lista;
        }
    }
}
