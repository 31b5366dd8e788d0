/*
 * Declares what the window shows or lets the user pick, split into regions for expenses, income,
 * savings, debts, people, plans, periods, events, deposits, receipts, debts owed, assets,
 * property, vehicles, notes, imports and more. Most regions pair a settable BindingList with a
 * Wybrany or Wybrana property that has no setter. Data is therefore pushed in as whole lists, and
 * the current selection can only be read back. BindingList raises ListChanged when items are added
 * or removed, which keeps bound controls in step with in-place edits. The expense and income
 * regions also carry eleven GrupaDanych lists each.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.Klasy;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoGlowneView : IView, IModulJestZalaczony
    {
        /// <summary>
        /// Analysis settings travel as a BindingList like the data collections, so a caller can
        /// either replace the whole list or edit it in place.
        /// </summary>
        BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get; set; }

        #region Wydatki

        /// <summary>
        /// Expenses come in three collections of the same vWydatek type: vWydatki and
        /// WydatkiWyswietlane can be replaced by the caller, while WydatkiWidoczne can only be
        /// read.
        /// </summary>
        BindingList<vWydatek> vWydatki { get; set; }
        BindingList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
        BindingList<MiejsceWydatku> MiejscaWydatkow { get; set; }
        BindingList<vZlecenieStaleWydatek> ZleceniaStaleWydatkow { get; set; }


        BindingList<vWydatek> WydatkiWyswietlane { get; set; }
        /// <summary>
        /// A plain List with no setter: callers can only read it, and it raises no change
        /// notifications.
        /// </summary>
        List<vWydatek> WydatkiWidoczne { get; }

        /// <summary>
        /// Seven Uzywane lists and four Dostepne lists, all of GrupaDanych; the income region
        /// repeats the same eleven with the Przychody prefix.
        /// </summary>
        BindingList<GrupaDanych> WydatkiUzywaneOkresyRozliczeniowe { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneKategorieWydatkow { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneOszczednosci { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneOsoby { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneWaluty { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneMiejsca { get; set; }
        BindingList<GrupaDanych> WydatkiUzywaneZnaczniki { get; set; }
        BindingList<GrupaDanych> WydatkiDostepneLata { get; set; }
        BindingList<GrupaDanych> WydatkiDostepneKwartaly { get; set; }
        BindingList<GrupaDanych> WydatkiDostepneMiesiace { get; set; }
        BindingList<GrupaDanych> WydatkiDostepneTygodnie { get; set; }

        /// <summary>
        /// Selections have no setter, so the caller can read which item is chosen but cannot change
        /// it through this interface.
        /// </summary>
        vWydatek WybranyWydatek { get; }
        MiejsceWydatku WybraneMiejsceWydatku { get; }
        vZlecenieStaleWydatek WybraneZlecenieStaleWydatkow { get; }
        #endregion Wydatki

        #region Przychody
        BindingList<vPrzychod> vPrzychody { get; set; }
        BindingList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }
        BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; set; }
        BindingList<MiejscePrzychodu> MiejscaPrzychodow { get; set; }
        BindingList<vZlecenieStalePrzychod> ZleceniaStalePrzychodow { get; set; }
        BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; set; }
        vHistoriaZlecenStalych WybranaHistoriaZlecenStalych { get; }


        BindingList<vPrzychod> PrzychodyWyswietlane { get; set; }
        List<vPrzychod> PrzychodyWidoczne { get; }

        BindingList<GrupaDanych> PrzychodyUzywaneOkresyRozliczeniowe { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneKategoriePrzychodow { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneOszczednosci { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneOsoby { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneWaluty { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneMiejsca { get; set; }
        BindingList<GrupaDanych> PrzychodyUzywaneZnaczniki { get; set; }
        BindingList<GrupaDanych> PrzychodyDostepneLata { get; set; }
        BindingList<GrupaDanych> PrzychodyDostepneKwartaly { get; set; }
        BindingList<GrupaDanych> PrzychodyDostepneMiesiace { get; set; }
        BindingList<GrupaDanych> PrzychodyDostepneTygodnie { get; set; }

        vPrzychod WybranyPrzychod { get; }
        MiejscePrzychodu WybraneMiejscePrzychodu { get; }
        vZlecenieStalePrzychod WybraneZlecenieStalePrzychodow { get; }

        #endregion Przychody

        #region Oszczednosci
        /// <summary>
        /// As with expenses, savings have a full list and a separate Wyswietlane list of the same
        /// vOszczednosc type, and both are settable.
        /// </summary>
        BindingList<vOszczednosc> Oszczednosci { get; set; }
        BindingList<vOszczednosc> OszczednosciWyswietlane { get; set; }
        vOszczednosc WybranaOszczednosc { get; }

        BindingList<vKorekta> KorektyOszczednosci { get; set; }
        vKorekta WybranaKorektaOszczednosci { get; }

        BindingList<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow { get; set; }
        vZlecenieStalePrzelewu WybraneZlecenieStalePrzelewow { get; }


        BindingList<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get; set; }
        vHistoriaPrzelewowOszczednosci WybranaHistoriaPrzelewowOszczednosci { get; }

        #endregion Oszczednosci

        #region Dlugi

        BindingList<vDlug> vDlugi { get; set; }
        vDlug WybranyDlug { get; }

        #endregion Dlugi

        #region Osoby
        BindingList<Osoba> Osoby { get; set; }
        Osoba WybranaOsoba { get; }

        BindingList<GrupaOsob> GrupyOsob { get; set; }
        GrupaOsob WybranaGrupaOsob { get; }

        /// <summary>
        /// No selection property matches OsobyPlatnosci, so this list is only pushed in.
        /// </summary>
        BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; set; }

        BindingList<Jezyk> Jezyki { get; set; }
        
        BindingList<Waluta> Waluty { get; set; }
        /// <summary>
        /// Unlike most selections in this interface, WybranaWaluta has a setter, so the caller can
        /// also choose the current currency.
        /// </summary>
        Waluta WybranaWaluta { get; set; }

        /// <summary>
        /// Returns a List of int rather than Waluta objects.
        /// </summary>
        List<int> ZwrocWalutyUzywaneWPlatnosciach();
        #endregion Osoby

        /// <summary>
        /// OgraniczeniaWydatkow and SzacowanePrzychody are single objects rather than lists, and
        /// both can be read and replaced.
        /// </summary>
        OgraniczeniaWydatkow OgraniczeniaWydatkow { get; set; }
        SzacowanePrzychody SzacowanePrzychody { get; set; }

        #region Plany

        /// <summary>
        /// The combined list and WybranaPlanowanaPlatnosc are typed with the base class
        /// BazowavPlanowanaPlatnosc, while the two lists that follow use their own specific types.
        /// </summary>
        BindingList<BazowavPlanowanaPlatnosc> vPlanowanePlatnosci {get;set;}
        BindingList<vPlanowanyWydatek> vPlanowaneWydatki { get; set; }
        BindingList<vPlanowanyPrzychod> vPlanowanePrzychody { get; set; }

        BazowavPlanowanaPlatnosc WybranaPlanowanaPlatnosc { get;  }

        #endregion Plany

        #region Okresy rozliczeniowe

        BindingList<AbstractOkres> Okresy { get; set; }
        /// <summary>
        /// BiezacyOkres is settable while WybranyOkres is read-only, so the current period and the
        /// selected period are separate values.
        /// </summary>
        AbstractOkres BiezacyOkres { get; set; }
        AbstractOkres WybranyOkres { get; }
        /// <summary>
        /// Exposes the MenadzerOkresow instance read-only: callers can use it but cannot swap it.
        /// </summary>
        MenadzerOkresow ManagerOkresow { get; }

        #endregion Okresy rozliczeniowe

        #region Wydarzenia

        BindingList<vWydarzenie> Wydarzenia { get; set; }
        vWydarzenie WybraneWydarzenie { get; }
        /// <summary>
        /// A read-only ListaWydarzen, kept apart from the settable Wydarzenia BindingList.
        /// </summary>
        ListaWydarzen WydarzeniaSchedulera { get; }
        #endregion Wydarzenia

        #region Cykliczność
        BindingList<Cyklicznosc> Cyklicznosc { get; set; }
        #endregion Cykliczność

        #region Lokaty

        BindingList<vLokata> Lokaty { get; set; }
        vLokata WybranaLokata { get; }

        /// <summary>
        /// Deposit schedules and operation history follow the same pattern as Lokaty: each has a
        /// settable list and a read-only selection.
        /// </summary>
        BindingList<HarmonogramLokaty> HarmonogramyLokat { get; set; }
        HarmonogramLokaty WybranyHarmonogramLokaty { get; }

        BindingList<vHistoriaOperacji> HistoriaOperacji { get; set; }
        vHistoriaOperacji WybranaHistoriaOperacji { get; }


        #endregion Lokaty

        #region Paragony
        BindingList<vParagon> Paragony { get; set; }
        BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; set; }
        vParagon WybranyParagon { get; }
        #endregion Paragony
        
        #region Logowanie
        /// <summary>
        /// The logged-in user can only be read here; this interface offers no way to set it.
        /// </summary>
        Uzytkownik ZalogowanyUzytkownik { get; }
        #endregion Logowanie
        #region Kursy Walut
        /// <summary>
        /// Write-only: the caller supplies each source paired with a string but cannot read the
        /// dictionary back. The user's pick comes back through WybraneZrodloKursowWalut.
        /// </summary>
        Dictionary<ZrodloKursowWalut, string> ZrodlaKursowWalut { set; }
        ZrodloKursowWalut WybraneZrodloKursowWalut { get; }
        BindingList<KursWaluty> KursyWalut { get; set; }
        #endregion Kursy Walut
        #region Na tym polegają ustawienia

        /// <summary>
        /// Both version values are read-only; one is a WersjaProgramu object and the other a
        /// string.
        /// </summary>
        WersjaProgramu WersjaProgramu { get; }
        string WersjaAplikacji { get; }
        #endregion Na tym polegają ustawienia

        #region Wierzytelnosci
        BindingList<vWierzytelnosc> Wierzytelnosci { get; set; }
        vWierzytelnosc WybranaWierzytelnosc { get; }

        BindingList<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }
        vWierzytelnoscHistoriaSplaty WybranaWierzytelnoscHistoriaSplat { get; }
        #endregion Wierzytelnosci
        #region Aktywa
        BindingList<vAktywo> Aktywa { get; set; }
        BindingList<vAktywo> AktywaWyswietlane { get; set; }
        vAktywo WybraneAktywo { get; }
        #endregion Aktywa
        #region Nieruchomosci
        BindingList<vNieruchomosc> Nieruchomosci { get; set; }
        vNieruchomosc WybranaNieruchomosc { get; }

        BindingList<vNieruchomoscInwentarz> NieruchomosciInwentarz { get; set; }
        vNieruchomoscInwentarz WybranyNieruchomoscInwentarz { get; }

        BindingList<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get; set; }
        vNieruchomoscOdczytLicznika WybranyNieruchomoscOdczytLicznika { get; }

        BindingList<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; set; }
        vNieruchomoscUbezpieczenie WybranyNieruchomoscUbezpieczenie { get; }

        BindingList<vNieruchomoscRemont> NieruchomosciRemonty { get; set; }
        vNieruchomoscRemont WybranyNieruchomoscRemont { get; }
        /// <summary>
        /// Unlike the other property lists in this region, NieruchomosciPlatnosci has no selection
        /// property.
        /// </summary>
        BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; set; }
        #endregion Nieruchomosci
        #region Pojazdy
        BindingList<vPojazd> Pojazdy { get; set; }
        vPojazd WybranyPojazd { get; }

        BindingList<vPojazdTankowanie> PojazdyTankowania { get; set; }
        vPojazdTankowanie WybranyPojazdTankowanie { get; }

        BindingList<vPojazdSerwis> PojazdySerwisy { get; set; }
        vPojazdSerwis WybranyPojazdSerwis { get; }

        BindingList<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; set; }
        vPojazdUbezpieczenie WybranyPojazdUbezpieczenie { get; }

        BindingList<vPojazdPrzeglad> PojazdyPrzeglady { get; set; }
        vPojazdPrzeglad WybranyPojazdPrzeglad { get; }


        BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; set; }
        vPojazdPlatnosc WybranyPojazdPlatnosc { get; }
        #endregion Pojazdy
        #region Notatki

        BindingList<vNotatka> Notatki { get; set; }
        vNotatka WybranaNotatka { get; }

        #endregion Notatki
        #region Importy
        BindingList<vHistoriaImportow> HistoriaImportow { get; set; }
        vHistoriaImportow WybranaHistoriaImportow { get; }
        #endregion Importy

        #region Ustawienia GUI
        /// <summary>
        /// Grid layouts are read as already serialized strings, one for expenses and one for
        /// income. This interface does not define their format.
        /// </summary>
        string ZserializowaneustawieniaGridaWydatki { get; }
        string ZserializowaneustawieniaGridaPrzychody { get; }
        #endregion Ustawienia 

        /// <summary>
        /// These are methods rather than properties, each returning a List for all expenses or all
        /// income, in contrast to the Widoczne properties.
        /// </summary>
        List<vWydatek> ZwrocWydatkiWszystkie();
        List<vPrzychod> ZwrocPrzychodyWszystkie();
        #region Powiadomienia
        /// <summary>
        /// Notifications are held as EncjaDoZakomunikowania items in a BindingList with no
        /// selection property.
        /// </summary>
        BindingList<EncjaDoZakomunikowania> Powiadomienia { get; set; }
        #endregion Powiadomienia

        #region Dokumenty

        BindingList<vDokument> Dokumenty { get; set; }
        #endregion
        #region Kosz
        BindingList<vKosz> Kosz { get; set; }
        #endregion

        /// <summary>
        /// The only settable collection here that is a plain List rather than a BindingList, so
        /// changing its items in place raises no ListChanged event for bound controls.
        /// </summary>
        List<vZlecenieStaleNadplata> ZleceniaStaleWydatkowNadplaty { get; set; }
    }
}
