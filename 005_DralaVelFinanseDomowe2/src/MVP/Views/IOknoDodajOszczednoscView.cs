/*
 * Shared base for several forms here, adding a starting decimal amount and three nullable dates to
 * IDodajOszczednoscDlog.
 */
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajOszczednoscView : IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        decimal KwotaPoczatkowa { get; set; }
        /// <summary>
        /// Nullable, so each of these dates can be left unset.
        /// </summary>
        DateTime? MozliwoscZaplatyZablokowanaDo { get; set; }
        DateTime? DataOtwarcia { get; set; }
        DateTime? DataZamkniecia { get; set; }
        #endregion
    }
}
