/*
 * Holds the Wydatki and Przychody sequences passed to the constructor and reports their row counts
 * for the base-class count method.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZPlanowanymiPlatnosciami: _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vWydatek> _Wydatki;
        private readonly IEnumerable<vPrzychod> _Przychody;

        public IEnumerable<vWydatek> Wydatki => _Wydatki;
        public IEnumerable<vPrzychod> Przychody => _Przychody;



        public DanePowiazaneZPlanowanymiPlatnosciami(IEnumerable<vWydatek> wydatki , IEnumerable<vPrzychod> przychody)
        {
            this._Wydatki = wydatki;
            this._Przychody = przychody;
        }

        /// <summary>
        /// Returns two counts, Wydatki first and then Przychody. A null sequence counts as 0, so 5
        /// expenses and no incomes give {5, 0}.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>() { Wydatki != null ? Wydatki.Count() : 0, Przychody != null ? Przychody.Count() : 0 };
        }
    }
}
