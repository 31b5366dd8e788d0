/*
 * Contract for a view that shows one KategoriaPrzychodow with four lists of related income
 * records, a category tree and a chosen replacement category. Callers fill the lists and toggle
 * tabs through write-only switches. They then read back the removal mode and the replacement,
 * while INotifyPropertyChanged lets bound controls follow changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunKategoriePrzychodowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        KategoriaPrzychodow WybranaKategoria { get; set; }

        List<vPrzychod> PrzychodyPowiazaneZKategoria { get; set; }

        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZKategoria { get; set; }

        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZKategoria { get; set; }

        List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalychPowiazanychZKategoria { get; set; }

        bool SaDanePowiazaneZKategoria { get; }

        /// <summary>
        /// Write-only: a caller can show or hide this tab but cannot read its state back through
        /// this interface.
        /// </summary>
        bool PokazujZakladkePrzychody { set; }

        bool PokazujZakladkePlanowanePrzychody { set; }

        bool PokazujZakladkeZleceniaStalePrzychodow { set; }

        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        TrybUsuwaniaKategorii TrybUsuwaniaKategorii { get; }

        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }

        KategoriaPrzychodow KategoriaPrzychodowDoPodmiany { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
