/*
 * Holds a vHistoriaZlecenStalych collection and a vPrzychod collection, both set once in the
 * constructor. It reports their row counts as a two-entry list, with the history first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZeZleceniemStalymPrzychodow : _DanePowiazaneZUsuwanaEncja
   {
      private readonly IEnumerable<vHistoriaZlecenStalych> _HistoriaZlecenStalychPrzychodow;
      public IEnumerable<vHistoriaZlecenStalych> HistoriaZlecenStalychPrzychodow { get { return _HistoriaZlecenStalychPrzychodow; } }
      private readonly IEnumerable<vPrzychod> _Przychody;
      public IEnumerable<vPrzychod> Przychody { get { return _Przychody; } }


      public DanePowiazaneZeZleceniemStalymPrzychodow(IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalychPrzychodow, IEnumerable<vPrzychod> przychody)
      {
         // Both references are stored as passed; either may be null.
         _HistoriaZlecenStalychPrzychodow = historiaZlecenStalychPrzychodow;
         _Przychody = przychody;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         // Index 0 is the history count and index 1 the Przychody count. For example, three
         // history rows and a null Przychody give [3, 0].
         return new List<int>
               {
                  (HistoriaZlecenStalychPrzychodow != null ? HistoriaZlecenStalychPrzychodow.Count() : 0),
                  (Przychody != null ? Przychody.Count() : 0)
               };
      }
   }
}
