/*
 * Contract for a view that shows one MiejscePrzychodu, four lists of income records that reference
 * it, and a choice of replacement place. Callers push the candidates and tab visibility through
 * write-only members. They read back the chosen handling of dependent data as a
 * DanePowiazaneZUsuwanaEncja value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunMiejscePrzychoduView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        MiejscePrzychodu MiejscePrzychoduDoUsuniecia { get; set; }

        /// <summary>
        /// Write-only, so candidates can be put in, but the chosen one is read from
        /// MiejsceDoPodmiany.
        /// </summary>
        List<MiejscePrzychodu> MiejscaDoPodmiany { set; }

        MiejscePrzychodu MiejsceDoPodmiany { get; set; }

        List<vPrzychod> PrzychodyZMiejscemPrzychodu { get; set; }

        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowZMiejscemPrzychodu { get; set; }

        List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalych { get; set; }

        List<vPlanowanyPrzychod> PlanowanePrzychodyZMiejscemPrzychodu { get; set; }


        bool SaDanePowiazaneZMiejscemPrzychodu { get; }

        bool PokazujZakladkePrzychody { set; }

        bool PokazujZakladkeZleceniaStalePrzychodow { set; }

        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        bool PokazujZakladkePlanowanePrzychody { set; }

        DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdMiejsc { get; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
