/*
 * Extends DanePowiazaneZKategoriaWydatkow with one extra KategoriaWydatkow collection. The six
 * other collections go to the base constructor, and this collection's row count is appended after
 * the base counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZGrupaKategoriiWydatkow : DanePowiazaneZKategoriaWydatkow
   {
      private readonly IEnumerable<KategoriaWydatkow> _KategorieWydatkow;
      public IEnumerable<KategoriaWydatkow> KategorieWydatkow { get { return _KategorieWydatkow; } }

      public DanePowiazaneZGrupaKategoriiWydatkow(IEnumerable<vWydatek> wydatki, IEnumerable<vPlanowanyWydatek> planowaneWydatki, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty,
         IEnumerable<vOgraniczenie> ograniczenia,
         IEnumerable<KategoriaWydatkow> kategorieWydatkow) : base(wydatki, planowaneWydatki, zleceniaStaleWydatkow, historiaZlecenStalych, nadplaty, ograniczenia)
      {
         // Keeps the reference as given; null is accepted and reported as zero rows.
         _KategorieWydatkow = kategorieWydatkow;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         var wynik = base.ilosciWierszyWKolekcjach();
         // Sits at the index equal to the base list's length. Count() walks the whole sequence
         // when it is not a materialized collection, so a lazy query runs again on each call.
         wynik.Add(_KategorieWydatkow != null ? _KategorieWydatkow.Count() : 0);
         return wynik;
      }

   }
}
