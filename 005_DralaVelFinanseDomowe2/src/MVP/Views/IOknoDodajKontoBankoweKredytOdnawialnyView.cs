/*
 * Adds MaksymalnaWartoscDebetu to IOknoDodajKontoBankoweView; the other two bases are already
 * inherited through it.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajKontoBankoweKredytOdnawialnyView : IOknoDodajKontoBankoweView, IOknoDodajOszczednoscView, IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        decimal MaksymalnaWartoscDebetu { get; set; }
        #endregion
    }
}
