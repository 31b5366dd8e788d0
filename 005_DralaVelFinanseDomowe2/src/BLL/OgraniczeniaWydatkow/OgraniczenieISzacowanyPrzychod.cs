/*
 * Adds an estimated income amount to a spending limit and derives the balance between them. For
 * example, an estimate of 3000 and a limit of 2500 give a Bilans of 500, while a limit above the
 * estimate gives a negative value. The display strings format both amounts as currency in the
 * entity's CultureInfo.
 */
namespace DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow
{
   public class OgraniczenieISzacowanyPrzychod : DAL.Encje.vOgraniczenie
   {
      #region Properties

      private decimal _KwotaSzacowanychPrzychodow;
      public decimal KwotaSzacowanychPrzychodow
      {
         get
         {
            return _KwotaSzacowanychPrzychodow;
         }
         set
         {
            // Notification and the modification mark are raised only when the value actually
            // changes.
            if (_KwotaSzacowanychPrzychodow != value)
            {
               _KwotaSzacowanychPrzychodow = value;
               onPropertyChangedPlusModyfikacja(nameof(KwotaSzacowanychPrzychodow));
            }
         }
      }

      public string KwotaSzacowanychPrzychodowWyswietlana
      {
         get
         {
            return string.Format(CultureInfo, "{0:C}", KwotaSzacowanychPrzychodow);
         }
      }

      public decimal Bilans
      {
         get
         {
            // Recomputed on each read from the backing field and the current limit, so it always
            // reflects both.
            return _KwotaSzacowanychPrzychodow - KwotaOgraniczenia;
         }
      }

      public string BilansWyswietlany
      {
         get
         {
            return string.Format(CultureInfo, "{0:C}", Bilans);
         }
      }

      #endregion Properties
   }
}
