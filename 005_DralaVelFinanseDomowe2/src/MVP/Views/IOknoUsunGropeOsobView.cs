/*
 * Declares the view contract for deleting a GrupaOsob. It holds the selected group and a long run
 * of lists, each carrying records of one entity type linked to that group. It adds a read-only
 * summary flag and write-only switches for the tabs that display those lists. Through
 * INotifyPropertyChanged and IUsuniecieDanychZawierajacychZalaczniki, implementers must also raise
 * change events and meet that second contract. No member enforces that the lists actually belong
 * to WybranaGrupaOsob, so whoever fills them keeps that consistent.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Widok odpowiedzialny za usunięcie wybranego Rodzaju osób z bazy danych
    /// </summary>
    public interface IOknoUsunGropeOsobView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// The group being deleted; every list below is named as related to it.
        /// </summary>
        GrupaOsob WybranaGrupaOsob { get; set; }
        /// <summary>
        /// Forty-eight readable and writable lists follow through KoszPowiazanyZGrupaOsob, so a
        /// consumer can fill them and read them back.
        /// </summary>
        List<Osoba> OsobyPowiazaneZGrupaOsob { get; set; }
        List<vWydatek> WydatkiPowiazaneZGrupaOsob { get; set; }
        List<vPrzychod> PrzychodyPowiazaneZGrupaOsob { get; set; }
        List<vOszczednosc> OszczednosciPowiazaneZGrupaOsob { get; set; }
        List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob { get; set; }
        List<vDlug> DlugiPowiazaneZGrupaOsob { get; set; }
        List<vOgraniczenie> OgraniczeniaPowiazaneZGrupaOsob { get; set; }
        List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZGrupaOsob { get; set; }
        /// <summary>
        /// Categories appear in two forms per side, GrupyKategorii link lists and DrzewoKategorii
        /// lists, yet each side has just one tab setter: PokazujZakladkeKategorieWydatkow and
        /// PokazujZakladkeKategoriePrzychodow.
        /// </summary>
        List<GrupaKategoriaWydatkow> GrupyKategoriiWydatkowPowiazanychZGrupaOsob { get; set; }
        List<KategoriaWydatkow> DrzewoKategoriiWydatkowPowiazanychZGrupaOsob { get; set; }
        List<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodowPowiazanychZGrupaOsob { get; set; }
        List<KategoriaPrzychodow> DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob { get; set; }
        List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZGrupaOsob { get; set; }
        List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZGrupaOsob { get; set; }
        List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZGrupaOsob { get; set; }
        List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZGrupaOsob { get; set; }
        List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZGrupaOsob { get; set; }
        List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZGrupaOsob { get; set; }
        List<vLokata> LokatyPowiazaneZGrupaOsob { get; set; }
        List<HarmonogramLokaty> HarmonogramyLokatPowiazaneZGrupaOsob { get; set; }
        List<vHistoriaOperacji> HistoriaOperacjiPowiazanaZGrupaOsob { get; set; }
        List<MiejsceWydatku> MiejscaWydatkowPowiazaneZGrupaOsob { get; set; }
        List<MiejscePrzychodu> MiejscaPrzychodowPowiazaneZGrupaOsob { get; set; }
        List<vWydarzenie> WydarzeniaPowiazaneZGrupaOsob { get; set; }
        List<vParagon> ParagonyPowiazaneZGrupaOsob { get; set; }
        List<vParagonPlatnosc> ParagonyPlatnosciPowiazaneZGrupaOsob { get; set; }
        List<vKorekta> KorektyOszczednosciPowiazaneZGrupaOsob { get; set; }
        List<vWierzytelnosc> WierzytelnosciPowiazaneZGrupaOsob { get; set; }
        /// <summary>
        /// Unlike its neighbours, this name lacks the PowiazaneZGrupaOsob suffix; the same property
        /// name is also declared on IOknoUsunDlugView.
        /// </summary>
        List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }
        List<vAktywo> AktywaPowiazaneZGrupaOsob { get; set; }
        /// <summary>
        /// vNieruchomosc is followed by five lists of its sub-records. Inwentarz, odczyty
        /// licznikow, remonty and ubezpieczenia have tab setters, but PlatnosciNieruchomosci has
        /// none named after it.
        /// </summary>
        List<vNieruchomosc> NieruchomosciPowiazaneZGrupaOsob { get; set; }
        List<vNieruchomoscInwentarz> InwentarzeNieruchomosciPowiazanychZGrupaOsob { get; set; }
        List<vNieruchomoscOdczytLicznika> OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob { get; set; }
        List<vNieruchomoscUbezpieczenie> UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob { get; set; }
        List<vNieruchomoscRemont> RemontyNieruchomosciPowiazanychZGrupaOsob { get; set; }
        List<vNieruchomoscPlatnosc> PlatnosciNieruchomosciPowiazanychZGrupaOsob { get; set; }
        /// <summary>
        /// UstawieniaAnaliz, OsobaPlatnosc and ParagonyPlatnosci have no tab setter named after
        /// them.
        /// </summary>
        List<vMojaDowolnaAnaliza> UstawieniaAnalizPowiazaneZGrupaOsob { get; set; }
        List<vOsobaPlatnosc> OsobaPlatnoscPowiazaneZGrupaOsob { get; set; }
        /// <summary>
        /// vPojazd is followed by five sub-record lists. Tankowania, serwisy, ubezpieczenia and
        /// przeglady have tab setters, while PlatnosciPojazdow has none named after it.
        /// </summary>
        List<vPojazd> PojazdyPowiazaneZGrupaOsob { get; set; }
        List<vPojazdTankowanie> TankowaniaPojazdowPowiazaneZGrupaOsob { get; set; }
        List<vPojazdSerwis> SerwisyPojazdowPowiazaneZGrupaOsob { get; set; }
        List<vPojazdUbezpieczenie> UbezpieczeniaPojazdowPowiazaneZGrupaOsob { get; set; }
        List<vPojazdPrzeglad> PrzegladyPojazdowPowiazaneZGrupaOsob { get; set; }
        List<vPojazdPlatnosc> PlatnosciPojazdowPowiazaneZGrupaOsob { get; set; }
        List<vNotatka> NotatkiPowiazaneZGrupaOsob { get; set; }
        /// <summary>
        /// HistoriaImportow, Dokumenty and Kosz have no tab setter named after them, unlike Notatki
        /// just above.
        /// </summary>
        List<vHistoriaImportow> HistoriaImportowPowiazanaZGrupaOsob { get; set; }
        List<vDokument> DokumentyPowiazaneZGrupaOsob { get; set; }
        List<vKosz> KoszPowiazanyZGrupaOsob { get; set; }

        /// <summary>
        /// Get-only: callers read it but cannot set it, and the contract states no rule linking it
        /// to the lists above.
        /// </summary>
        bool SaDanePowiazaneZGrupaOsob { get; }

        /// <summary>
        /// Thirty-eight write-only tab switches follow, so fewer tabs exist than lists. Having no
        /// getter, their current state cannot be read through this interface, so a caller that
        /// needs it must track it itself.
        /// </summary>
        bool PokazujZakladkeOsoby { set; }
        bool PokazujZakladkeOszczednosci { set; }
        bool PokazujZakladkePrzelewyMiedzyOszczednosciami { set; }
        bool PokazujZakladkeDlugi { set; }
        bool PokazujZakladkeOgraniczenia { set; }
        bool PokazujZakladkeSzacowanePrzychody { set; }
        bool PokazujZakladkeWydatki { set; }
        bool PokazujZakladkePrzychody { set; }
        bool PokazujZakladkeKategorieWydatkow { set; }
        bool PokazujZakladkeKategoriePrzychodow { set; }
        bool PokazujZakladkePlanowaneWydatki { set; }
        bool PokazujZakladkePlanowanePrzychody { set; }
        bool PokazujZakladkeZleceniaStaleWydatkow { set; }
        bool PokazujZakladkeZleceniaStalePrzychodow { set; }
        bool PokazujZakladkeZleceniaStalePrzelewow { set; }
        bool PokazujZakladkeHistoriaZlecenStalych { set; }
        bool PokazujZakladkeLokaty { set; }
        bool PokazujZakladkeHarmonogramyLokat { set; }
        bool PokazujZakladkeHistoriaOperacji { set; }
        bool PokazujZakladkeMiejscaWydatkow { set; }
        bool PokazujZakladkeMiejscaPrzychodow { set; }
        bool PokazujZakladkeWydarzenia { set; }
        bool PokazujZakladkeParagony { set; }
        bool PokazujZakladkeKorektyOszczednosci { set; }
        bool PokazujZakladkeWierzytelnosci { set; }
        bool PokazujZakladkeWierzytelnosciHistoriaSplat { set; }
        bool PokazujZakladkeAktywa { set; }
        bool PokazujZakladkeNieruchomosci { set; }
        bool PokazujZakladkeNieruchomosciInwentarz { set; }
        bool PokazujZakladkeNieruchomosciOdczytyLicznikow { set; }
        bool PokazujZakladkeNieruchomosciRemonty { set; }
        bool PokazujZakladkeNieruchomosciUbezpieczenia { set; }
        bool PokazujZakladkePojazdy { set; }
        bool PokazujZakladkePojazdyTankowania { set; }
        bool PokazujZakladkePojazdySerwisy { set; }
        bool PokazujZakladkePojazdyUbezpieczenia { set; }
        bool PokazujZakladkePojazdyPrzeglady { set; }
        bool PokazujZakladkeNotatki { set; }
    }
}
