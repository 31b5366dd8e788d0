/*
 * Holds three collections, set once in the constructor: a vHistoriaZlecenStalych history, vWydatek
 * rows and vZlecenieStaleNadplata rows. It reports their row counts as a three-entry list in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZeZleceniemStalymWydatkow : _DanePowiazaneZUsuwanaEncja
   {
      private readonly IEnumerable<vHistoriaZlecenStalych> _HistoriaZlecenStalychWydatkow;
      public IEnumerable<vHistoriaZlecenStalych> HistoriaZlecenStalychWydatkow { get { return _HistoriaZlecenStalychWydatkow; } }
      private readonly IEnumerable<vWydatek> _Wydatki;
      public IEnumerable<vWydatek> Wydatki { get { return _Wydatki; } }
      private readonly IEnumerable<vZlecenieStaleNadplata> _Nadplaty;
      public IEnumerable<vZlecenieStaleNadplata> Nadplaty { get { return _Nadplaty; } }


      /// <summary>
      /// The references are kept as passed; any of them may be null and then counts as zero.
      /// </summary>
      public DanePowiazaneZeZleceniemStalymWydatkow(IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalychWydatkow, IEnumerable<vWydatek> wydatki, IEnumerable<vZlecenieStaleNadplata> nadplaty)
      {
         _HistoriaZlecenStalychWydatkow = historiaZlecenStalychWydatkow;
         _Wydatki = wydatki;
         _Nadplaty = nadplaty;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         // Entries are ordered history, Wydatki, Nadplaty. For example, no history rows, five
         // Wydatki and a null Nadplaty give [0, 5, 0]. Count() enumerates any sequence that is not
         // a materialized collection.
         return new List<int>
               {
                  (HistoriaZlecenStalychWydatkow != null ? HistoriaZlecenStalychWydatkow.Count() : 0),
                  (Wydatki != null ? Wydatki.Count() : 0),
                  (Nadplaty != null ? Nadplaty.Count() : 0)
               };
      }
   }
}
