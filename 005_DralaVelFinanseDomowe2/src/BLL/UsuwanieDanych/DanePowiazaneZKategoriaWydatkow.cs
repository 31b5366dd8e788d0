/*
 * Gathers six collections tied to an expense category that is being deleted: Wydatki,
 * PlanowaneWydatki, ZleceniaStaleWydatkow, HistoriaZlecenStalych, Nadplaty and Ograniczenia. They
 * are set once in the constructor and read through get-only properties. ilosciWierszyWKolekcjach
 * summarises them as a six-element list of counts in a fixed order.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa danych powi¹zanych z u¿ywan¹ w operacji usuwania instancj¹ kategorii wydatków.
    /// </summary>
    public class DanePowiazaneZKategoriaWydatkow : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vWydatek> _Wydatki;
        private readonly IEnumerable<vPlanowanyWydatek> _PlanowaneWydatki;
        private readonly IEnumerable<vZlecenieStaleWydatek> _ZleceniaStaleWydatkow;
        private readonly IEnumerable<vHistoriaZlecenStalychWydatkow> _HistoriaZlecenStalych;
        /// <summary>
        /// Nadplaty is declared before Ograniczenia, and the count list follows that order. The
        /// constructor assigns them the other way round, which changes no result.
        /// </summary>
        private readonly IEnumerable<vZlecenieStaleNadplata> _Nadplaty;
        private readonly IEnumerable<vOgraniczenie> _Ograniczenia;

        /// <summary>
        /// Wydatki powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vWydatek> Wydatki
        {
            get
            {
                return _Wydatki;
            }
        }

        /// <summary>
        /// Planowane wydatki powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki
        {
            get
            {
                return _PlanowaneWydatki;
            }
        }

        /// <summary>
        /// Zlecenia sta³e wydatków powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vZlecenieStaleWydatek> ZleceniaStaleWydatkow
        {
            get
            {
                return _ZleceniaStaleWydatkow;
            }
        }

        /// <summary>
        /// Pozycje historii realizacji zleceñ sta³ych powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalych
        {
            get
            {
                return _HistoriaZlecenStalych;
            }
        }

        /// <summary>
        /// Nadp³aty powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vZlecenieStaleNadplata> Nadplaty
        {
            get
            {
                return _Nadplaty;
            }
        }

        /// <summary>
        /// Ograniczenie powi¹zane z kategori¹.
        /// </summary>
        public IEnumerable<vOgraniczenie> Ograniczenia
        {
            get
            {
                return _Ograniczenia;
            }
        }

        /// <summary>
        /// Parameter order matches the order of the count list. Null arguments are allowed and are
        /// counted as 0.
        /// </summary>
        public DanePowiazaneZKategoriaWydatkow(IEnumerable<vWydatek> wydatki, IEnumerable<vPlanowanyWydatek> planowaneWydatki, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty, IEnumerable<vOgraniczenie> ograniczenia)
        {
            _Wydatki = wydatki;
            _PlanowaneWydatki = planowaneWydatki;
            _ZleceniaStaleWydatkow = zleceniaStaleWydatkow;
            _HistoriaZlecenStalych = historiaZlecenStalych;
            _Ograniczenia = ograniczenia;
            _Nadplaty = nadplaty;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Six positions, in constructor parameter order, with each non-null sequence counted
            // on its own. Example: 10 expenses, 1 planned, null orders, 4 history rows, 0
            // overpayments and 2 limits give [10, 1, 0, 4, 0, 2]. Planned expenses sit second here
            // but last in DanePowiazaneZMiejscemWydatku.
            return new List<int>() { Wydatki == null ? 0 : Wydatki.Count(),
                                     PlanowaneWydatki == null ? 0 : PlanowaneWydatki.Count(),
                                     ZleceniaStaleWydatkow == null ? 0 : ZleceniaStaleWydatkow.Count(),
                                     HistoriaZlecenStalych == null ? 0 : HistoriaZlecenStalych.Count(),
                                     Nadplaty == null ? 0 : Nadplaty.Count(),
                                     Ograniczenia == null ? 0 : Ograniczenia.Count() };
        }

    }
}
