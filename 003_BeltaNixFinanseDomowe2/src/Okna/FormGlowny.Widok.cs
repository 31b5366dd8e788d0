/*
 * Holds the main window's view state: lists the presenter assigns as plain properties, and
 * read-only properties that pull the current selection, visible rows, table layout or column
 * captions from tab controls each time they are read. Tabs are created lazily, so most getters use
 * ?. and fall back to a stored list, the saved user setting or an empty result, which spares
 * callers their own null checks. Tables without a tab object (savings, debts, planned payments,
 * periods, notes) are read straight from their GridControl through the static helpers at the end.
 * zapiszUstawieniaGridow copies live layouts back into the logged-in user's settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Klasy;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dane widoku IOknoGlowneView: listy ustawiane przez prezenter i wybrane wiersze odczytywane z zakładek.
    /// </summary>
    public partial class FormGlowny
    {
        public BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get; set; }

        #region Wydatki
        /// <summary>
        /// Full list of expenses, used by ZwrocWydatkiWszystkie, ZwrocWalutyUzywaneWPlatnosciach
        /// and group editing; budget limits are counted for the separate WydatkiWyswietlane list.
        /// </summary>
        public BindingList<vWydatek> vWydatki { get; set; }
        public BindingList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        public BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
        public BindingList<MiejsceWydatku> MiejscaWydatkow { get; set; }
        public BindingList<vZlecenieStaleWydatek> ZleceniaStaleWydatkow { get; set; }
        public BindingList<vWydatek> WydatkiWyswietlane { get; set; }
        /// <summary>
        /// Never null: the created tab's visible rows when the tab exists and returns a list, else
        /// a copy of WydatkiWyswietlane, else an empty list.
        /// </summary>
        public List<vWydatek> WydatkiWidoczne => zakladkaWydatki?.ZwrocWidoczneWydatki() ?? WydatkiWyswietlane?.ToList() ?? new List<vWydatek>();

        public BindingList<GrupaDanych> WydatkiUzywaneOkresyRozliczeniowe { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneKategorieWydatkow { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneOszczednosci { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneOsoby { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneWaluty { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneMiejsca { get; set; }
        public BindingList<GrupaDanych> WydatkiUzywaneZnaczniki { get; set; }
        public BindingList<GrupaDanych> WydatkiDostepneLata { get; set; }
        public BindingList<GrupaDanych> WydatkiDostepneKwartaly { get; set; }
        public BindingList<GrupaDanych> WydatkiDostepneMiesiace { get; set; }
        public BindingList<GrupaDanych> WydatkiDostepneTygodnie { get; set; }

        /// <summary>
        /// Selections are read from the tab on every access and are null while that tab has not
        /// been created, so command handlers must read them at click time.
        /// </summary>
        public vWydatek WybranyWydatek => zakladkaWydatki?.WybranyWydatek;
        public MiejsceWydatku WybraneMiejsceWydatku => zakladkaMiejscaWydatkow?.WybraneMiejsce;
        public vZlecenieStaleWydatek WybraneZlecenieStaleWydatkow => zakladkaZleceniaStaleWydatkow?.WybraneZlecenie;
        /// <summary>
        /// A List, not a BindingList, so changes to it raise no list-change notifications.
        /// </summary>
        public List<vZlecenieStaleNadplata> ZleceniaStaleWydatkowNadplaty { get; set; }
        #endregion

        #region Przychody
        public BindingList<vPrzychod> vPrzychody { get; set; }
        public BindingList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }
        public BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; set; }
        public BindingList<MiejscePrzychodu> MiejscaPrzychodow { get; set; }
        public BindingList<vZlecenieStalePrzychod> ZleceniaStalePrzychodow { get; set; }
        public BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; set; }
        public vHistoriaZlecenStalych WybranaHistoriaZlecenStalych => zakladkaHistoriaZlecenStalych?.WybranaHistoriaZlecenStalych;

        public BindingList<vPrzychod> PrzychodyWyswietlane { get; set; }
        /// <summary>
        /// Same fallback chain as WydatkiWidoczne: tab rows, then a copy of PrzychodyWyswietlane,
        /// then an empty list.
        /// </summary>
        public List<vPrzychod> PrzychodyWidoczne => zakladkaPrzychody?.ZwrocWidocznePrzychody() ?? PrzychodyWyswietlane?.ToList() ?? new List<vPrzychod>();

        public BindingList<GrupaDanych> PrzychodyUzywaneOkresyRozliczeniowe { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneKategoriePrzychodow { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneOszczednosci { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneOsoby { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneWaluty { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneMiejsca { get; set; }
        public BindingList<GrupaDanych> PrzychodyUzywaneZnaczniki { get; set; }
        public BindingList<GrupaDanych> PrzychodyDostepneLata { get; set; }
        public BindingList<GrupaDanych> PrzychodyDostepneKwartaly { get; set; }
        public BindingList<GrupaDanych> PrzychodyDostepneMiesiace { get; set; }
        public BindingList<GrupaDanych> PrzychodyDostepneTygodnie { get; set; }

        public vPrzychod WybranyPrzychod => zakladkaPrzychody?.WybranyPrzychod;
        public MiejscePrzychodu WybraneMiejscePrzychodu => zakladkaMiejscaPrzychodow?.WybraneMiejsce;
        public vZlecenieStalePrzychod WybraneZlecenieStalePrzychodow => zakladkaZleceniaStalePrzychodow?.WybraneZlecenie;
        #endregion

        #region Oszczędności, długi, lokaty, wierzytelności, aktywa
        public BindingList<vOszczednosc> Oszczednosci { get; set; }
        public BindingList<vOszczednosc> OszczednosciWyswietlane { get; set; }
        /// <summary>
        /// Savings have no tab object; the focused row is read directly from gridOszczednosci and
        /// is null when the cursor is on no data row.
        /// </summary>
        public vOszczednosc WybranaOszczednosc => wybranyWiersz<vOszczednosc>(gridOszczednosci);

        public BindingList<vKorekta> KorektyOszczednosci { get; set; }
        public vKorekta WybranaKorektaOszczednosci => zakladkaKorekty?.WybranaKorektaOszczednosci;

        public BindingList<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow { get; set; }
        public vZlecenieStalePrzelewu WybraneZlecenieStalePrzelewow => zakladkaZleceniaStalePrzelewow?.WybraneZlecenie;

        public BindingList<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get; set; }
        public vHistoriaPrzelewowOszczednosci WybranaHistoriaPrzelewowOszczednosci => zakladkaHistoriaPrzelewow?.WybranaHistoriaPrzelewowOszczednosci;

        public BindingList<vDlug> vDlugi { get; set; }
        /// <summary>
        /// Debts likewise come straight from gridDlugi.
        /// </summary>
        public vDlug WybranyDlug => wybranyWiersz<vDlug>(gridDlugi);

        public BindingList<vLokata> Lokaty { get; set; }
        public vLokata WybranaLokata => zakladkaLokaty?.WybranaLokata;
        public BindingList<HarmonogramLokaty> HarmonogramyLokat { get; set; }
        public HarmonogramLokaty WybranyHarmonogramLokaty => zakladkaHarmonogramyLokat?.WybranyHarmonogramLokaty;
        public BindingList<vHistoriaOperacji> HistoriaOperacji { get; set; }
        public vHistoriaOperacji WybranaHistoriaOperacji => zakladkaHistoriaOperacji?.WybranaHistoriaOperacji;

        public BindingList<vWierzytelnosc> Wierzytelnosci { get; set; }
        public vWierzytelnosc WybranaWierzytelnosc => zakladkaWierzytelnosci?.WybranaWierzytelnosc;
        public BindingList<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; set; }
        public vWierzytelnoscHistoriaSplaty WybranaWierzytelnoscHistoriaSplat => zakladkaHistoriaSplatWierzytelnosci?.WybranaWierzytelnoscHistoriaSplaty;

        public BindingList<vAktywo> Aktywa { get; set; }
        public BindingList<vAktywo> AktywaWyswietlane { get; set; }
        public vAktywo WybraneAktywo => zakladkaAktywa?.WybraneAktywo;
        #endregion

        #region Osoby, waluty, języki
        public BindingList<Osoba> Osoby { get; set; }
        public Osoba WybranaOsoba => zakladkaOsoby?.WybranaOsoba;
        public BindingList<GrupaOsob> GrupyOsob { get; set; }
        public GrupaOsob WybranaGrupaOsob => zakladkaGrupyOsob?.WybranaGrupaOsob;
        public BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; set; }
        public BindingList<Jezyk> Jezyki { get; set; }
        public BindingList<Waluta> Waluty { get; set; }
        /// <summary>
        /// A plain settable property, unlike the other Wybran* members, which read a tab.
        /// </summary>
        public Waluta WybranaWaluta { get; set; }

        /// <summary>
        /// Collects IdWaluta from every expense, income and savings entry, skipping lists not yet
        /// assigned, then removes duplicates. Example: expenses in currencies 1 and 2, incomes in 2
        /// and savings in 3 give a list holding 1, 2 and 3 once each; with all three lists null the
        /// result is empty.
        /// </summary>
        public List<int> ZwrocWalutyUzywaneWPlatnosciach()
        {
            var waluty = new List<int>();
            if (vWydatki != null) waluty.AddRange(vWydatki.Select(w => w.IdWaluta));
            if (vPrzychody != null) waluty.AddRange(vPrzychody.Select(w => w.IdWaluta));
            if (Oszczednosci != null) waluty.AddRange(Oszczednosci.Select(w => w.IdWaluta));
            return waluty.Distinct().ToList();
        }
        #endregion

        public OgraniczeniaWydatkow OgraniczeniaWydatkow { get; set; }
        public SzacowanePrzychody SzacowanePrzychody { get; set; }

        #region Plany, okresy, wydarzenia
        public BindingList<BazowavPlanowanaPlatnosc> vPlanowanePlatnosci { get; set; }
        public BindingList<vPlanowanyWydatek> vPlanowaneWydatki { get; set; }
        public BindingList<vPlanowanyPrzychod> vPlanowanePrzychody { get; set; }
        /// <summary>
        /// Rows are typed as the base class; the edit, clone and execute commands then branch on
        /// vPlanowanyWydatek or vPlanowanyPrzychod.
        /// </summary>
        public BazowavPlanowanaPlatnosc WybranaPlanowanaPlatnosc => wybranyWiersz<BazowavPlanowanaPlatnosc>(gridPlanowanePlatnosci);

        /// <summary>
        /// usunOkresRozliczeniowy checks the count of this list before allowing a period to be
        /// removed.
        /// </summary>
        public BindingList<AbstractOkres> Okresy { get; set; }
        public AbstractOkres BiezacyOkres { get; set; }
        /// <summary>
        /// Falls back to BiezacyOkres when gridOkresy has no focused data row, so it is null only
        /// when both are missing.
        /// </summary>
        public AbstractOkres WybranyOkres => wybranyWiersz<AbstractOkres>(gridOkresy) ?? BiezacyOkres;
        /// <summary>
        /// Null until the presenter exists.
        /// </summary>
        public MenadzerOkresow ManagerOkresow => prezenter?.ManagerOkresow;

        public BindingList<vWydarzenie> Wydarzenia { get; set; }
        public vWydarzenie WybraneWydarzenie => zakladkaTerminarz?.WybraneWydarzenie;
        public ListaWydarzen WydarzeniaSchedulera => zakladkaTerminarz?.WydarzeniaSchedulera;
        public BindingList<Cyklicznosc> Cyklicznosc { get; set; }
        #endregion

        #region Paragony, notatki, importy, dokumenty, kosz, powiadomienia
        public BindingList<vParagon> Paragony { get; set; }
        public BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; set; }
        public vParagon WybranyParagon => zakladkaMenedzerParagonow?.WybranyParagon;

        public BindingList<vNotatka> Notatki { get; set; }
        public vNotatka WybranaNotatka => wybranyWiersz<vNotatka>(gridNotatki);

        public BindingList<vHistoriaImportow> HistoriaImportow { get; set; }
        public vHistoriaImportow WybranaHistoriaImportow => zakladkaHistoriaImportow?.WybranaHistoriaImportow;

        public BindingList<vDokument> Dokumenty { get; set; }
        public BindingList<vKosz> Kosz { get; set; }
        public BindingList<EncjaDoZakomunikowania> Powiadomienia { get; set; }
        #endregion

        #region Nieruchomości
        public BindingList<vNieruchomosc> Nieruchomosci { get; set; }
        public vNieruchomosc WybranaNieruchomosc => zakladkaNieruchomosci?.WybranaNieruchomosc;
        public BindingList<vNieruchomoscInwentarz> NieruchomosciInwentarz { get; set; }
        public vNieruchomoscInwentarz WybranyNieruchomoscInwentarz => zakladkaNieruchomosci?.WybranyInwentarz;
        public BindingList<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get; set; }
        public vNieruchomoscOdczytLicznika WybranyNieruchomoscOdczytLicznika => zakladkaNieruchomosci?.WybranyOdczytLicznika;
        public BindingList<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; set; }
        public vNieruchomoscUbezpieczenie WybranyNieruchomoscUbezpieczenie => zakladkaNieruchomosci?.WybraneUbezpieczenie;
        public BindingList<vNieruchomoscRemont> NieruchomosciRemonty { get; set; }
        public vNieruchomoscRemont WybranyNieruchomoscRemont => zakladkaNieruchomosci?.WybranyRemont;
        public BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; set; }
        #endregion

        #region Pojazdy
        public BindingList<vPojazd> Pojazdy { get; set; }
        public vPojazd WybranyPojazd => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazd;
        public BindingList<vPojazdTankowanie> PojazdyTankowania { get; set; }
        public vPojazdTankowanie WybranyPojazdTankowanie => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazdTankowanie;
        public BindingList<vPojazdSerwis> PojazdySerwisy { get; set; }
        public vPojazdSerwis WybranyPojazdSerwis => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazdSerwis;
        public BindingList<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; set; }
        public vPojazdUbezpieczenie WybranyPojazdUbezpieczenie => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazdUbezpieczenie;
        public BindingList<vPojazdPrzeglad> PojazdyPrzeglady { get; set; }
        public vPojazdPrzeglad WybranyPojazdPrzeglad => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazdPrzeglad;
        public BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; set; }
        public vPojazdPlatnosc WybranyPojazdPlatnosc => zakladkaKosztyUtrzymaniaPojazdow?.WybranyPojazdPlatnosc;
        #endregion

        #region Użytkownik, kursy walut, wersja
        /// <summary>
        /// Read-only access to the _zalogowanyUzytkownik field, which the rest of the form uses
        /// directly.
        /// </summary>
        public Uzytkownik ZalogowanyUzytkownik => _zalogowanyUzytkownik;

        /// <summary>
        /// Kept so WybraneZrodloKursowWalut still has an answer when the exchange-rate tab does not
        /// exist.
        /// </summary>
        private Dictionary<ZrodloKursowWalut, string> zrodlaKursowWalut;
        /// <summary>
        /// Set-only: the value is stored and also pushed to the exchange-rate tab if that tab is
        /// already created.
        /// </summary>
        public Dictionary<ZrodloKursowWalut, string> ZrodlaKursowWalut
        {
            set
            {
                zrodlaKursowWalut = value;
                if (zakladkaKursyWalut != null)
                    zakladkaKursyWalut.ZrodlaKursowWalut = value;
            }
        }
        /// <summary>
        /// The tab's current choice, else the first key of the stored dictionary, else the enum
        /// default; FirstOrDefault on an empty dictionary also yields the enum default.
        /// </summary>
        public ZrodloKursowWalut WybraneZrodloKursowWalut =>
            zakladkaKursyWalut?.WybraneZrodloKursowWalut ?? zrodlaKursowWalut?.Keys.FirstOrDefault() ?? default(ZrodloKursowWalut);
        public BindingList<KursWaluty> KursyWalut { get; set; }

        public WersjaProgramu WersjaProgramu => Program.WersjaProgramu;
        /// <summary>
        /// Application.ProductVersion is taken from the executing assembly's version attributes.
        /// </summary>
        public string WersjaAplikacji => Application.ProductVersion;
        #endregion

        #region Ustawienia tabel
        /// <summary>
        /// The tab's live layout when the tab exists, else the layout saved in the user's settings;
        /// _zalogowanyUzytkownik must be set, and a missing UstawieniaProgramu gives null.
        /// </summary>
        public string ZserializowaneustawieniaGridaWydatki =>
            zakladkaWydatki?.UstawieniaGrida ?? _zalogowanyUzytkownik.UstawieniaProgramu?.UstawieniaTabeliWydatki;
        public string ZserializowaneustawieniaGridaPrzychody =>
            zakladkaPrzychody?.UstawieniaGrida ?? _zalogowanyUzytkownik.UstawieniaProgramu?.UstawieniaTabeliPrzychody;

        /// <summary>
        /// Zapisuje układ tabel i ustawienia zakładek utworzonych w tej sesji (Pulpit, wydatki, przychody, nieruchomości, pojazdy,
        /// trend oszczędzania, analiza szczegółowa, osoby, lokaty, aktywa, wierzytelności, historie, korekty, miejsca, zlecenia stałe, nadchodzące
        /// płatności) w ustawieniach użytkownika, a pomieszczenia
        /// i urządzenia kalkulatora zużycia energii w grupie osób (zapisywanych do bazy przez ZapiszDane).
        /// </summary>
        private void zapiszUstawieniaGridow()
        {
            // Written before the UstawieniaProgramu check: the energy calculator's state is stored
            // on the person group, so it is kept even when program settings are missing.
            if (kalkulatorZuzyciaEnergii != null)
                _zalogowanyUzytkownik.GrupaOsob.UstawieniaZakladkiKalkulatorZuzyciaEnergii = kalkulatorZuzyciaEnergii.SerializujUstawieniaKontrolki();
            var ustawienia = _zalogowanyUzytkownik.UstawieniaProgramu;
            // Without program settings no table layout or tab setting is stored.
            if (ustawienia == null)
                return;
            // A tab never created or returning null leaves the stored value untouched, and the ??
            // lines below keep the same rule. Example: if only the expenses tab was opened this
            // session, only UstawieniaTabeliWydatki changes and every other setting keeps the
            // value it was loaded with.
            if (zakladkaWydatki?.UstawieniaGrida != null)
                ustawienia.UstawieniaTabeliWydatki = zakladkaWydatki.UstawieniaGrida;
            if (zakladkaPrzychody?.UstawieniaGrida != null)
                ustawienia.UstawieniaTabeliPrzychody = zakladkaPrzychody.UstawieniaGrida;
            if (zakladkaNieruchomosci?.UstawieniaKontrolki != null)
                ustawienia.UstawieniaKontrolkiNieruchomosci = zakladkaNieruchomosci.UstawieniaKontrolki;
            ustawienia.UstawieniaKontrolkiPulpit = raportyUI?.UstawieniaKontrolki ?? ustawienia.UstawieniaKontrolkiPulpit;
            ustawienia.UstawieniaKontrolkiKosztyPojazdow = zakladkaKosztyUtrzymaniaPojazdow?.UstawieniaKontrolki ?? ustawienia.UstawieniaKontrolkiKosztyPojazdow;
            ustawienia.UstawieniaKontrolkiTrendOszczedzania = zakladkaTrendOszczedzania?.UstawieniaKontrolki ?? ustawienia.UstawieniaKontrolkiTrendOszczedzania;
            ustawienia.UstawieniaKontrolkiNadchodzaceWydatki = zakladkaNadchodzaceWydatki?.UstawieniaKontrolki ?? ustawienia.UstawieniaKontrolkiNadchodzaceWydatki;
            ustawienia.UstawieniaKontrolkiNadchodzacePrzychody = zakladkaNadchodzacePrzychody?.UstawieniaKontrolki ?? ustawienia.UstawieniaKontrolkiNadchodzacePrzychody;
            ustawienia.UstawieniaAnaliz = zakladkaAnalizaPivot?.UstawieniaAnaliz ?? ustawienia.UstawieniaAnaliz;
            ustawienia.UstawieniaTabeliOsoby = zakladkaOsoby?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliOsoby;
            ustawienia.UstawieniaTabeliLokaty = zakladkaLokaty?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliLokaty;
            ustawienia.UstawieniaTabeliAktywa = zakladkaAktywa?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliAktywa;
            ustawienia.UstawieniaTabeliWierzytelnosci = zakladkaWierzytelnosci?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliWierzytelnosci;
            ustawienia.UstawieniaTabeliHistoriaOperacji = zakladkaHistoriaOperacji?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliHistoriaOperacji;
            ustawienia.UstawieniaTabeliHistoriaPrzelewow = zakladkaHistoriaPrzelewow?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliHistoriaPrzelewow;
            ustawienia.UstawieniaTabeliHistoriaSplatWierzytelnosci = zakladkaHistoriaSplatWierzytelnosci?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliHistoriaSplatWierzytelnosci;
            ustawienia.UstawieniaTabeliHistoriaZlecenStalych = zakladkaHistoriaZlecenStalych?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliHistoriaZlecenStalych;
            ustawienia.UstawieniaTabeliKorekty = zakladkaKorekty?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliKorekty;
            ustawienia.UstawieniaTabeliMiejscaWydatkow = zakladkaMiejscaWydatkow?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliMiejscaWydatkow;
            ustawienia.UstawieniaTabeliMiejscaPrzychodow = zakladkaMiejscaPrzychodow?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliMiejscaPrzychodow;
            ustawienia.UstawieniaTabeliZleceniaStaleWydatki = zakladkaZleceniaStaleWydatkow?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliZleceniaStaleWydatki;
            ustawienia.UstawieniaTabeliZleceniaStalePrzychody = zakladkaZleceniaStalePrzychodow?.UstawieniaGrida ?? ustawienia.UstawieniaTabeliZleceniaStalePrzychody;
        }
        #endregion

        /// <summary>
        /// Returns a new list, so callers may change it without touching the bound vWydatki; empty
        /// while vWydatki is not assigned.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWszystkie() => vWydatki?.ToList() ?? new List<vWydatek>();
        public List<vPrzychod> ZwrocPrzychodyWszystkie() => vPrzychody?.ToList() ?? new List<vPrzychod>();

        #region Kolumny tabel (IDaneDoDodawaniaEdycjiWydatku, IDaneDoDodawaniaEdycjiPrzychodu, IKolekcjeDoAnalizy)
        /// <summary>
        /// Maps field name to column caption for tables that have a tab; empty while the tab or its
        /// grid control is missing.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaWydatki => zakladkaWydatki?.KontrolkaZGridem?.KolumnyGrida ?? new Dictionary<string, string>();
        public Dictionary<string, string> KolumnyGridaPrzychody => zakladkaPrzychody?.KontrolkaZGridem?.KolumnyGrida ?? new Dictionary<string, string>();
        /// <summary>
        /// Savings and debts have no tab, so their captions come from their grids through
        /// kolumnyGrida.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaOszczednosci => kolumnyGrida(gridOszczednosci);
        public Dictionary<string, string> KolumnyGridaDlugow => kolumnyGrida(gridDlugi);
        public Dictionary<string, string> KolumnyGridaHistoriaOperacji => zakladkaHistoriaOperacji?.KolumnyGrida ?? new Dictionary<string, string>();
        public Dictionary<string, string> KolumnyGridaAktywa => zakladkaAktywa?.KolumnyGrida ?? new Dictionary<string, string>();
        #endregion

        #region Pomocnicze dla tabel bez własnej zakładki
        /// <summary>
        /// Wiersz, na którym stoi kursor w tabeli (null, gdy tabeli nie ma lub nie stoi na wierszu danych).
        /// </summary>
        private static T wybranyWiersz<T>(GridControl grid) where T : class
        {
            var view = grid?.MainView as GridView;
            // Negative handles belong to DevExpress group rows and special rows such as the
            // new-item row, which carry no entity, so only a valid non-negative handle counts as a
            // data row.
            if (view == null || !view.IsValidRowHandle(view.FocusedRowHandle) || view.FocusedRowHandle < 0)
                return null;
            // The as cast gives null when the focused object is of another type, so asking for a
            // subtype yields null instead of an exception.
            return view.GetFocusedRow() as T;
        }

        /// <summary>
        /// Passes each number from 0 to RowCount − 1 to GetRow and keeps results of type T; returns
        /// null, not an empty list, when there is no grid or its main view is not a GridView.
        /// </summary>
        private static List<T> wyswietlaneWiersze<T>(GridControl grid) where T : class
        {
            var view = grid?.MainView as GridView;
            if (view == null)
                return null;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i) as T).Where(w => w != null).ToList();
        }

        /// <summary>
        /// Selected rows of type T, with negative group-row handles dropped; null, not an empty
        /// list, when no GridView exists, so callers such as usunPlanowanePlatnosci add their own
        /// ?? fallback.
        /// </summary>
        private static List<T> wybraneWiersze<T>(GridControl grid) where T : class
        {
            var view = grid?.MainView as GridView;
            if (view == null)
                return null;
            return view.GetSelectedRows().Where(i => i >= 0).Select(i => view.GetRow(i) as T).Where(w => w != null).ToList();
        }

        /// <summary>
        /// Field name to caption for every column with a FieldName; grouping by FieldName keeps
        /// ToDictionary from throwing on duplicates, and the first column's caption wins. Example:
        /// two columns bound to Kwota, captioned Kwota and Kwota PLN, give one entry, Kwota →
        /// Kwota.
        /// </summary>
        private static Dictionary<string, string> kolumnyGrida(GridControl grid)
        {
            var view = grid?.MainView as GridView;
            if (view == null)
                return new Dictionary<string, string>();
            return view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                .Where(c => !string.IsNullOrEmpty(c.FieldName))
                .GroupBy(c => c.FieldName)
                .ToDictionary(g => g.Key, g => g.First().Caption);
        }
        #endregion
    }
}
