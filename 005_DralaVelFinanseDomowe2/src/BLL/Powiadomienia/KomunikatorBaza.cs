/*
 * Base for the notifiers below. Each subclass filters one entity type out of the shared
 * DaneKomunikowane snapshot that its constructor hands to the base class. The explicit
 * IKomunikator implementation returns that typed result as plain Encja items, so callers can treat
 * all notifiers alike. Two protected predicates hold the shared due rules: one for standing orders
 * and one for planned payments.
 */
using System;
using System.Collections.Generic;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
   public abstract class KomunikatorBaza<TEncja> : KomunikatorBaza, IKomunikator where TEncja : Encja
   {
      public abstract IEnumerable<TEncja> ZwrocDaneDoZakomunikowania();

      public KomunikatorBaza(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      protected bool jestZleceniemDoWykonania(BazoweZlecenieStale zlecenie)
      {
         if (zlecenie == null)
            return false;

         // An order is due only if it is cyclic, active and has a known day count of zero or less,
         // meaning today or overdue; for example, -2 passes and 1 does not.
         var przypominajOPlatnosciach = zlecenie.ZlecenieWykonywaneCyklicznie && zlecenie.Aktywne && zlecenie.IloscDniDoWykonania != null &&
                                        zlecenie.IloscDniDoWykonania <= 0;

         switch (zlecenie.KoniecZleceniaStalego)
         {
            case KoniecZleceniaStalego.Nieskonczonosc:
               przypominajOPlatnosciach = przypominajOPlatnosciach;
               break;
            case KoniecZleceniaStalego.DataKoncowa:
               // A missing end date counts as no limit; otherwise the end date must be today or
               // later.
               przypominajOPlatnosciach = przypominajOPlatnosciach && (zlecenie.DataZakonczenia.HasValue ? zlecenie.DataZakonczenia.Value.Date >= DateTime.Now.Date : true);
               break;
            case KoniecZleceniaStalego.IloscPowtorzen:
               przypominajOPlatnosciach = przypominajOPlatnosciach && zlecenie.IloscWykonan < zlecenie.LiczbaPowtorzenZleceniaStalego &&
                                     zlecenie.LiczbaPowtorzenZleceniaStalego != null;
               break;
         }

         return przypominajOPlatnosciach;
      }

      protected bool jestPlanowanaPlatnosciaDoWykonania(BazowaPlanowanaPlatnosc planowanaPlatnosc)
      {
         // Matches from one day before the planned moment onward, overdue payments included; for
         // example, a payment planned for the 10th at 00:00 matches from the 9th at 00:00.
         if (planowanaPlatnosc.PrzypominajOPlatnosci && !planowanaPlatnosc.Wykonany)
            return planowanaPlatnosc.PlanowanaDataWykonania.AddDays(-1) < DateTime.Now;

         return false;
      }

      IEnumerable<Encja> IKomunikator.ZwrocDaneDoZakomunikowania()
      {
         return ZwrocDaneDoZakomunikowania();
      }
   }
}
