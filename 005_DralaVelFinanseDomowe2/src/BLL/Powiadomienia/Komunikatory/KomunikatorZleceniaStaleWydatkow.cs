/*
 * Selects the expense standing orders to notify about, keeping those for which the inherited
 * jestZleceniemDoWykonania returns true.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
    public class KomunikatorZleceniaStaleWydatkow : KomunikatorBaza<vZlecenieStaleWydatek>
    {
        public KomunikatorZleceniaStaleWydatkow(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane)
        {
        }

        public override IEnumerable<vZlecenieStaleWydatek> ZwrocDaneDoZakomunikowania()
        {
            // The filter is deferred and is evaluated only when the caller enumerates the result.
            return _daneKomunikowane.vZleceniaStaleWydatkow.Where(w => jestZleceniemDoWykonania(w));
        }
    }
}
