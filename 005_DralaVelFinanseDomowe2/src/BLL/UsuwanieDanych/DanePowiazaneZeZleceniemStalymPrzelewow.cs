/*
 * Holds one collection of vHistoriaPrzelewowOszczednosci rows and reports its row count as a
 * single-entry list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZeZleceniemStalymPrzelewow : _DanePowiazaneZUsuwanaEncja
   {
      private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _HistoriaZlecenStalychPrzelewow;
      public IEnumerable<vHistoriaPrzelewowOszczednosci> HistoriaZlecenStalychPrzelewow { get { return _HistoriaZlecenStalychPrzelewow; } }


      public DanePowiazaneZeZleceniemStalymPrzelewow(IEnumerable<vHistoriaPrzelewowOszczednosci> historiaZlecenStalychPrzelewow)
      {
         // The reference is stored as passed; null is allowed.
         _HistoriaZlecenStalychPrzelewow = historiaZlecenStalychPrzelewow;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         // A new list is built instead of extending a base list, so index 0 is the only entry. A
         // null history gives 0.
         return new List<int>
               {
                  (HistoriaZlecenStalychPrzelewow != null ? HistoriaZlecenStalychPrzelewow.Count() : 0)
               };
      }
   }
}
