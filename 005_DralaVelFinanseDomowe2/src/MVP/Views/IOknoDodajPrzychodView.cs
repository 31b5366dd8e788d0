/*
 * Extends IDodajPlatnosc: the presenter fills the category and place sources and reads back the
 * chosen ones. Links to other records travel as lists of int ids.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajPrzychodView : IDodajPlatnosc
    {
        #region Właściwości formatki
        KategoriaPrzychodow KategoriaPrzychodow { get; set; }
        int IdKategoriaPrzychodow { get; }
        MiejscePrzychodu MiejscePrzychodu { get; set; }
        int IdMiejscePrzychodu { get; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }
        /// <summary>
        /// Declared as IList rather than List, so an implementer can back these with any list type.
        /// </summary>
        System.Collections.Generic.IList<MiejscePrzychodu> DostepneMiejscaPrzychodow { get; set; }
        System.Collections.Generic.IList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }
        System.Collections.Generic.IList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; set; }
        #endregion

        #region Właściwości używane do obsługi Powiązań (walut, nieruchomiści, itp)
        /// <summary>
        /// Each linked record kind pairs a set-only list of view rows with a read-write
        /// List&lt;int&gt; of linked ids; OsobyPowiazaneZPrzychodem has no source list here.
        /// </summary>
        List<vNieruchomosc> Nieruchomosci { set; }
        List<int> NieruchomosciPowiazaneZPrzychodem { get; set; }
        List<vParagon> Paragony { set; }
        List<int> ParagonyPowiazaneZPrzychodem { get; set; }
        List<vPojazd> Pojazdy { set; }
        List<int> PojazdyPowiazaneZPrzychodem { get; set; }
        List<int> OsobyPowiazaneZPrzychodem { get; set; }
        #endregion
        #region Właściwości używane do obsługi Wiele przychodów
        /// <summary>
        /// Get-only, so only the form sets it and the presenter just reads it.
        /// </summary>
        bool DodajKolejnyPrzychod { get; }
        #endregion
    }
}
