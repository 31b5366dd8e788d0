/*
 * Extends DanePowiazaneZKategoriaPrzychodow with one extra KategoriaPrzychodow collection. Its row
 * count is appended as the last entry of the base count list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZGrupaKategoriiPrzychodow : DanePowiazaneZKategoriaPrzychodow
   {
      private readonly IEnumerable<KategoriaPrzychodow> _KategoriePrzychodow;
      public IEnumerable<KategoriaPrzychodow> KategoriePrzychodow { get { return _KategoriePrzychodow; } }


      public DanePowiazaneZGrupaKategoriiPrzychodow(IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vHistoriaZlecenStalychPrzychodow> historiaZlecenStalych, IEnumerable<KategoriaPrzychodow> kategoriePrzychodow) : base(przychody, planowanePrzychody, zleceniaStalePrzychodow, historiaZlecenStalych)
      {
         // Keeps the reference as given; null is accepted and later reported as zero rows.
         _KategoriePrzychodow = kategoriePrzychodow;
      }

      public override List<int> ilosciWierszyWKolekcjach()
      {
         var wynik = base.ilosciWierszyWKolekcjach();
         // The entry is appended after the base entries, so its index equals the base list's
         // length. A null collection and an empty one both give 0.
         wynik.Add( _KategoriePrzychodow != null ? _KategoriePrzychodow.Count() : 0);
         return wynik;
      }

   }
}
