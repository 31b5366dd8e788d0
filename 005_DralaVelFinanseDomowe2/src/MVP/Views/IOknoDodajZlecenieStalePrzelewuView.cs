/*
 * Combines IDodajZlecenieStale and IDodajPlanowanaPlatnosc and adds a target vOszczednosc with two
 * get-only int ids, a decimal Mnoznik and three bool flags for showing or enabling controls.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajZlecenieStalePrzelewuView : IDodajZlecenieStale, IDodajPlanowanaPlatnosc
    {
        #region Właściwości formatki
        List<vOszczednosc> DostepneOszczednosciNa { get; set; }
        vOszczednosc OszczednoscNa { get; set; }
        int IdOszczednoscNa { get; }
        int IdWalutaNa { get; }
        decimal Mnoznik { get; set; }
        bool KontrolkaZOsobamiWidoczna { get; set; }
        bool KontrolkaZPrzelicznikiemWalutWidoczna { get; set; }
        bool KontrolkaZPrzelicznikiemWalutAktywna { get; set; }
        #endregion
    }
}
