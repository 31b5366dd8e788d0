/*
 * Gathers the four collections tied to an income category that is being deleted and exposes them
 * through get-only properties. The constructor fixes them once, and ilosciWierszyWKolekcjach turns
 * them into a list of counts. Each position in that list always means the same collection.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa danych powi¹zanych z u¿ywan¹ w operacji usuwania instancj¹ kategorii przychodów.
    /// </summary>
    public class DanePowiazaneZKategoriaPrzychodow : _DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// The references are kept as given, so a deferred LINQ query passed in runs only when it
        /// is counted or enumerated.
        /// </summary>
        private readonly IEnumerable<vPrzychod> _Przychody;
        private readonly IEnumerable<vPlanowanyPrzychod> _PlanowanePrzychody;
        private readonly IEnumerable<vZlecenieStalePrzychod> _ZleceniaStalePrzychodow;
        private readonly IEnumerable<vHistoriaZlecenStalychPrzychodow> _HistoriaZlecenStalych;

        /// <summary>
        /// Przychody powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vPrzychod> Przychody
        {
            get
            {
                return _Przychody;
            }
        }

        /// <summary>
        /// Planowane przychody powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody
        {
            get
            {
                return _PlanowanePrzychody;
            }
        }

        /// <summary>
        /// Zlecenia sta³e przychodów powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vZlecenieStalePrzychod> ZleceniaStalePrzychodow
        {
            get
            {
                return _ZleceniaStalePrzychodow;
            }
        }

        /// <summary>
        /// Pozycje historii realizacji zleceñ sta³ych powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalych
        {
            get
            {
                return _HistoriaZlecenStalych;
            }
        }

        /// <summary>
        /// Any argument may be null, because the count method treats a null collection as 0 instead
        /// of throwing.
        /// </summary>
        public DanePowiazaneZKategoriaPrzychodow(IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vHistoriaZlecenStalychPrzychodow> historiaZlecenStalych)
        {
            _Przychody = przychody;
            _PlanowanePrzychody = planowanePrzychody;
            _ZleceniaStalePrzychodow = zleceniaStalePrzychodow;
            _HistoriaZlecenStalych = historiaZlecenStalych;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Order is Przychody, PlanowanePrzychody, ZleceniaStalePrzychodow,
            // HistoriaZlecenStalych. Count() walks each non-null sequence that is not a
            // collection, so a repeated call enumerates it again. Example: 5 incomes, null
            // planned, 2 orders and 7 history rows give [5, 0, 2, 7].
            return new List<int>() { Przychody == null ? 0 : Przychody.Count(), PlanowanePrzychody == null ? 0 : PlanowanePrzychody.Count(), ZleceniaStalePrzychodow == null ? 0 : ZleceniaStalePrzychodow.Count(), HistoriaZlecenStalych == null ? 0 : HistoriaZlecenStalych.Count() };
        }

    }
}
