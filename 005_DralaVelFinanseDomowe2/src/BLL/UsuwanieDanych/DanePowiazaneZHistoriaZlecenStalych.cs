/*
 * Holds the expenses and incomes tied to a standing-order history entry that is being deleted, and
 * reports how many of each there are.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{

    public class DanePowiazaneZHistoriaZlecenStalych : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vWydatek> _Wydatki;
        private readonly IEnumerable<vPrzychod> _Przychody;

        public IEnumerable<vWydatek> Wydatki
        {
            get
            {
                return _Wydatki;
            }
        }

        public IEnumerable<vPrzychod> Przychody
        {
            get
            {
                return _Przychody;
            }
        }

        public DanePowiazaneZHistoriaZlecenStalych(IEnumerable<vWydatek> wydatki, IEnumerable<vPrzychod> przychody)
        {
            _Wydatki = wydatki;
            _Przychody = przychody;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Always two elements, expenses first and incomes second, with a null collection
            // counted as 0. Example: 2 expenses and a null income collection give [2, 0].
            return new List<int>() { Wydatki == null ? 0 : Wydatki.Count(), Przychody == null ? 0 : Przychody.Count() };
        }

    }

}
