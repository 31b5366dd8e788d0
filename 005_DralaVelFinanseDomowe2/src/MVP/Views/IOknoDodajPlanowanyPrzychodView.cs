/*
 * Builds on IDodajPlanowanaPlatnosc with a category tree and a place list for the presenter to
 * fill, the chosen category and place, and a read-only int id for each.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajPlanowanyPrzychodView : IDodajPlanowanaPlatnosc
    {
        #region Właściwości formatki
        KategoriaPrzychodow KategoriaPrzychodow { get; set; }
        int IdKategoriaPrzychodow { get; }
        MiejscePrzychodu MiejscePrzychodu { get; set; }
        int IdMiejscePrzychodu { get; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }
        List<MiejscePrzychodu> DostepneMiejscaPrzychodow { get; set; }
        #endregion
    }
}
