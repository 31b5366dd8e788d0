/*
 * Adds only OszczednoscNadrzedna, a vOszczednosc, to IOknoDodajOszczednoscView.
 */
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajOszczednoscGotowkaView : IOknoDodajOszczednoscView, IDodajOszczednoscDlog
    {
        #region Formatka
        vOszczednosc OszczednoscNadrzedna { get; set; }
        #endregion
    }
}
