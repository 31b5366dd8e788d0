/*
 * Declares the view contract for deleting a GrupaKategoriaPrzychodow. It carries the categories in
 * the group and lists of linked income records, standing orders and their history, with matching
 * write-only tab switches. It also exposes a read-only TrybUsuwaniaKategorii, a category tree with
 * a selectable KategoriaPrzychodowDoPodmiany, and a settable OK-button flag.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Widok odpowiedzialny za usunięcie wybranej grupy kategorii przychodów z bazy danych
    /// </summary>
    public interface IOknoUsunGrupeKatPrzychodowView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Wybrana grupa kategorii przychodów
        /// </summary>
        GrupaKategoriaPrzychodow WybranaGrupa { get; set; }
        /// <summary>
        /// Each related list has one tab setter of matching name below.
        /// </summary>
        List<KategoriaPrzychodow> KategorieWWybranejGrupie { get; set; }
        List<vPrzychod> PrzychodyPowiazaneZGrupa { get; set; }
        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZGrupa { get; set; }
        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZGrupa { get; set; }
        List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalychPowiazanychZGrupa { get; set; }

        /// <summary>
        /// Get-only, and nothing in the contract ties it to the lists.
        /// </summary>
        bool SaDanePowiazaneZGrupa { get; }

        bool PokazujZakladkeKategorie { set; }
        bool PokazujZakladkePrzychody { set; }
        bool PokazujZakladkePlanowanePrzychody { set; }
        bool PokazujZakladkeZleceniaStalePrzychodow { set; }
        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        /// <summary>
        /// Read from the view only; its possible values come from TrybUsuwaniaKategorii, and the
        /// tree and selected category below are exchanged separately.
        /// </summary>
        TrybUsuwaniaKategorii TrybUsuwaniaKategorii { get; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }
        KategoriaPrzychodow KategoriaPrzychodowDoPodmiany { get; set; }
        /// <summary>
        /// Settable by the consumer, so enabling confirmation is driven from outside the view.
        /// </summary>
        bool PrzyciskOKAktywny { get; set; }

    }
}
