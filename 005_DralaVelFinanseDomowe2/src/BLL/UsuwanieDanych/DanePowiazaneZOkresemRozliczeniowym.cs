/*
 * Holds the limits and estimated incomes tied to a settlement period that is being deleted, and
 * reports the size of each.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZOkresemRozliczeniowym : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vOgraniczenie> _OgraniczeniaWydatkow;
        private readonly IEnumerable<vSzacowanyPrzychod> _SzacowanePrzychody;

        public IEnumerable<vOgraniczenie> OgraniczeniaWydatkow
        {
            get
            {
                return _OgraniczeniaWydatkow;
            }
        }

        public IEnumerable<vSzacowanyPrzychod> SzacowanePrzychody
        {
            get
            {
                return _SzacowanePrzychody;
            }
        }

        /// <summary>
        /// The ograniczenia argument is stored as OgraniczeniaWydatkow. Either argument may be
        /// null.
        /// </summary>
        public DanePowiazaneZOkresemRozliczeniowym(IEnumerable<vOgraniczenie> ograniczenia, IEnumerable<vSzacowanyPrzychod> szacowanePrzychody)
        {
            _OgraniczeniaWydatkow = ograniczenia;
            _SzacowanePrzychody = szacowanePrzychody;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Two elements, limits then estimated incomes, with null counted as 0. Example: 3
            // limits and 5 estimated incomes give [3, 5].
            return new List<int>() { this.OgraniczeniaWydatkow == null ? 0 : this.OgraniczeniaWydatkow.Count(),
                                     this.SzacowanePrzychody == null ? 0 : this.SzacowanePrzychody.Count()  };
        }

    }

}
