/*
 * Forwards all eighteen constructor collections, unchanged and in the order received, to
 * DanePowiazaneZOszczednoscia, and adds no state of its own. Its count list is therefore exactly
 * the base class's list.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZDlugiem : DanePowiazaneZOszczednoscia
   {
      /// <summary>
      /// Each argument reaches the base at the same position. The outgoing and incoming transfer
      /// histories share one type, so swapping them here or in a caller still compiles but puts
      /// each sequence in the other's slot.
      /// </summary>
      public DanePowiazaneZDlugiem(IEnumerable<vWydatek> wydatki, IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyWydatek> planowaneWydatki, IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciamiWychodzace, IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciamiPrzychodzace, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vZlecenieStalePrzelewu> zleceniaStalePrzelewow, IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty, IEnumerable<vHistoriaOperacji> historiaOperacji, IEnumerable<vLokata> lokaty, IEnumerable<vKorekta> korektyOszczednosci, IEnumerable<vWierzytelnosc> wierzytelnosci, IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplatWierzytelnosci, IEnumerable<vHistoriaZlecenStalychWydatkow> zleceniaPomijaneZwiekszajaceDlug, IEnumerable<vOszczednosc> subkonta) : base(wydatki, przychody, planowaneWydatki, planowanePrzychody, przelewyMiedzyOszczednosciamiWychodzace, przelewyMiedzyOszczednosciamiPrzychodzace, zleceniaStaleWydatkow, zleceniaStalePrzychodow, zleceniaStalePrzelewow, historiaZlecenStalych, nadplaty, historiaOperacji, lokaty, korektyOszczednosci, wierzytelnosci, historiaSplatWierzytelnosci, zleceniaPomijaneZwiekszajaceDlug, subkonta)
      {
      }

      /// <summary>
      /// Delegates entirely to the base, so every index in the returned list means what it means in
      /// DanePowiazaneZOszczednoscia.
      /// </summary>
      public override List<int> ilosciWierszyWKolekcjach()
      {
         return base.ilosciWierszyWKolekcjach();
      }
      
   }
}
