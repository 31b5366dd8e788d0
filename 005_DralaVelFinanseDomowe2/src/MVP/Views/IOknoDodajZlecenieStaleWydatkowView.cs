/*
 * Declares what a window for adding a standing expense order exposes: a category, a repaid debt
 * and a place, each also as an id. It also carries their candidate lists and the overpayment rows,
 * on top of the inherited payment and plan contracts.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajZlecenieStaleWydatkowView : IDodajZlecenieStale, IDodajPlanowanaPlatnosc, IDodajPlatnosc, IView, INotifyPropertyChanged
    {
        KategoriaWydatkow KategoriaWydatkow { get; set; }
        /// <summary>
        /// Typed int rather than int?, so unlike the debt and place ids it has no null value for an
        /// absent choice.
        /// </summary>
        int IdKategoriaWydatkow { get;  }

        vDlug DlugSplacany { get; set; }
        int? IdDlugSplacany { get; }

        MiejsceWydatku MiejsceWydatku { get; set; }
        int? IdMiejsceWydatku { get; }

        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
        List<vDlug> DostepneDlugi { get; set; }
        List<MiejsceWydatku> DostepneMiejscaWydatkow { get; set; }
        BindingList<vZlecenieStaleNadplata> Nadplaty { get; set; }
    }
}
