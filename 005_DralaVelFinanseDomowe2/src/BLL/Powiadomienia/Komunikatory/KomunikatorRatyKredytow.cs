/*
 * For each credit whose schedule still has unpaid installments, takes the earliest unpaid one by
 * Termin. It reports that installment when it is due within seven days or is overdue.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorRatyKredytow : KomunikatorBaza<RataKredytu>
   {
      public KomunikatorRatyKredytow(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<RataKredytu> ZwrocDaneDoZakomunikowania()
      {
         // Keeps only savings entries of the credit subtype that have a schedule with at least one
         // unpaid installment.
         var kredyty = _daneKomunikowane.vOszczednosci.OfType<vOszczednoscKredyt>()
                       .Where(w => w.Harmonogram != null && w.Harmonogram.Any(a => a.Splacona == false)).ToList();

         var harmonogramy = new List<RataKredytu>();
         foreach (var kredyt in kredyty)
         {
            var raty = kredyt.Harmonogram.Where(w => w.Splacona == false).OrderBy(o => o.Termin).FirstOrDefault();
            if (raty != null && raty.IloscDniDoSplaty <= 7)
            {
               // Sets Kredyt on the installment object inside the credit's schedule, so whoever
               // shows the notice can reach its credit.
               raty.Kredyt = kredyt;
               harmonogramy.Add(raty);
            }
         }

         return harmonogramy;
      }
   }
}
