/*
 * Extends IDodajPlatnosc: the presenter fills the category, vDlug and place sources and reads back
 * the chosen ones. Links to other records travel as lists of int ids.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajWydatekView : IDodajPlatnosc
    {
        #region Właściwości formatki
        KategoriaWydatkow KategoriaWydatkow { get; set; }
        int IdKategoriaWydatkow { get; }
        /// <summary>
        /// Nullable ids, unlike IdKategoriaWydatkow, so a repaid vDlug and a place are optional.
        /// </summary>
        vDlug DlugSplacany { get; set; }
        int? IdDlugSplacany { get; }
        MiejsceWydatku MiejsceWydatku { get; set; }
        int? IdMiejsceWydatku { get; }
        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
        List<vDlug> DostepneDlugi { get; set; }
        /// <summary>
        /// Declared as IList rather than List, so an implementer can back these with any list type.
        /// </summary>
        System.Collections.Generic.IList<MiejsceWydatku> DostepneMiejscaWydatkow { get; set; }
        System.Collections.Generic.IList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        System.Collections.Generic.IList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
        #endregion

        #region Właściwości używane do obsługi Powiązań (walut, nieruchomości, itp)
        /// <summary>
        /// Each linked record kind pairs a set-only list of view rows with a read-write
        /// List&lt;int&gt; of linked ids; OsobyPowiazaneZWydatkiem has no source list here.
        /// </summary>
        List<vNieruchomosc> Nieruchomosci { set; }
        List<int> NieruchomosciPowiazaneZWydatkiem { get; set; }
        List<vParagon> Paragony { set; }
        List<int> ParagonyPowiazaneZWydatkiem { get; set; }
        List<int> OsobyPowiazaneZWydatkiem { get; set; }
        List<vPojazd> Pojazdy { set; }
        List<int> PojazdyPowiazaneZWydatkiem { get; set; }
        #endregion
        #region Właściwości używane do obsługi Wiele wydatków
        /// <summary>
        /// Get-only, so only the form sets it and the presenter just reads it.
        /// </summary>
        bool DodajKolejnyWydatek { get; }
        #endregion
    }
}
