/*
 * Contract for a view that gathers every kind of record tied to one Osoba into thirty-five lists.
 * They range from expenses, incomes and standing orders to property, vehicle, vNotatka,
 * vHistoriaImportow and vKosz entries. Callers fill the lists and turn tabs on or off through
 * twenty-eight write-only properties, while a read-only flag reports whether related data exists.
 * A GrupaOsob travels alongside the person, and INotifyPropertyChanged lets bound controls follow
 * changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunOsobeView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        Osoba WybranaOsoba { get; set; }

        /// <summary>
        /// Can be read and replaced separately from WybranaOsoba; nothing in this interface ties
        /// the two together.
        /// </summary>
        GrupaOsob GrupaOsob { get; set; }

        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba { get; set; }

        List<vWydatek> WydatkiPowiazaneZOsoba { get; set; }

        List<vPrzychod> PrzychodyPowiazaneZOsoba { get; set; }

        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZOsoba { get; set; }

        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZOsoba { get; set; }

        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZOsoba { get; set; }

        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZOsoba { get; set; }

        List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZOsoba { get; set; }

        /// <summary>
        /// Uses the shared vHistoriaZlecenStalych type, whereas the category and place views use
        /// separate expense and income history types.
        /// </summary>
        List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZOsoba { get; set; }

        List<vLokata> LokatyPowiazaneZOsoba { get; set; }

        List<vHistoriaOperacji> HistoriaOperacjiPowiazaneZOsoba { get; set; }

        List<vWydarzenie> WydarzeniaPowiazaneZOsoba { get; set; }

        List<vParagon> ParagonyPowiazaneZOsoba { get; set; }

        /// <summary>
        /// Seven lists have no matching tab switch here: this one and the lists for
        /// PlatnosciNieruchomosci, UstawieniaAnaliz, OsobaPlatnosc, PlatnosciPojazdow,
        /// HistoriaImportow and Kosz. Their visibility cannot be toggled through this interface.
        /// </summary>
        List<vParagonPlatnosc> ParagonyPlatnosciPowiazaneZOsoba { get; set; }

        List<vKorekta> KorektyOszczednosciPowiazaneZOsoba { get; set; }

        List<vWierzytelnosc> WierzytelnosciPowiazaneZOsoba { get; set; }

        /// <summary>
        /// Goes with WierzytelnosciPowiazaneZOsoba but has its own switch,
        /// PokazujZakladkeWierzytelnosciHistoriaSplat.
        /// </summary>
        List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }

        List<vAktywo> AktywaPowiazaneZOsoba { get; set; }

        List<vNieruchomosc> NieruchomosciPowiazaneZOsoba { get; set; }

        List<vNieruchomoscInwentarz> InwentarzeNieruchomosciPowiazanychZOsoba { get; set; }

        List<vNieruchomoscOdczytLicznika> OdczytyLicznikowNieruchomosciPowiazanychZOsoba { get; set; }

        List<vNieruchomoscUbezpieczenie> UbezpieczeniaNieruchomosciPowiazanychZOsoba { get; set; }

        List<vNieruchomoscRemont> RemontyNieruchomosciPowiazanychZOsoba { get; set; }

        List<vNieruchomoscPlatnosc> PlatnosciNieruchomosciPowiazanychZOsoba { get; set; }

        List<vMojaDowolnaAnaliza> UstawieniaAnalizPowiazaneZOsoba { get; set; }

        List<vOsobaPlatnosc> OsobaPlatnoscPowiazaneZOsoba { get; set; }

        List<vPojazd> PojazdyPowiazaneZOsoba { get; set; }

        List<vPojazdTankowanie> TankowaniaPojazdowPowiazaneZOsoba { get; set; }

        List<vPojazdSerwis> SerwisyPojazdowPowiazaneZOsoba { get; set; }

        List<vPojazdUbezpieczenie> UbezpieczeniaPojazdowPowiazaneZOsoba { get; set; }

        List<vPojazdPrzeglad> PrzegladyPojazdowPowiazaneZOsoba { get; set; }

        List<vPojazdPlatnosc> PlatnosciPojazdowPowiazaneZOsoba { get; set; }

        List<vNotatka> NotatkiPowiazaneZOsoba { get; set; }

        List<vHistoriaImportow> HistoriaImportowPowiazanaZOsoba { get; set; }

        List<vKosz> KoszPowiazanyZOsoba { get; set; }

        /// <summary>
        /// Getter only: the implementation decides the value, and nothing here ties it to whether
        /// the lists above are empty.
        /// </summary>
        bool SaDanePowiazaneZOsoba { get; }

        /// <summary>
        /// Write-only: a caller can show or hide the tab, but the interface offers no getter, so
        /// any need for the current state must be tracked outside it.
        /// </summary>
        bool PokazujZakladkePrzelewyMiedzyOszczednosciami { set; }

        bool PokazujZakladkeWydatki { set; }

        bool PokazujZakladkePrzychody { set; }

        bool PokazujZakladkePlanowaneWydatki { set; }

        bool PokazujZakladkePlanowanePrzychody { set; }

        bool PokazujZakladkeZleceniaStaleWydatkow { set; }

        bool PokazujZakladkeZleceniaStalePrzychodow { set; }

        bool PokazujZakladkeZleceniaStalePrzelewow { set; }

        bool PokazujZakladkeHistoriaZlecenStalych { set; }

        bool PokazujZakladkeLokaty { set; }

        bool PokazujZakladkeHistoriaOperacji { set; }

        bool PokazujZakladkeWydarzenia { set; }

        bool PokazujZakladkeParagony { set; }

        bool PokazujZakladkeKorektyOszczednosci { set; }

        bool PokazujZakladkeWierzytelnosci { set; }

        bool PokazujZakladkeWierzytelnosciHistoriaSplat { set; }

        bool PokazujZakladkeAktywa { set; }

        /// <summary>
        /// The property tabs that follow are separate switches, each set on its own through this
        /// interface.
        /// </summary>
        bool PokazujZakladkeNieruchomosci { set; }

        bool PokazujZakladkeNieruchomosciInwentarz { set; }

        bool PokazujZakladkeNieruchomosciOdczytyLicznikow { set; }

        bool PokazujZakladkeNieruchomosciRemonty { set; }

        bool PokazujZakladkeNieruchomosciUbezpieczenia { set; }

        /// <summary>
        /// The vehicle tabs are likewise separate switches: PojazdyTankowania, PojazdySerwisy,
        /// PojazdyUbezpieczenia and PojazdyPrzeglady are set apart from Pojazdy.
        /// </summary>
        bool PokazujZakladkePojazdy { set; }

        bool PokazujZakladkePojazdyTankowania { set; }

        bool PokazujZakladkePojazdySerwisy { set; }

        bool PokazujZakladkePojazdyUbezpieczenia { set; }

        bool PokazujZakladkePojazdyPrzeglady { set; }

        bool PokazujZakladkeNotatki { set; }
    }
}
