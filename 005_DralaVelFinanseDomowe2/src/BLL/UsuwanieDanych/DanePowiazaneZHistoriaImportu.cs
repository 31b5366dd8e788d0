/*
 * Gathers the rows tied to one IdHistoriaImportu across six collections and reports their counts
 * through ilosciWierszyWKolekcjach. The first constructor stores ready-made sequences. The second
 * filters the view's data by that id, then follows standing-order entries in Wydatki and Przychody
 * to their matching HistoriaZlecenStalych rows. The counts come back in property order, which
 * callers pair with the collections.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZHistoriaImportu : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vWydatek> _Wydatki;
        private readonly IEnumerable<vHistoriaZlecenStalychWydatkow> _HistoriaZlecenStalychWydatkow;
        private readonly IEnumerable<vPrzychod> _Przychody;
        private readonly IEnumerable<vHistoriaZlecenStalychPrzychodow> _HistoriaZlecenStalychPrzychodow;
        private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _HistoriaPrzelewowOszczednosci;
        private readonly IEnumerable<vWierzytelnosc> _Wierzytelnosci;

        public IEnumerable<vWydatek> Wydatki { get { return _Wydatki; } }
        public IEnumerable<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalychWydatkow { get { return _HistoriaZlecenStalychWydatkow; } }
        public IEnumerable<vPrzychod> Przychody { get { return _Przychody; } }
        public IEnumerable<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalychPrzychodow { get { return _HistoriaZlecenStalychPrzychodow; } }
        public IEnumerable<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get { return _HistoriaPrzelewowOszczednosci; } }
        public IEnumerable<vWierzytelnosc> Wierzytelnosci { get { return _Wierzytelnosci; } }

        public DanePowiazaneZHistoriaImportu(
            IEnumerable<vWydatek> wydatki
            , IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalychWydatkow
            , IEnumerable<vPrzychod> przychody
            , IEnumerable<vHistoriaZlecenStalychPrzychodow> historiaZlecenStalychPrzychodow
            , IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci
            , IEnumerable<vWierzytelnosc> wierzytelnosci)
        {
            this._Wydatki = wydatki;
            this._HistoriaZlecenStalychWydatkow = historiaZlecenStalychWydatkow;
            this._Przychody = przychody;
            this._HistoriaZlecenStalychPrzychodow = historiaZlecenStalychPrzychodow;
            this._HistoriaPrzelewowOszczednosci = historiaPrzelewowOszczednosci;
            this._Wierzytelnosci = wierzytelnosci;
        }

        /// <summary>
        /// Wydatki, Przychody, HistoriaPrzelewowOszczednosci and Wierzytelnosci stay deferred Where
        /// queries over the view's collections. Every enumeration, including each Count(), filters
        /// them again. Only the two standing-order histories are materialized here.
        /// </summary>
        public DanePowiazaneZHistoriaImportu(IOknoGlowneView dane, int idHistoriaImportu)
        {
            this._Wydatki = dane.vWydatki.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            // Takes rows of type ZlecenieStale that have a linked id; for example, import rows
            // linked to 12 and 15 give id = [12, 15].
            var id = _Wydatki.Where(w => w.TypWydatku == TypWydatku.ZlecenieStale && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();
            // ToList runs this filter immediately, which is required because id is reassigned
            // below for incomes; a deferred query would match the income ids instead. OfType keeps
            // only the expense subtype from the shared history collection.
            this._HistoriaZlecenStalychWydatkow = dane.HistoriaZlecenStalych
                .Where(w => id.Contains(w.IdHistoriaZlecenStalych)).OfType<vHistoriaZlecenStalychWydatkow>().ToList();

            this._Przychody = dane.vPrzychody.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            // Same lookup for incomes, reusing the id variable once the expense query has already
            // been evaluated.
            id = _Przychody.Where(w => w.TypPrzychodu == TypPrzychodu.ZlecenieStale && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();
            this._HistoriaZlecenStalychPrzychodow = dane.HistoriaZlecenStalych
                .Where(w => id.Contains(w.IdHistoriaZlecenStalych)).OfType<vHistoriaZlecenStalychPrzychodow>().ToList();

            this._HistoriaPrzelewowOszczednosci = dane.HistoriaPrzelewowOszczednosci.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            this._Wierzytelnosci = dane.Wierzytelnosci.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
        }

        /// <summary>
        /// Returns counts in a fixed order: Wydatki, HistoriaZlecenStalychWydatkow, Przychody,
        /// HistoriaZlecenStalychPrzychodow, HistoriaPrzelewowOszczednosci, Wierzytelnosci. A null
        /// collection yields 0. For example, 3 expenses, 1 linked history row and 2 Wierzytelnosci
        /// give {3, 1, 0, 0, 0, 2}.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>() { Wydatki != null ? Wydatki.Count() : 0, HistoriaZlecenStalychWydatkow != null ? HistoriaZlecenStalychWydatkow.Count() : 0,
                                Przychody != null ? Przychody.Count() : 0, HistoriaZlecenStalychPrzychodow!=null?HistoriaZlecenStalychPrzychodow.Count() : 0, HistoriaPrzelewowOszczednosci !=null?HistoriaPrzelewowOszczednosci.Count():0, Wierzytelnosci!=null? Wierzytelnosci.Count():0};
        }
    }
}
