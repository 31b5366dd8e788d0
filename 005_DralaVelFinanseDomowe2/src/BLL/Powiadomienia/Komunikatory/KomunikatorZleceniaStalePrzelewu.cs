/*
 * Returns standing transfer orders that jestZleceniemDoWykonania marks as due: cyclic, active,
 * with a day count at or below zero, and within their end date or repetition limit.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorZleceniaStalePrzelewu : KomunikatorBaza<vZlecenieStalePrzelewu>
   {
      public KomunikatorZleceniaStalePrzelewu(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<vZlecenieStalePrzelewu> ZwrocDaneDoZakomunikowania()
      {
         return _daneKomunikowane.vZleceniaStalePrzelewow.Where(w => jestZleceniemDoWykonania(w));
      }
   }
}
