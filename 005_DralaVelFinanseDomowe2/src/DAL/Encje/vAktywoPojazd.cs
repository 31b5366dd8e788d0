/*
 * Marks vehicle-derived asset view rows by returning TypAktywa.AktywoZPojazdu from the
 * zwrocTypAktywa override.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa widoków [vAktywoPojazd]
    /// </summary>
    public class vAktywoPojazd : vAktywo
    {
        #region Właściwości

        protected override TypAktywa zwrocTypAktywa()
        {
            return TypAktywa.AktywoZPojazdu;
        }

        #endregion
    }
}
