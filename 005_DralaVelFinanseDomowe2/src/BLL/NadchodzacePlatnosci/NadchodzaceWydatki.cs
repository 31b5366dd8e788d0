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
   /// orders of the current period, as NadchodzacePrzychody does for incomes.
   /// </summary>
   public class NadchodzaceWydatki : NadchodzacePlatnosciBaza<vWydatek>
   {
      #region Pola

      private DaneWyswietlaneWWydatkach daneWyswietlaneWWydatkach;

      #endregion Pola

      #region Ctor

      public NadchodzaceWydatki(IOknoGlowneView widok) : base(widok)
      {
         daneWyswietlaneWWydatkach = new DaneWyswietlaneWWydatkach(widok, true);
         daneWyswietlaneWWydatkach.PropertyChanged += DaneWyswietlaneWWydatkach_PropertyChanged;
         odswiezNadchodzaceWydatki();
      }

      #endregion Ctor

      #region Metody

      private void DaneWyswietlaneWWydatkach_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         if (new[] { "DaneWyswietlaneWWydatkach" }.Contains(e.PropertyName))
         {
            odswiezNadchodzaceWydatki();
         }
      }

      private void odswiezNadchodzaceWydatki()
      {
         NadchodzacePlatnosci.RaiseListChangedEvents = false;
         NadchodzacePlatnosci.Clear();

         var nadchodzaceWydatki = new List<vWydatek>();

         foreach (var planowanyWydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki)
         {
            nadchodzaceWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(planowanyWydatek, _managerOkresow));
         }

         var historia = new List<vHistoriaZlecenStalych>(daneWyswietlaneWWydatkach.HistoriaZlecenStalych);
         foreach (var zlecenieStaleWydatki in daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
         {
            var idWydatek = zlecenieStaleWydatki.IdZlecenieStale * 100000;
            var wydatek = vZlecenieStaleWydatek.KonwertujNavWydatek(zlecenieStaleWydatki, _managerOkresow, historia);
            wydatek.IdWydatek = idWydatek;
            wydatek.IdEncjaPowiazana = zlecenieStaleWydatki.IdZlecenieStale;
            nadchodzaceWydatki.Add(wydatek);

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
               if (!przedzialDatAktualnegoOkresu.Contains(dataWykonaniaNastepnegoZlecenia.Value.Date))
               {
                  break;
               }
               wydatek = vZlecenieStaleWydatek.KonwertujNavWydatek(zlecenieStaleWydatki, _managerOkresow, historia);
               wydatek.DataDodania = dataWykonaniaNastepnegoZlecenia.Value;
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
         NadchodzacePlatnosci.AddRange(nadchodzaceWydatki.OrderBy(w => w.DataDodania), true);

         NadchodzacePlatnosci.RaiseListChangedEvents = true;
         NadchodzacePlatnosci.ResetBindings();
      }

      #endregion Metody

      #region Protected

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
