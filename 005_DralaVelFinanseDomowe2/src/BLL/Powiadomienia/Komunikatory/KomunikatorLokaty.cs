/*
 * Selects deposits that asked to be told about their end, using a deferred filter that runs on
 * each enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
    public class KomunikatorLokaty : KomunikatorBaza<vLokata>
    {
        public KomunikatorLokaty(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

        public override IEnumerable<vLokata> ZwrocDaneDoZakomunikowania()
        {
            return _daneKomunikowane.vLokaty.Where(w =>
            {
                if (w.InformujGdyKoniecLokaty)
                {
                    if (w.SzacowanaIloscDniDoKonca.HasValue)
                    {
                        // The bound is inclusive, and negative values for deposits past their end
                        // also pass; an unknown estimate never passes.
                        return w.SzacowanaIloscDniDoKonca.Value <= 7;
                    }
                }
                return false;
            });
        }
    }
}
