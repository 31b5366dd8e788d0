/*
 * Contract that mirrors the income-place view for MiejsceWydatku: one place, four lists of expense
 * records that use it, replacement candidates and the chosen replacement. Tab switches and
 * candidates are write-only, the handling of dependent data can only be read, and the OK button
 * state can be read and set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunMiejsceWydatkuView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        MiejsceWydatku MiejsceWydatkuDoUsuniecia { get; set; }

        List<MiejsceWydatku> MiejscaDoPodmiany { set; }

        MiejsceWydatku MiejsceDoPodmiany { get; set; }

        List<vWydatek> WydatkiZMiejscemWydatku { get; set; }

        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowZMiejscemWydatku { get; set; }

        List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalych { get; set; }

        List<vPlanowanyWydatek> PlanowaneWydatkiZMiejscemWydatku { get; set; }

        bool SaDanePowiazaneZMiejscemWydatku { get; }

        bool PokazujZakladkeWydatki { set; }

        bool PokazujZakladkeZleceniaStaleWydatkow { set; }

        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        bool PokazujZakladkePlanowaneWydatki { set; }

        /// <summary>
        /// Read-only here, so its value comes from the implementation.
        /// </summary>
        DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdMiejsc { get; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
