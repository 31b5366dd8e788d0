/*
 * Wraps the single sequence of DanePowiazaneZHistoriaOperacji items given to the constructor and
 * reports how many items it holds, for use through the _DanePowiazaneZUsuwanaEncja base type.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZCalaHistoriaOperacji : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<DanePowiazaneZHistoriaOperacji> _DanePowiazaneZHistoriaOperacji;

        public IEnumerable<DanePowiazaneZHistoriaOperacji> DanePowiazaneZHistoriaOperacji { get { return _DanePowiazaneZHistoriaOperacji; } }

        public DanePowiazaneZCalaHistoriaOperacji(IEnumerable<DanePowiazaneZHistoriaOperacji> danePowiazaneZHistoriaOperacji)
        {
            this._DanePowiazaneZHistoriaOperacji = danePowiazaneZHistoriaOperacji;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Returns a one-element list holding the item count. A null sequence counts as 0
            // instead of throwing, so a holder built with null reports {0}.
            return new List<int>() { this.DanePowiazaneZHistoriaOperacji != null ? this.DanePowiazaneZHistoriaOperacji.Count() : 0
            };
        }
    }
}
