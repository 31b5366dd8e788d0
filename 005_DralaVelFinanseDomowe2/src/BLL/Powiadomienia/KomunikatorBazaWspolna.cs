using System;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
   /// <summary>
   /// Common part of every reminder source: the shared data it filters. The data belong to
   /// Powiadomienia, which disposes them; a communicator only lets go of them.
   /// </summary>
   public abstract class KomunikatorBaza : IDisposable
   {
      protected DaneKomunikowane _daneKomunikowane;

      protected KomunikatorBaza(DaneKomunikowane daneKomunikowane)
      {
         _daneKomunikowane = daneKomunikowane;
      }

      public void Dispose()
      {
         _daneKomunikowane = null;
      }
   }
}
