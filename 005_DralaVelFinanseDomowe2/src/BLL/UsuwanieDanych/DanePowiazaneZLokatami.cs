/*
 * Extends DanePowiazaneZLokata with a deposit collection and reports that collection's size after
 * the base counts.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZLokatami : DanePowiazaneZLokata
    {
        private readonly IEnumerable<vLokata> _lokaty;

        public IEnumerable<vLokata> Lokaty
        {
            get
            {
                return _lokaty;
            }
        }

        public DanePowiazaneZLokatami(IEnumerable<vLokata> lokaty)
        {
            _lokaty = lokaty;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // The base returns an empty list, so the result has exactly one element. For example,
            // 4 deposits give [4] and a null collection gives [0].
            List<int> result = base.ilosciWierszyWKolekcjach();
            result.Add(Lokaty == null ? 0 : Lokaty.Count());
            return result;
        }

    }
}
