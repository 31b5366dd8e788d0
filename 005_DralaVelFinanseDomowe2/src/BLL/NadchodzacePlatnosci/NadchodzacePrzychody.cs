/*
 * Builds the list of upcoming incomes for the current period from planned incomes and from cyclic
 * standing orders, and rebuilds it whenever the displayed income data reports a change. The
 * constructor creates the data source, subscribes to its PropertyChanged and fills the list once.
 * A refresh converts every planned income. It then projects each active standing order forward,
 * one execution at a time, through a local copy of the order history until no further date falls
 * inside the current period. The result is sorted by date and written to NadchodzacePlatnosci as
 * one batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.NadchodzacePlatnosci
{
   public class NadchodzacePrzychody : NadchodzacePlatnosciBaza<vPrzychod>
   {
      #region Pola

      /// <summary>
      /// Source of planned incomes, standing orders and their history. It is created and disposed
      /// by this class, and its change notifications drive each rebuild.
      /// </summary>
      private DaneWyswietlaneWPrzychodach daneWyswietlaneWPrzychodach;

      #endregion Pola

      #region Ctor

      public NadchodzacePrzychody(IOknoGlowneView widok) : base(widok)
      {
         daneWyswietlaneWPrzychodach = new DaneWyswietlaneWPrzychodach(widok, true);
         daneWyswietlaneWPrzychodach.PropertyChanged += DaneWyswietlaneWWydatkach_PropertyChanged;
         odswiezNadchodzacePrzychody();
      }

      #endregion Ctor

      #region Metody

      private void DaneWyswietlaneWWydatkach_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Only this property name triggers a rebuild; notifications for any other property are
         // ignored.
         if (new[] { "DaneWyswietlaneWPrzychodach" }.Contains(e.PropertyName))
         {
            odswiezNadchodzacePrzychody();
         }
      }

      private void odswiezNadchodzacePrzychody()
      {
         // Per-item change events are switched off while the list is cleared and refilled, so
         // bound controls get one reset at the end instead of one notification per entry.
         NadchodzacePlatnosci.RaiseListChangedEvents = false;
         NadchodzacePlatnosci.Clear();

         var nadchodzacePrzychody = new List<vPrzychod>();

         foreach (var planowanyPrzychod in daneWyswietlaneWPrzychodach.PlanowanePrzychody)
         {
            nadchodzacePrzychody.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(planowanyPrzychod, _managerOkresow));
         }

         // A copy, so projected executions added below feed the next-date calculation without
         // changing the source history.
         var historia = new List<vHistoriaZlecenStalych>(daneWyswietlaneWPrzychodach.HistoriaZlecenStalych);
         foreach (var zlecenieStalePrzychody in daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
         {
            // Synthetic ids: an order with id 7 yields 700000 for its first entry, then 700001,
            // 700002 for projected ones. This keeps entries from different orders apart while an
            // order yields fewer than 100000 entries.
            var idPrzychod = zlecenieStalePrzychody.IdZlecenieStale * 100000;
            var przychod = vZlecenieStalePrzychod.KonwertujNavPrzychod(zlecenieStalePrzychody, _managerOkresow, historia);
            przychod.IdPrzychod = idPrzychod;
            przychod.IdEncjaPowiazana = zlecenieStalePrzychody.IdZlecenieStale;
            nadchodzacePrzychody.Add(przychod);

            // Recording this execution makes the next calculation return the date after it.
            historia.Add(new vHistoriaZlecenStalychPrzychodow
                            {
                               IdZlecenieStale = zlecenieStalePrzychody.IdZlecenieStale,
                               DataWykonaniaZlecenia = przychod.DataDodania
                            });

            // Ends only when the next date is null or outside the current period. Each pass adds a
            // history entry, which moves the next computed date forward.
            while (true)
            {
               var dataWykonaniaNastepnegoZlecenia = BazoweZlecenieStale.ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(zlecenieStalePrzychody, historia, _managerOkresow);
               if (dataWykonaniaNastepnegoZlecenia == null)
               {
                  break;
               }
               // Compared by date alone, so a time component on the computed value does not
               // matter.
               if (!przedzialDatAktualnegoOkresu.Contains(dataWykonaniaNastepnegoZlecenia.Value.Date))
               {
                  break;
               }
               // The converted entry's date, period name and period number are overwritten with
               // those of the projected execution.
               przychod = vZlecenieStalePrzychod.KonwertujNavPrzychod(zlecenieStalePrzychody, _managerOkresow, historia);
               przychod.DataDodania = dataWykonaniaNastepnegoZlecenia.Value;
               przychod.NazwaOkresu = _managerOkresow.ZwrocNazweOkresu(przychod.DataDodania.AktualizujCzasNaAktualny());
               przychod.NrOkresuWRoku = _managerOkresow.ZwrocNumerOkresuWRoku(przychod.DataDodania.AktualizujCzasNaAktualny());
               przychod.IdEncjaPowiazana = zlecenieStalePrzychody.IdZlecenieStale;
               przychod.IdPrzychod = ++idPrzychod;
               nadchodzacePrzychody.Add(przychod);

               historia.Add(new vHistoriaZlecenStalychPrzychodow
                               {
                                  IdZlecenieStale = zlecenieStalePrzychody.IdZlecenieStale,
                                  DataWykonaniaZlecenia = przychod.DataDodania
                               });
            }
         }
         // Sorted by DataDodania, so planned and projected entries are interleaved by date.
         NadchodzacePlatnosci.AddRange(nadchodzacePrzychody.OrderBy(w => w.DataDodania), true);

         NadchodzacePlatnosci.RaiseListChangedEvents = true;
         NadchodzacePlatnosci.ResetBindings();
      }

      #endregion Metody

      #region Protected

      /// <summary>
      /// The handler is detached before the source is disposed, and the field is nulled, so a later
      /// call skips this block.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (daneWyswietlaneWPrzychodach != null)
         {
            daneWyswietlaneWPrzychodach.PropertyChanged -= DaneWyswietlaneWWydatkach_PropertyChanged;
            daneWyswietlaneWPrzychodach.Dispose();
            daneWyswietlaneWPrzychodach = null;
         }

         base.Dispose(disposing);
      }

      #endregion Protected
   }
}
