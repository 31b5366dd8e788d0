/*
 * Selects savings entries that allow payment and whose payment block ends within the next seven
 * days, today included, comparing calendar dates only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
    public class KomunikatorOszczednosci : KomunikatorBaza<vOszczednosc>
    {
        public KomunikatorOszczednosci(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane)
        {
        }

        public override IEnumerable<vOszczednosc> ZwrocDaneDoZakomunikowania()
        {
            // Example: if today is the 10th, a block until the 17th gives 7 days and is kept,
            // while the 18th gives 8 and the 9th gives -1, so both are dropped. The query is
            // deferred, so DateTime.Now is read when the result is enumerated.
            return _daneKomunikowane.vOszczednosci.Where(w => w.MozliwoscZaplaty
                                                              && w.MozliwoscZaplatyZablokowanaDo.HasValue
                                                              && ((w.MozliwoscZaplatyZablokowanaDo.Value.Date - DateTime.Now.Date).Days <= 7)
                                                              && ((w.MozliwoscZaplatyZablokowanaDo.Value.Date - DateTime.Now.Date).Days >= 0));
        }
    }
}
