/*
 * Contract for a view that shows one KategoriaWydatkow with five lists of related records, an
 * expense category tree and a replacement category. One of those lists holds vOgraniczenie
 * records, which the income variant lacks. Tabs are toggled through write-only switches, the
 * removal mode can only be read, and PrzyciskOKAktywny can be both read and set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunKategorieWydatkowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        KategoriaWydatkow WybranaKategoria { get; set; }

        List<vWydatek> WydatkiPowiazaneZKategoria { get; set; }

        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZKategoria { get; set; }

        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZKategoria { get; set; }

        List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalychPowiazanychZKategoria { get; set; }

        List<vOgraniczenie> OgraniczeniaPowiazaneZKategoria { get; set; }

        bool SaDanePowiazaneZKategoria { get; }

        bool PokazujZakladkeWydatki { set; }

        bool PokazujZakladkePlanowaneWydatki { set; }

        bool PokazujZakladkeZleceniaStaleWydatkow { set; }

        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        bool PokazujZakladkeOgraniczenia { set; }

        /// <summary>
        /// There is no setter here, so the value comes from the implementation, not from the
        /// caller.
        /// </summary>
        TrybUsuwaniaKategorii TrybUsuwaniaKategorii { get; }

        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }

        KategoriaWydatkow KategoriaWydatkowDoPodmiany { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
