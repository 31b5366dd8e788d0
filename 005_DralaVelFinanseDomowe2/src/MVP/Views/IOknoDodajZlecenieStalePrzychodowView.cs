/*
 * Combines IDodajZlecenieStale and IDodajPlanowanaPlatnosc with a category tree, a place list, and
 * the chosen category and place.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajZlecenieStalePrzychodowView : IDodajZlecenieStale, IDodajPlanowanaPlatnosc
    {
        #region Właściwości formatki
        KategoriaPrzychodow KategoriaPrzychodow { get; set; }
        int IdKategoriaPrzychodow { get; }
        MiejscePrzychodu MiejscePrzychodu { get; set; }
        /// <summary>
        /// Nullable here, unlike IdMiejscePrzychodu on IOknoDodajPlanowanyPrzychodView, so this id
        /// may be absent.
        /// </summary>
        int? IdMiejscePrzychodu { get; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }
        List<MiejscePrzychodu> DostepneMiejscaPrzychodow { get; set; }
        #endregion
    }
}
