/*
 * Rebuilds a date-ordered list of upcoming expenses whenever the shared expense data it watches
 * reports a change. Each planned expense becomes one entry. Each cyclic standing order with a
 * known next date becomes one entry for that next date, plus further entries for every later
 * occurrence that still falls inside przedzialDatAktualnegoOkresu. The result replaces the
 * contents of NadchodzacePlatnosci in one step, and Dispose unhooks the data source and disposes
 * it.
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
   /// <summary>
   /// Builds the date-ordered list of upcoming expenses from planned entries and recurring standing
   /// orders of the current period.
   /// </summary>
   public class NadchodzaceWydatki : NadchodzacePlatnosciBaza<vWydatek>
   {
      #region Pola

      /// <summary>
      /// Owned by this instance: it is created in the constructor, and Dispose unsubscribes from
      /// it, disposes it and sets it to null.
      /// </summary>
      private DaneWyswietlaneWWydatkach daneWyswietlaneWWydatkach;

      #endregion Pola

      #region Ctor

      public NadchodzaceWydatki(IOknoGlowneView widok) : base(widok)
      {
         daneWyswietlaneWWydatkach = new DaneWyswietlaneWWydatkach(widok, true);
         daneWyswietlaneWWydatkach.PropertyChanged += DaneWyswietlaneWWydatkach_PropertyChanged;
         // The list is filled as soon as the object is built, before any change event has arrived.
         odswiezNadchodzaceWydatki();
      }

      #endregion Ctor

      #region Metody

      private void DaneWyswietlaneWWydatkach_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Other property names are ignored, so only this one name triggers a rebuild.
         if (new[] { "DaneWyswietlaneWWydatkach" }.Contains(e.PropertyName))
         {
            odswiezNadchodzaceWydatki();
         }
      }

      private void odswiezNadchodzaceWydatki()
      {
         // Notifications stay off while the list is cleared and filled, so bound controls get a
         // single reset at the end instead of one event per item.
         NadchodzacePlatnosci.RaiseListChangedEvents = false;
         NadchodzacePlatnosci.Clear();

         var nadchodzaceWydatki = new List<vWydatek>();

         foreach (var planowanyWydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki)
         {
            nadchodzaceWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(planowanyWydatek, _managerOkresow));
         }

         // The history is copied into a new list, so the occurrences added below feed only this
         // calculation and never reach the data source.
         var historia = new List<vHistoriaZlecenStalych>(daneWyswietlaneWWydatkach.HistoriaZlecenStalych);
         foreach (var zlecenieStaleWydatki in daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
         {
            // Generated entries get synthetic ids: standing order 7 yields 700000 for its first
            // occurrence, then 700001, 700002 and so on.
            var idWydatek = zlecenieStaleWydatki.IdZlecenieStale * 100000;
            var wydatek = vZlecenieStaleWydatek.KonwertujNavWydatek(zlecenieStaleWydatki, _managerOkresow, historia);
            wydatek.IdWydatek = idWydatek;
            wydatek.IdEncjaPowiazana = zlecenieStaleWydatki.IdZlecenieStale;
            nadchodzaceWydatki.Add(wydatek);

            // Each occurrence is added to the history copy, so the next call to
            // ObliczDateWykonaniaNastepnegoZlecenieTegoTypu is given it as already executed.
            historia.Add(new vHistoriaZlecenStalychWydatkow
                            {
                               IdZlecenieStale = zlecenieStaleWydatki.IdZlecenieStale,
                               DataWykonaniaZlecenia = wydatek.DataDodania
                            });

            while (true)
            {
               var dataWykonaniaNastepnegoZlecenia = BazoweZlecenieStale.ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(zlecenieStaleWydatki, historia, _managerOkresow);
               if (dataWykonaniaNastepnegoZlecenia == null)
               {
                  break;
               }
               // Occurrences are generated only while their date lies inside the current period's
               // date range.
               if (!przedzialDatAktualnegoOkresu.Contains(dataWykonaniaNastepnegoZlecenia.Value.Date))
               {
                  break;
               }
               wydatek = vZlecenieStaleWydatek.KonwertujNavWydatek(zlecenieStaleWydatki, _managerOkresow, historia);
               wydatek.DataDodania = dataWykonaniaNastepnegoZlecenia.Value;
               // The period name and number are taken from the occurrence's own date, not from the
               // first occurrence's date.
               wydatek.NazwaOkresu = _managerOkresow.ZwrocNazweOkresu(wydatek.DataDodania.AktualizujCzasNaAktualny());
               wydatek.NrOkresuWRoku = _managerOkresow.ZwrocNumerOkresuWRoku(wydatek.DataDodania.AktualizujCzasNaAktualny());
               wydatek.IdEncjaPowiazana = zlecenieStaleWydatki.IdZlecenieStale;
               wydatek.IdWydatek = ++idWydatek;
               nadchodzaceWydatki.Add(wydatek);

               historia.Add(new vHistoriaZlecenStalychWydatkow
                               {
                                  IdZlecenieStale = zlecenieStaleWydatki.IdZlecenieStale,
                                  DataWykonaniaZlecenia = wydatek.DataDodania
                               });
            }
         }
         // Sorted so planned and recurring expenses interleave by date.
         NadchodzacePlatnosci.AddRange(nadchodzaceWydatki.OrderBy(w => w.DataDodania), true);

         NadchodzacePlatnosci.RaiseListChangedEvents = true;
         NadchodzacePlatnosci.ResetBindings();
      }

      #endregion Metody

      #region Protected

      /// <summary>
      /// The null check lets Dispose run more than once without touching the data source again.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (daneWyswietlaneWWydatkach != null)
         {
            daneWyswietlaneWWydatkach.PropertyChanged -= DaneWyswietlaneWWydatkach_PropertyChanged;
            daneWyswietlaneWWydatkach.Dispose();
            daneWyswietlaneWWydatkach = null;
         }

         base.Dispose(disposing);
      }

      #endregion Protected
   }
}
