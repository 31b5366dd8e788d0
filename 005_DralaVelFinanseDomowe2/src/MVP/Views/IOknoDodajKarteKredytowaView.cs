/*
 * Extends IDodajOszczednoscDlog with a list of vDlug entries, two separate decimals LimitKredytowy
 * and PozostaloDoWykorzystania, and Pozyczkodawca.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajKarteKredytowaView : IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        List<vDlug> DostepneDlugi { get; set; }
        decimal LimitKredytowy { get; set; }
        decimal PozostaloDoWykorzystania { get; set; }
        string Pozyczkodawca { get; set; }
        #endregion
    }
}
