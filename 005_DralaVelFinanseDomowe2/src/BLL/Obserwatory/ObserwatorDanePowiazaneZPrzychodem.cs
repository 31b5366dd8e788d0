/*
 * Keeps the related data attached to income entries in step with the main view. Whenever the
 * displayed income list changes and odswiezaj is set, related data is cleared on every income in
 * the full list. OdswiezDanePowiazane refills it on demand for the given incomes when the
 * related-data module is attached. Both passes skip entries already in the target state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Obserwatory
{
   public class ObserwatorDanePowiazaneZPrzychodem : ObserwatorDanePowiazaneZPlatnoscia, IDanePowiazaneZPrzychodem
   {
      #region Ctor

      public ObserwatorDanePowiazaneZPrzychodem(IOknoGlowneView widok) : base(widok)
      {
         PrzychodyWszystkie = widok.vPrzychody;
         PrzychodyWyswietlane = widok.PrzychodyWyswietlane;
         PrzychodyWyswietlane.ListChanged += listChanged;
      }

      #endregion Ctor

      #region Metody

      /// <summary>
      /// Clears across PrzychodyWszystkie, not only the displayed list, so any change forces
      /// related data to be set again later.
      /// </summary>
      protected override void listChanged(object sender, ListChangedEventArgs e)
      {
         if (!odswiezaj)
         {
            return;
         }
         wyczyscDanePowiazaneZPrzychodami(PrzychodyWszystkie);
      }

      /// <summary>
      /// Does nothing for null input or when the module is off; only entries without related data
      /// are filled, using the view.
      /// </summary>
      public void OdswiezDanePowiazane(IEnumerable<DAL.Encje.vPrzychod> przychody)
      {
         if (przychody != null && ModulJestZalaczony(ModulWProgramie.DanePowiazane))
         {
            foreach (var przychod in przychody.Where(w => !w.SaDanePowiazane))
            {
               przychod.UstawDanePowiazane(_widok);
            }
         }
      }

      private void wyczyscDanePowiazaneZPrzychodami(IEnumerable<DAL.Encje.vPrzychod> przychodyDoWyczyszczenia)
      {
         if (przychodyDoWyczyszczenia != null)
         {
            foreach (var przychod in przychodyDoWyczyszczenia.Where(w => w.SaDanePowiazane))
            {
               przychod.WyczyscDanePowiazane();
            }
         }
      }

      #endregion Metody

      #region Properties

      public BindingList<DAL.Encje.vPrzychod> PrzychodyWszystkie { get; private set; }
      public BindingList<DAL.Encje.vPrzychod> PrzychodyWyswietlane { get; private set; }

      #endregion Properties

      #region Protected

      protected override void Dispose(bool disposing)
      {
         PrzychodyWszystkie = null;
         // The handler is removed before the reference is dropped; the list comes from the view,
         // and unsubscribing stops it from calling this observer.
         PrzychodyWyswietlane.ListChanged -= listChanged;
         PrzychodyWyswietlane = null;

         base.Dispose(disposing);
      }

      #endregion Protected
   }
}
