/*
 * Gathers the four collections tied to a place of income that is being deleted: incomes, standing
 * orders, their history and planned incomes. Each is stored once in the constructor and exposed
 * through a get-only property. ilosciWierszyWKolekcjach reports their sizes as a four-element
 * list, with null collections counted as 0.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    ///     Klasa danych powi¹zanych z u¿ywan¹ w operacji usuwania instancj¹ miejsca przychodu.
    /// </summary>
    public class DanePowiazaneZMiejscemPrzychodu : _DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// Declared in the same order as the constructor parameters and the count list.
        /// </summary>
        private readonly IEnumerable<vPrzychod> _Przychody;
        private readonly IEnumerable<vZlecenieStalePrzychod> _ZleceniaStalePrzychodow;
        private readonly IEnumerable<vHistoriaZlecenStalychPrzychodow> _HistoriaZlecenStalych;
        private readonly IEnumerable<vPlanowanyPrzychod> _PlanowanePrzychody;

        /// <summary>
        ///     Przychody powi¹zane z miejscem przychodu.
        /// </summary>
        public IEnumerable<vPrzychod> Przychody
        {
            get
            {
                return _Przychody;
            }
        }

        /// <summary>
        ///     Zlecenia sta³e przychodów powi¹zane z miejscem przychodu.
        /// </summary>
        public IEnumerable<vZlecenieStalePrzychod> ZleceniaStalePrzychodow
        {
            get
            {
                return _ZleceniaStalePrzychodow;
            }
        }

        /// <summary>
        ///     Pozycje historii realizacji zleceñ sta³ych powi¹zane z miejscem przychodu.
        /// </summary>
        public IEnumerable<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalych
        {
            get
            {
                return _HistoriaZlecenStalych;
            }
        }

        /// <summary>
        ///     Planowane przychody powi¹zane z miejscem przychodu.
        /// </summary>
        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody
        {
            get
            {
                return _PlanowanePrzychody;
            }
        }

        /// <summary>
        /// Any argument may be null, and counting then yields 0 for it. References are stored as
        /// given, so later changes to a passed list are visible through the properties.
        /// </summary>
        public DanePowiazaneZMiejscemPrzychodu(IEnumerable<vPrzychod> przychody, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vHistoriaZlecenStalychPrzychodow> historiaZlecenStalych, IEnumerable<vPlanowanyPrzychod> planowanePrzychody)
        {
            this._Przychody = przychody;
            this._ZleceniaStalePrzychodow = zleceniaStalePrzychodow;
            this._HistoriaZlecenStalych = historiaZlecenStalych;
            this._PlanowanePrzychody = planowanePrzychody;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Order is Przychody, ZleceniaStalePrzychodow, HistoriaZlecenStalych,
            // PlanowanePrzychody. This puts planned incomes last, while
            // DanePowiazaneZKategoriaPrzychodow puts them second, so any code that reads the list
            // by index must use this order. Example: 3 incomes, 1 order, null history and 2
            // planned give [3, 1, 0, 2].
            return new List<int>() { Przychody == null ? 0 : Przychody.Count(),
                                     ZleceniaStalePrzychodow == null ? 0 : ZleceniaStalePrzychodow.Count(),
                                    HistoriaZlecenStalych == null ? 0 : HistoriaZlecenStalych.Count(),
                                    PlanowanePrzychody == null ? 0 : PlanowanePrzychody.Count()    };
        }

    }
}
