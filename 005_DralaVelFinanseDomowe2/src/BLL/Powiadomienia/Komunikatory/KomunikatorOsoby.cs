/*
 * Selects people with at least one enabled event inside the next week: birthday, name day, or any
 * of four custom reminders. Each public static predicate checks its own enable flag and day count.
 * It then defers to powiadomOWydarzeniu for the shared 0 to 7 day window, so each check can also
 * be called on a single person.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory
{
   public class KomunikatorOsoby : KomunikatorBaza<Osoba>
   {
      /// <summary>
      /// Upper bound of the reminder window in days; the lower bound is fixed at 0 in
      /// powiadomOWydarzeniu.
      /// </summary>
      private const int PRZYPOMINAJ_X_DNI_PRZED_TERMINEM = 7;

      public KomunikatorOsoby(DaneKomunikowane daneKomunikowane) : base(daneKomunikowane) { }

      public override IEnumerable<Osoba> ZwrocDaneDoZakomunikowania()
      {
         // The OR short-circuits, so a person is returned once as soon as one predicate matches,
         // even when several events are due.
         return _daneKomunikowane.Osoby.Where(w => PowiadomOUrodzinach(w) || PowiadomOImieninach(w) || PokazPowiadomienieDodatkowe1(w) || PokazPowiadomienieDodatkowe2(w) || PokazPowiadomienieDodatkowe3(w) || PokazPowiadomienieDodatkowe4(w));
      }

      /// <summary>
      /// Custom reminder 4 counts only when it is enabled, has non-empty text and has a known day
      /// count; reminders 1 to 3 below follow the same rule with their own fields.
      /// </summary>
      public static bool PokazPowiadomienieDodatkowe4(Osoba osoba)
      {
         if (osoba.PokazujDodatkowePrzypomnienie4 && string.IsNullOrEmpty(osoba.Przypomnienie4Tresc) == false)
         {
            if (osoba.Przypomnienie4IloscDniDoWykonania.HasValue)
               return powiadomOWydarzeniu(osoba.Przypomnienie4IloscDniDoWykonania.Value);
         }

         return false;
      }

      public static bool PokazPowiadomienieDodatkowe3(Osoba osoba)
      {
         if (osoba.PokazujDodatkowePrzypomnienie3 && string.IsNullOrEmpty(osoba.Przypomnienie3Tresc) == false)
         {
            if (osoba.Przypomnienie3IloscDniDoWykonania.HasValue)
               return powiadomOWydarzeniu(osoba.Przypomnienie3IloscDniDoWykonania.Value);
         }

         return false;
      }

      public static bool PokazPowiadomienieDodatkowe2(Osoba osoba)
      {
         if (osoba.PokazujDodatkowePrzypomnienie2 && string.IsNullOrEmpty(osoba.Przypomnienie2Tresc) == false)
         {
            if (osoba.Przypomnienie2IloscDniDoWykonania.HasValue)
               return powiadomOWydarzeniu(osoba.Przypomnienie2IloscDniDoWykonania.Value);
         }

         return false;
      }

      public static bool PokazPowiadomienieDodatkowe1(Osoba osoba)
      {
         if (osoba.PokazujDodatkowePrzypomnienie1 && string.IsNullOrEmpty(osoba.Przypomnienie1Tresc) == false)
         {
            if (osoba.Przypomnienie1IloscDniDoWykonania.HasValue)
               return powiadomOWydarzeniu(osoba.Przypomnienie1IloscDniDoWykonania.Value);
         }

         return false;
      }

      /// <summary>
      /// Name day and birthday checks need only the flag and a known day count; no text is
      /// required.
      /// </summary>
      public static bool PowiadomOImieninach(Osoba osoba)
      {
         if (osoba.PrzypominajOImieninach)
         {
            if (osoba.IloscDniDoImienin.HasValue)
               return powiadomOWydarzeniu(osoba.IloscDniDoImienin.Value);
         }
         return false;
      }

      public static bool PowiadomOUrodzinach(Osoba osoba)
      {
         if (osoba.PrzypominajOUrodzinach)
         {
            if (osoba.IloscDniDoUrodzin.HasValue)
               return powiadomOWydarzeniu(osoba.IloscDniDoUrodzin.Value);
         }
         return false;
      }

      /// <summary>
      /// The window is inclusive: 0 (today) and 7 match, while 8 and any negative value (the event
      /// is already past) do not.
      /// </summary>
      private static bool powiadomOWydarzeniu(int iloscDniDoWydarzenia)
      {
         return (iloscDniDoWydarzenia >= 0 && iloscDniDoWydarzenia <= PRZYPOMINAJ_X_DNI_PRZED_TERMINEM);
      }
   }
}
