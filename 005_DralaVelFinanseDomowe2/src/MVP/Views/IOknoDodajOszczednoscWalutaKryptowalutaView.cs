/*
 * Adds a second currency, its read-only int id and KursWymiany to IOknoDodajOszczednoscView;
 * KursWymiany has no bounds set here.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajOszczednoscWalutaKryptowalutaView : IOknoDodajOszczednoscView, IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        Waluta Waluta2 { get; set; }
        int IdWaluta2 { get; }
        decimal KursWymiany { get; set; }
        #endregion
    }
}
