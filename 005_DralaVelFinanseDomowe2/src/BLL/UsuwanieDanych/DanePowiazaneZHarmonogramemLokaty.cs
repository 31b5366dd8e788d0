/*
 * Holds one vLokata collection and reports its row count as a one-entry list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZHarmonogramemLokaty : _DanePowiazaneZUsuwanaEncja
   {
      private readonly IEnumerable<vLokata> _lokaty;
      public IEnumerable<vLokata> Lokaty { get { return _lokaty; } }


      public DanePowiazaneZHarmonogramemLokaty(IEnumerable<vLokata> lokaty)
      {
         _lokaty = lokaty;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         // Builds a fresh list rather than calling base, so index 0 is the only entry; null counts
         // as 0.
         return new List<int>
               {
                  (Lokaty != null ? Lokaty.Count() : 0)
               };
      }
   }
}
