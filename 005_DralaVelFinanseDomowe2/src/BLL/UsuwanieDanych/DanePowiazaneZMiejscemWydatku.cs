/*
 * Gathers the four collections tied to a place of expense that is being deleted: expenses,
 * standing orders, their history and planned expenses. They are fixed once by the constructor and
 * read through get-only properties. ilosciWierszyWKolekcjach reports their sizes as a four-element
 * list, with null collections counted as 0.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa danych powi¹zanych z u¿ywan¹ w operacji usuwania instancj¹ miejsca wydatku.
    /// </summary>
    public class DanePowiazaneZMiejscemWydatku : _DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// Declared in the same order as the constructor parameters and the count list.
        /// </summary>
        private readonly IEnumerable<vWydatek> _Wydatki;
        private readonly IEnumerable<vZlecenieStaleWydatek> _ZleceniaStaleWydatkow;
        private readonly IEnumerable<vHistoriaZlecenStalychWydatkow> _HistoriaZlecenStalych;
        private readonly IEnumerable<vPlanowanyWydatek> _PlanowaneWydatki;

        /// <summary>
        /// Wydatki powi¹zane z miejscem wydatku.
        /// </summary>
        public IEnumerable<vWydatek> Wydatki
        {
            get
            {
                return _Wydatki;
            }
        }

        /// <summary>
        /// Zlecenia sta³e wydatków powi¹zane z miejscem wydatku.
        /// </summary>
        public IEnumerable<vZlecenieStaleWydatek> ZleceniaStaleWydatkow
        {
            get
            {
                return _ZleceniaStaleWydatkow;
            }
        }

        /// <summary>
        /// Pozycje historii realizacji zleceñ sta³ych powi¹zane z miejscem wydatku.
        /// </summary>
        public IEnumerable<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalych
        {
            get
            {
                return _HistoriaZlecenStalych;
            }
        }

        /// <summary>
        /// Planowane wydatki powi¹zane z miejscem wydatku.
        /// </summary>
        public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki
        {
            get
            {
                return _PlanowaneWydatki;
            }
        }

        /// <summary>
        /// Any argument may be null and is then counted as 0. References are stored as given, so a
        /// deferred query runs only when counted or enumerated.
        /// </summary>
        public DanePowiazaneZMiejscemWydatku(IEnumerable<vWydatek> wydatki, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalych, IEnumerable<vPlanowanyWydatek> planowaneWydatki)
        {
            this._Wydatki = wydatki;
            this._ZleceniaStaleWydatkow = zleceniaStaleWydatkow;
            this._HistoriaZlecenStalych = historiaZlecenStalych;
            this._PlanowaneWydatki = planowaneWydatki;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Order is Wydatki, ZleceniaStaleWydatkow, HistoriaZlecenStalych, PlanowaneWydatki.
            // Planned expenses come last, while DanePowiazaneZKategoriaWydatkow puts them second,
            // so index-based reads must use this order. Example: 6 expenses, null orders, 2
            // history rows and 1 planned give [6, 0, 2, 1].
            return new List<int>() { Wydatki == null ? 0 : Wydatki.Count(),
                                     ZleceniaStaleWydatkow == null ? 0 : ZleceniaStaleWydatkow.Count(),
                                     HistoriaZlecenStalych == null ? 0 : HistoriaZlecenStalych.Count(),
                                     PlanowaneWydatki == null ? 0 : PlanowaneWydatki.Count()};
        }

    }

}
