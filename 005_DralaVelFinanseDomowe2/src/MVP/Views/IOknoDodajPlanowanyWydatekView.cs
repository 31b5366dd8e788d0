/*
 * Builds on IDodajPlanowanaPlatnosc with a category tree and vDlug and place lists for the
 * presenter to fill, plus each chosen item beside a get-only id.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajPlanowanyWydatekView : IDodajPlanowanaPlatnosc
    {
        #region Właściwości formatki
        KategoriaWydatkow KategoriaWydatkow { get; set; }
        int IdKategoriaWydatkow { get; }
        vDlug DlugSplacany { get; set; }
        /// <summary>
        /// IdDlugSplacany and IdMiejsceWydatku are nullable, unlike IdKategoriaWydatkow, so only
        /// the category always carries an id.
        /// </summary>
        int? IdDlugSplacany { get; }
        MiejsceWydatku MiejsceWydatku { get; set; }
        int? IdMiejsceWydatku { get; }
        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
        List<vDlug> DostepneDlugi { get; set; }
        List<MiejsceWydatku> DostepneMiejscaWydatkow { get; set; }
        #endregion
    }
}
