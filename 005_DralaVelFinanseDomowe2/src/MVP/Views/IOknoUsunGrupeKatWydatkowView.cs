/*
 * Declares the view contract for deleting a GrupaKategoriaWydatkow. It follows the income-side
 * contract member for member, plus an OgraniczeniaPowiazaneZGrupa list and its tab switch. A
 * consumer fills the related lists and sets tab visibility. It then reads SaDanePowiazaneZGrupa
 * and the chosen TrybUsuwaniaKategorii, and can enable the OK button.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Widok odpowiedzialny za usunięcie wybranej grupy kategorii wydatków z bazy danych
    /// </summary>
    public interface IOknoUsunGrupeKatWydatkowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Wybrana grupa kategorii wydatków
        /// </summary>
        GrupaKategoriaWydatkow WybranaGrupa { get; set; }
        List<KategoriaWydatkow> KategorieWWybranejGrupie { get; set; }
        List<vWydatek> WydatkiPowiazaneZGrupa { get; set; }
        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZGrupa { get; set; }
        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZGrupa { get; set; }
        List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalychPowiazanychZGrupa { get; set; }
        /// <summary>
        /// This list and PokazujZakladkeOgraniczenia have no counterpart on
        /// IOknoUsunGrupeKatPrzychodowView.
        /// </summary>
        List<vOgraniczenie> OgraniczeniaPowiazaneZGrupa { get; set; }

        /// <summary>
        /// Get-only, and the contract gives no rule linking it to the lists.
        /// </summary>
        bool SaDanePowiazaneZGrupa { get; }

        bool PokazujZakladkeKategorie { set; }
        bool PokazujZakladkeWydatki { set; }
        bool PokazujZakladkePlanowaneWydatki { set; }
        bool PokazujZakladkeZleceniaStaleWydatkow { set; }
        bool PokazujZakladkeHistoriaZlecenStalych { set; }
        bool PokazujZakladkeOgraniczenia { set; }

        /// <summary>
        /// Read from the view only; paired with DrzewoKategoriiWydatkow and
        /// KategoriaWydatkowDoPodmiany, which the consumer sets and reads separately.
        /// </summary>
        TrybUsuwaniaKategorii TrybUsuwaniaKategorii { get; }
        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
        KategoriaWydatkow KategoriaWydatkowDoPodmiany { get; set; }
        bool PrzyciskOKAktywny { get; set; }

    }
}
