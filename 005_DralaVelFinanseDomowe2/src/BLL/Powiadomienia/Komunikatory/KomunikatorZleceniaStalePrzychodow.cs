/*
 * Selects the income standing orders to notify about, keeping those for which the inherited
 * jestZleceniemDoWykonania returns true.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
    public class KomunikatorZleceniaStalePrzychodow : KomunikatorBaza<vZlecenieStalePrzychod>
    {
        public KomunikatorZleceniaStalePrzychodow(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane)
        {
        }

        public override IEnumerable<vZlecenieStalePrzychod> ZwrocDaneDoZakomunikowania()
        {
            // The result is lazy, so the filter runs only when the caller enumerates it.
            return _daneKomunikowane.vZleceniaStalePrzychodow.Where(w => jestZleceniemDoWykonania(w));
        }
    }
}
