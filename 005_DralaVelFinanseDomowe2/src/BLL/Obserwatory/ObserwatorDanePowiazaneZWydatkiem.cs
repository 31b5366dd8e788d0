/*
 * Keeps the related data attached to expense entries in step with the main view. It subscribes one
 * handler to the displayed expenses and to eight property and vehicle lists: meter readings,
 * property insurance, renovations, inventory, refuelling, servicing, vehicle insurance and
 * inspections. A change in any of these, while odswiezaj is set, clears related data on every
 * expense in the full list, because expenses' related data can depend on any of them.
 * OdswiezDanePowiazane refills it on demand when the related-data module is attached. Dispose
 * detaches all nine subscriptions.
 */
namespace DralaVel.FinanseDomowe2.BLL.Obserwatory
{
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Linq;
   using DralaVel.FinanseDomowe2.Interfejsy;
   using DralaVel.FinanseDomowe2.MVP.Views;

   public class ObserwatorDanePowiazaneZWydatkiem : ObserwatorDanePowiazaneZPlatnoscia, IDanePowiazaneZWydatkiem
   {
      #region Ctor

      public ObserwatorDanePowiazaneZWydatkiem(IOknoGlowneView widok) : base(widok)
      {
         WydatkiWszystkie = widok.vWydatki;
         WydatkiWyswietlane = widok.WydatkiWyswietlane;
         // All nine lists share this handler, so one rule decides when related data is dropped.
         WydatkiWyswietlane.ListChanged += listChanged;
         NieruchomosciOdczytyLicznikow = widok.NieruchomosciOdczytyLicznikow;
         NieruchomosciOdczytyLicznikow.ListChanged += listChanged;
         NieruchomosciUbezpieczenia = widok.NieruchomosciUbezpieczenia;
         NieruchomosciUbezpieczenia.ListChanged += listChanged;
         NieruchomosciRemonty = widok.NieruchomosciRemonty;
         NieruchomosciRemonty.ListChanged += listChanged;
         NieruchomosciInwentarz = widok.NieruchomosciInwentarz;
         NieruchomosciInwentarz.ListChanged += listChanged;
         PojazdyTankowania = widok.PojazdyTankowania;
         PojazdyTankowania.ListChanged += listChanged;
         PojazdySerwisy = widok.PojazdySerwisy;
         PojazdySerwisy.ListChanged += listChanged;
         PojazdyUbezpieczenia = widok.PojazdyUbezpieczenia;
         PojazdyUbezpieczenia.ListChanged += listChanged;
         PojazdyPrzeglady = widok.PojazdyPrzeglady;
         PojazdyPrzeglady.ListChanged += listChanged;
      }

      #endregion Ctor

      #region Metody

      /// <summary>
      /// Sender and event details are ignored: an add, delete or item edit in any subscribed list
      /// clears data on WydatkiWszystkie as a whole.
      /// </summary>
      protected override void listChanged(object sender, ListChangedEventArgs e)
      {
         if (!odswiezaj)
         {
            return;
         }
         wyczyscDanePowiazaneZWydatkami(WydatkiWszystkie);
      }

      /// <summary>
      /// Null input or a detached module leaves entries untouched; only expenses without related
      /// data are filled, from the view.
      /// </summary>
      public void OdswiezDanePowiazane(IEnumerable<DAL.Encje.vWydatek> wydatki)
      {
         if (wydatki != null && ModulJestZalaczony(ModulWProgramie.DanePowiazane))
         {
            foreach (var wydatek in wydatki.Where(w => !w.SaDanePowiazane))
            {
               wydatek.UstawDanePowiazane(_widok);
            }
         }
      }

      /// <summary>
      /// Entries that already have no related data are skipped.
      /// </summary>
      private void wyczyscDanePowiazaneZWydatkami(IEnumerable<DAL.Encje.vWydatek> wydatkiDoWyczyszczenia)
      {
         if (wydatkiDoWyczyszczenia != null)
         {
            foreach (var wydatek in wydatkiDoWyczyszczenia.Where(w => w.SaDanePowiazane))
            {
               wydatek.WyczyscDanePowiazane();
            }
         }
      }

      #endregion Metody

      #region Properties

      /// <summary>
      /// Read when clearing but not subscribed; changes to it alone do not trigger a clear.
      /// </summary>
      public BindingList<DAL.Encje.vWydatek> WydatkiWszystkie { get; private set; }
      public BindingList<DAL.Encje.vWydatek> WydatkiWyswietlane { get; private set; }

      /// <summary>
      /// These lists are kept so Dispose can detach the handler from the same instances it was
      /// attached to.
      /// </summary>
      public BindingList<DAL.Encje.vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get; private set; }
      public BindingList<DAL.Encje.vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; private set; }
      public BindingList<DAL.Encje.vNieruchomoscRemont> NieruchomosciRemonty { get; private set; }
      public BindingList<DAL.Encje.vNieruchomoscInwentarz> NieruchomosciInwentarz { get; private set; }

      public BindingList<DAL.Encje.vPojazdTankowanie> PojazdyTankowania { get; private set; }
      public BindingList<DAL.Encje.vPojazdSerwis> PojazdySerwisy { get; private set; }
      public BindingList<DAL.Encje.vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; private set; }
      public BindingList<DAL.Encje.vPojazdPrzeglad> PojazdyPrzeglady { get; private set; }

      #endregion Properties

      #region Protected

      /// <summary>
      /// Each handler is removed before its property is nulled. Nulling first would leave the
      /// subscription in place and throw on the removal.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         WydatkiWszystkie = null;
         WydatkiWyswietlane.ListChanged -= listChanged;
         WydatkiWyswietlane = null;

         NieruchomosciOdczytyLicznikow.ListChanged -= listChanged;
         NieruchomosciOdczytyLicznikow = null;
         NieruchomosciUbezpieczenia.ListChanged -= listChanged;
         NieruchomosciUbezpieczenia = null;
         NieruchomosciRemonty.ListChanged -= listChanged;
         NieruchomosciRemonty = null;
         NieruchomosciInwentarz.ListChanged -= listChanged;
         NieruchomosciInwentarz = null;

         PojazdyTankowania.ListChanged -= listChanged;
         PojazdyTankowania = null;
         PojazdySerwisy.ListChanged -= listChanged;
         PojazdySerwisy = null;
         PojazdyUbezpieczenia.ListChanged -= listChanged;
         PojazdyUbezpieczenia = null;
         PojazdyPrzeglady.ListChanged -= listChanged;
         PojazdyPrzeglady = null;

         base.Dispose(disposing);
      }

      #endregion Protected
   }
}
