/*
 * Builds the main window's tab pages, one per feature, and fills each page with its control only
 * when the page is first shown. utworzZakladki registers every page with a factory and an optional
 * module, hides pages whose module is not attached, then selects and loads a start page. After
 * that, xtraTabControl_SelectedPageChanged sends each newly selected page to zaladujStrone, which
 * runs the page's factory once, docks the control and wires its events. Events that tab controls
 * declare under shared names are hooked by reflection: row changes refresh command availability,
 * Ctrl+E and Delete in a grid click the matching main-menu command, and a close request hides the
 * page. The budowanieZakladek flag must stay set while pages are added, because the tab control
 * selects pages on its own during that time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Kontrolki.Kategorie;
using BeltaNix.FinanseDomowe2.Kontrolki.Kosz;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Osoby;
using BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Wierzytelnosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zakładki okna głównego: jedna strona na kontrolkę z Kontrolki/. Kontrolka strony powstaje przy pierwszym
    /// jej pokazaniu i wiąże się wtedy z listami widoku (listy prezenter ustawia raz, w Inicjalizuj).
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// One tab page together with the module that must be attached for it to show and the
        /// factory that builds its control. A null module means the page is always shown, as for
        /// Pulpit.
        /// </summary>
        private sealed class StronaZakladki
        {
            public XtraTabPage Strona;
            public ModulWProgramie? Modul;
            /// <summary>
            /// Called at most once per page, because zaladujStrone runs it only while the page has
            /// no controls. Each factory also stores the new control in its field below.
            /// </summary>
            public Func<Control> Utworz;
        }

        /// <summary>
        /// Kept in the order the pages were added, which is also their order in
        /// xtraTabControl.TabPages. Lookups match by page reference, and every "first visible page"
        /// search walks this order.
        /// </summary>
        private readonly List<StronaZakladki> stronyZakladek = new List<StronaZakladki>();

        /// <summary>
        /// Podczas dodawania stron kontrolka zakładek sama wybiera pierwszą widoczną; kontrolki stron nie powstają
        /// wtedy, tylko dla strony startowej po zbudowaniu wszystkich.
        /// </summary>
        private bool budowanieZakladek;

        /// <summary>
        /// Ostatnia analiza użytkownika uruchamia się na stronie Analiza szczegółowa raz, przy jej pierwszym ustawieniu.
        /// </summary>
        private bool ostatniaAnalizaUruchomiona;

        #region Kontrolki zakładek
        /// <summary>
        /// Each of these fields stays null until its page is first shown, because it is assigned
        /// only inside the factory passed to dodajStrone. Code that reads one must allow for null,
        /// as zaladujStrone does for zakladkaAnalizaPivot.
        /// </summary>
        private ZakladkaWydatki zakladkaWydatki;
        private ZakladkaKategorieWydatkow zakladkaKategorieWydatkow;
        private ZakladkaMiejscaWydatkow zakladkaMiejscaWydatkow;
        private ZakladkaZleceniaStaleWydatkow zakladkaZleceniaStaleWydatkow;
        private ZakladkaNadchodzaceWydatki zakladkaNadchodzaceWydatki;
        private ZakladkaOgraniczeniaWydatkow zakladkaOgraniczeniaWydatkow;

        private ZakladkaPrzychody zakladkaPrzychody;
        private ZakladkaKategoriePrzychodow zakladkaKategoriePrzychodow;
        private ZakladkaMiejscaPrzychodow zakladkaMiejscaPrzychodow;
        private ZakladkaZleceniaStalePrzychodow zakladkaZleceniaStalePrzychodow;
        private ZakladkaNadchodzacePrzychody zakladkaNadchodzacePrzychody;
        private ZakladkaSzacowaniePrzychodow zakladkaSzacowaniePrzychodow;

        /// <summary>
        /// Plain grids for lists that have no control of their own. gridOszczednosci and gridDlugi
        /// are also compared by reference in podlaczZdarzeniaZakladki, which hooks row changes on
        /// their views.
        /// </summary>
        private GridControl gridOszczednosci;
        private GridControl gridDlugi;
        private ZakladkaZleceniaStalePrzelewow zakladkaZleceniaStalePrzelewow;
        private ZakladkaHistoriaPrzelewow zakladkaHistoriaPrzelewow;
        private ZakladkaKorekty zakladkaKorekty;
        private ZakladkaLokaty zakladkaLokaty;
        private ZakladkaHarmonogramyLokat zakladkaHarmonogramyLokat;
        private ZakladkaTrendOszczedzania zakladkaTrendOszczedzania;
        private ZakladkaAktywa zakladkaAktywa;
        private ZakladkaWierzytelnosci zakladkaWierzytelnosci;
        private ZakladkaOszczednoscDokumenty zakladkaDokumentyOszczednosci;
        private ZakladkaOszczednoscDokumenty zakladkaDokumentyDlugow;
        private ZakladkaHistoriaSplatWierzytelnosci zakladkaHistoriaSplatWierzytelnosci;

        private ZakladkaOsoby zakladkaOsoby;
        private ZakladkaGrupyOsob zakladkaGrupyOsob;
        private ZakladkaOsobaDokumenty zakladkaOsobaDokumenty;

        private GridControl gridPlanowanePlatnosci;
        private GridControl gridOkresy;
        private GridControl gridNotatki;
        private ZakladkaTerminarz zakladkaTerminarz;
        private ZakladkaNieruchomosci zakladkaNieruchomosci;
        private ZakladkaKosztyUtrzymaniaPojazdow zakladkaKosztyUtrzymaniaPojazdow;
        private ZakladkaMenedzerParagonow zakladkaMenedzerParagonow;
        private ZakladkaZalaczniki zakladkaZalaczniki;

        private ZakladkaHistoriaOperacji zakladkaHistoriaOperacji;
        private ZakladkaHistoriaZlecenStalych zakladkaHistoriaZlecenStalych;
        private ZakladkaHistoriaImportow zakladkaHistoriaImportow;
        private ZakladkaKosz zakladkaKosz;

        /// <summary>
        /// Control of the Pulpit page; it gets the window itself as its DataSource.
        /// </summary>
        private RaportyUI raportyUI;
        private ZakladkaAnalizaPivot zakladkaAnalizaPivot;
        private ZakladkaAnalizaZbioczaLacznie zakladkaAnalizaZbiorczaLacznie;
        private ZakladkaAnalizaZbiorczaSrednie zakladkaAnalizaZbiorczaSrednie;
        private ZakladkaAnalizaZbiorczaIloscRekordow zakladkaAnalizaZbiorczaIloscRekordow;
        private ZakladkaAnalizaRealizacjaBudzetu zakladkaAnalizaRealizacjaBudzetu;
        private ZakladkaRaportWydatki zakladkaRaportWydatki;
        private ZakladkaRaportPrzychody zakladkaRaportPrzychody;
        private ZakladkaAnalizaDobroczynnosc zakladkaAnalizaDobroczynnosc;
        private ZakladkaPrognozowanie zakladkaPrognozowanie;

        private ZakladkaKalkulatorKredytowy zakladkaKalkulatorKredytowy;
        private ZakladkaZyskZLokaty zakladkaZyskZLokaty;
        private ZakladkaKursyWalut zakladkaKursyWalut;
        private KalkulatorZuzyciaEnergii kalkulatorZuzyciaEnergii;
        #endregion

        /// <summary>
        /// Tworzy strony zakładek (po utworzeniu prezentera) i pokazuje pierwszą widoczną.
        /// </summary>
        private void utworzZakladki()
        {
            // Read once here and captured by every factory, so a page created much later still
            // uses this same settings object. It may be null, which is why every use goes through
            // ?.
            var ustawienia = _zalogowanyUzytkownik.UstawieniaProgramu;
            // While this is set, xtraTabControl_SelectedPageChanged does not load pages, since
            // adding and hiding pages makes the tab control change its selection by itself. It is
            // cleared only after visibility has been set.
            budowanieZakladek = true;
            // Lets the many tab headers wrap into several rows instead of one row.
            xtraTabControl.Multiline = DevExpress.Utils.DefaultBoolean.True;

            // Pulpit
            dodajStrone("Pulpit", null, () =>
            {
                // The factory builds the control, applies its saved layout and returns it.
                // zaladujStrone then docks the control and adds it to the page.
                raportyUI = new RaportyUI { DataSource = this };
                raportyUI.DeserializujIUstawUstawieniaKontrolki(ustawienia?.UstawieniaKontrolkiPulpit);
                return raportyUI;
            });

            // Wydatki
            dodajStrone("Wydatki", ModulWProgramie.EwidencjaWydatkow, () =>
            {
                // Bound to the displayed-expenses list. UstawUstawieniaGrida gets both the saved
                // grid layout string and the whole settings object.
                zakladkaWydatki = new ZakladkaWydatki { DataSource = WydatkiWyswietlane };
                zakladkaWydatki.UstawUstawieniaGrida(ustawienia?.UstawieniaTabeliWydatki, ustawienia);
                return zakladkaWydatki;
            });
            // Category pages get the user and the database. They raise delete requests, which the
            // window handles in its own usun... methods using the entity from the event arguments.
            dodajStrone("Kategorie wydatków", ModulWProgramie.KategorieWydatkow, () =>
            {
                zakladkaKategorieWydatkow = new ZakladkaKategorieWydatkow
                {
                    ZalogowanyUzytkownik = _zalogowanyUzytkownik,
                    BazaDanych = _bazaDanych,
                    Kategorie = KategorieWydatkow,
                    GrupyKategorii = GrupyKategoriiWydatkow,
                };
                zakladkaKategorieWydatkow.UsunKategorie += (s, e) => usunKategorieWydatkow(e.Encja);
                zakladkaKategorieWydatkow.UsunGrupeKategorii += (s, e) => usunGrupeKategoriiWydatkow(e.Encja);
                return zakladkaKategorieWydatkow;
            });
            // The assignment inside the lambda both stores the control in its field and returns
            // it. zUklademTabeli returns the same instance it was given, so the field and the page
            // hold one object.
            dodajStrone("Miejsca wydatków", ModulWProgramie.MiejscaWydatkow, () => zakladkaMiejscaWydatkow = zUklademTabeli(new ZakladkaMiejscaWydatkow { DataSource = MiejscaWydatkow }, ustawienia?.UstawieniaTabeliMiejscaWydatkow));
            dodajStrone("Zlecenia stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, () => zakladkaZleceniaStaleWydatkow = zUklademTabeli(new ZakladkaZleceniaStaleWydatkow { DataSource = ZleceniaStaleWydatkow }, ustawienia?.UstawieniaTabeliZleceniaStaleWydatki));
            dodajStrone("Nadchodzące wydatki", ModulWProgramie.NadchodzaceWydatki, () =>
            {
                // Receives the whole window as its data through Dane instead of a single list, and
                // then gets its saved control settings.
                zakladkaNadchodzaceWydatki = new ZakladkaNadchodzaceWydatki { Dane = this };
                zakladkaNadchodzaceWydatki.UstawUstawieniaKontrolki(ustawienia?.UstawieniaKontrolkiNadchodzaceWydatki, ustawienia);
                return zakladkaNadchodzaceWydatki;
            });
            // No saved layout is applied here; the control only receives the limits list.
            dodajStrone("Ograniczenia wydatków", ModulWProgramie.OgraniczeniaWydatkow, () => zakladkaOgraniczeniaWydatkow = new ZakladkaOgraniczeniaWydatkow { OgraniczeniaWydatkow = OgraniczeniaWydatkow });

            // Przychody
            dodajStrone("Przychody", ModulWProgramie.EwidencjaPrzychodow, () =>
            {
                // Besides the displayed incomes, this control gets the estimated incomes and the
                // currencies. An edit request from it goes to the window's edytujPrzychod with the
                // chosen entity.
                zakladkaPrzychody = new ZakladkaPrzychody { DataSource = PrzychodyWyswietlane, SzacowanePrzychody = SzacowanePrzychody, Waluty = Waluty };
                zakladkaPrzychody.UstawUstawieniaGrida(ustawienia?.UstawieniaTabeliPrzychody, ustawienia);
                zakladkaPrzychody.EdytujPrzychod += (s, e) => edytujPrzychod(e.Encja);
                return zakladkaPrzychody;
            });
            dodajStrone("Kategorie przychodów", ModulWProgramie.KategoriePrzychodow, () =>
            {
                zakladkaKategoriePrzychodow = new ZakladkaKategoriePrzychodow
                {
                    ZalogowanyUzytkownik = _zalogowanyUzytkownik,
                    BazaDanych = _bazaDanych,
                    Kategorie = KategoriePrzychodow,
                    GrupyKategorii = GrupyKategoriiPrzychodow,
                };
                // Same wiring as the expense categories, but with the income category and group
                // lists and their delete methods.
                zakladkaKategoriePrzychodow.UsunKategorie += (s, e) => usunKategoriePrzychodow(e.Encja);
                zakladkaKategoriePrzychodow.UsunGrupeKategorii += (s, e) => usunGrupeKategoriiPrzychodow(e.Encja);
                return zakladkaKategoriePrzychodow;
            });
            dodajStrone("Miejsca przychodów", ModulWProgramie.MiejscaPrzychodow, () => zakladkaMiejscaPrzychodow = zUklademTabeli(new ZakladkaMiejscaPrzychodow { DataSource = MiejscaPrzychodow }, ustawienia?.UstawieniaTabeliMiejscaPrzychodow));
            dodajStrone("Zlecenia stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, () => zakladkaZleceniaStalePrzychodow = zUklademTabeli(new ZakladkaZleceniaStalePrzychodow { DataSource = ZleceniaStalePrzychodow }, ustawienia?.UstawieniaTabeliZleceniaStalePrzychody));
            dodajStrone("Nadchodzące przychody", ModulWProgramie.NadchodzacePrzychody, () =>
            {
                zakladkaNadchodzacePrzychody = new ZakladkaNadchodzacePrzychody { Dane = this };
                zakladkaNadchodzacePrzychody.UstawUstawieniaKontrolki(ustawienia?.UstawieniaKontrolkiNadchodzacePrzychody, ustawienia);
                return zakladkaNadchodzacePrzychody;
            });
            // Uses the same SzacowanePrzychody list that the Przychody page receives, so both
            // pages read one list.
            dodajStrone("Szacowanie przychodów", ModulWProgramie.SzacowaniePrzychodow, () => zakladkaSzacowaniePrzychodow = new ZakladkaSzacowaniePrzychodow { SzacowanePrzychody = SzacowanePrzychody });

            // Oszczędności, długi, lokaty, wierzytelności, aktywa (oszczędności i długi z widocznymi kolumnami ich list na Pulpicie, ucOszczednosci i ucDlugi)
            // Oszczędności bez długów (te ma zakładka Długi), jak ZwrocOszczednosciWszystkie, wypełniane na nowo po każdej zmianie Oszczednosci.
            dodajStrone("Oszczędności", ModulWProgramie.EwidencjaOszczednosci, () => gridOszczednosci = utworzTabele(wybraneZ(Oszczednosci, ZwrocOszczednosciWszystkie),
                "Nazwa", "Nazwa", "KwotaAktualnaWyswietlana", "Kwota aktualna", "DataDodania", "Data dodania", "Komentarz", "Komentarz"));
            // Debts are bound straight to vDlugi with no filtered copy and with the four given
            // columns. The caption differs from the savings page, but the amount field is the
            // same.
            dodajStrone("Długi", ModulWProgramie.EwidencjaDlugow, () => gridDlugi = utworzTabele(vDlugi, "Nazwa", "Nazwa", "KwotaAktualnaWyswietlana", "Kwota do zwrotu", "DataDodania", "Data dodania", "Komentarz", "Komentarz"));
            // One control type serves two pages, and DokumentyDla chooses between savings and
            // debts. podlaczZdarzeniaZakladki wires both pages through the same type test.
            dodajStrone("Dokumenty oszczędności", ModulWProgramie.OszczednoscDokumenty, () => zakladkaDokumentyOszczednosci = new ZakladkaOszczednoscDokumenty { Dane = this, DokumentyDla = OszczednosAlboDlug.Oszczednosc });
            dodajStrone("Dokumenty długów", ModulWProgramie.DlugiDokumenty, () => zakladkaDokumentyDlugow = new ZakladkaOszczednoscDokumenty { Dane = this, DokumentyDla = OszczednosAlboDlug.Dlug });
            // No saved layout is applied to this page, unlike the transfer history page below.
            dodajStrone("Zlecenia stałe przelewów", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, () => zakladkaZleceniaStalePrzelewow = new ZakladkaZleceniaStalePrzelewow { DataSource = ZleceniaStalePrzelewow });
            dodajStrone("Historia przelewów", ModulWProgramie.PrzelewyMiedzyOszczednosciami, () => zakladkaHistoriaPrzelewow = zUklademTabeli(new ZakladkaHistoriaPrzelewow { Waluty = Waluty, DataSource = HistoriaPrzelewowOszczednosci }, ustawienia?.UstawieniaTabeliHistoriaPrzelewow));
            // Uses the savings module, so this page is shown and hidden together with the
            // Oszczędności page.
            dodajStrone("Korekty", ModulWProgramie.EwidencjaOszczednosci, () => zakladkaKorekty = zUklademTabeli(new ZakladkaKorekty { DataSource = KorektyOszczednosci }, ustawienia?.UstawieniaTabeliKorekty));
            // Lokaty and Harmonogramy lokat share one module, so they appear and disappear
            // together.
            dodajStrone("Lokaty", ModulWProgramie.Lokaty, () => zakladkaLokaty = zUklademTabeli(new ZakladkaLokaty { DataSource = Lokaty }, ustawienia?.UstawieniaTabeliLokaty));
            dodajStrone("Harmonogramy lokat", ModulWProgramie.Lokaty, () => zakladkaHarmonogramyLokat = new ZakladkaHarmonogramyLokat { DataSource = HarmonogramyLokat });
            dodajStrone("Trend oszczędzania", ModulWProgramie.TrendOszczedzania, () =>
            {
                // Saved settings are applied before UstawDataSource gives the control the window
                // and its two flags.
                zakladkaTrendOszczedzania = new ZakladkaTrendOszczedzania();
                zakladkaTrendOszczedzania.UstawUstawieniaKontrolki(ustawienia?.UstawieniaKontrolkiTrendOszczedzania);
                zakladkaTrendOszczedzania.UstawDataSource(this, true, true);
                return zakladkaTrendOszczedzania;
            });
            dodajStrone("Aktywa", ModulWProgramie.Aktywa, () => zakladkaAktywa = zUklademTabeli(new ZakladkaAktywa { DataSource = AktywaWyswietlane }, ustawienia?.UstawieniaTabeliAktywa));
            dodajStrone("Wierzytelności", ModulWProgramie.Wierzytelnosci, () =>
            {
                // Same pattern as the expenses page: a data source, then the saved grid layout
                // together with the whole settings object.
                zakladkaWierzytelnosci = new ZakladkaWierzytelnosci { DataSource = Wierzytelnosci };
                zakladkaWierzytelnosci.UstawUstawieniaGrida(ustawienia?.UstawieniaTabeliWierzytelnosci, ustawienia);
                return zakladkaWierzytelnosci;
            });
            // Shares the Wierzytelnosci module with the previous page.
            dodajStrone("Historia spłat wierzytelności", ModulWProgramie.Wierzytelnosci, () => zakladkaHistoriaSplatWierzytelnosci = zUklademTabeli(new ZakladkaHistoriaSplatWierzytelnosci { DataSource = WierzytelnosciHistoriaSplat }, ustawienia?.UstawieniaTabeliHistoriaSplatWierzytelnosci));

            // Osoby
            dodajStrone("Osoby", ModulWProgramie.Osoby, () => zakladkaOsoby = zUklademTabeli(new ZakladkaOsoby { DataSource = Osoby, OsobyPlatnosci = OsobyPlatnosci }, ustawienia?.UstawieniaTabeliOsoby));
            // Gets only its list, with no saved layout.
            dodajStrone("Grupy osób", ModulWProgramie.GrupyOsob, () => zakladkaGrupyOsob = new ZakladkaGrupyOsob { DataSource = GrupyOsob });
            // Like the document pages for savings and debts, this one reads its data from the
            // window through Dane.
            dodajStrone("Dokumenty osób", ModulWProgramie.OsobaDokumenty, () => zakladkaOsobaDokumenty = new ZakladkaOsobaDokumenty { Dane = this });

            // Planowanie i ewidencja (planowane płatności z kolumnami okna ich usuwania, FormUsunPlanowanePlatnosci)
            // Tylko płatności jeszcze niewykonane, jak planowane wiersze Wydatków i Terminarz, wypełniane na nowo po każdej zmianie vPlanowanePlatnosci.
            dodajStrone("Planowane płatności", ModulWProgramie.Planer, () => gridPlanowanePlatnosci = utworzTabele(wybraneZ(vPlanowanePlatnosci, () => vPlanowanePlatnosci.Where(p => !p.Wykonany)),
                "PlanowanaDataWykonania", "Planowana data", "Nazwa", "Nazwa", "KwotaWyswietlana", "Kwota"));
            // A null module means this page is always shown. With no column list given,
            // utworzTabele adds no columns of its own.
            dodajStrone("Okresy rozliczeniowe", null, () => gridOkresy = utworzTabele(Okresy));
            dodajStrone("Terminarz", ModulWProgramie.Terminarz, () =>
            {
                // The schedule control gets the database, the period manager, the window as Widok,
                // and the event and recurrence lists.
                zakladkaTerminarz = new ZakladkaTerminarz
                {
                    ZalogowanyUzytkownik = _zalogowanyUzytkownik,
                    BazaDanych = _bazaDanych,
                    ManagerOkresow = ManagerOkresow,
                    Widok = this,
                    Wydarzenia = Wydarzenia,
                    Cyklicznosc = Cyklicznosc,
                };
                // Pause and resume requests from the control are forwarded to the window. The
                // Nieruchomości, Pojazdy and Zużycie energii pages forward them the same way.
                zakladkaTerminarz.ZatrzymajPowiadomienia += (s, e) => ZatrzymajPowiadomienia();
                zakladkaTerminarz.WznowPowiadomienia += (s, e) => WznowPowiadomienia();
                // Terminarz pokazuje okno oczekiwania w OnLoad; zamyka je okno główne, gdy kontrolki są gotowe.
                zakladkaTerminarz.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, this);
                return zakladkaTerminarz;
            });
            dodajStrone("Nieruchomości", ModulWProgramie.Nieruchomosci, () =>
            {
                zakladkaNieruchomosci = new ZakladkaNieruchomosci
                {
                    DataSource = this,
                    Nieruchomosci = Nieruchomosci,
                    Inwentarz = NieruchomosciInwentarz,
                    OdczytyLicznikow = NieruchomosciOdczytyLicznikow,
                    Ubezpieczenia = NieruchomosciUbezpieczenia,
                    Remonty = NieruchomosciRemonty,
                    Platnosci = NieruchomosciPlatnosci,
                };
                // Reads the settings from the user when the page is created, rather than from the
                // ustawienia captured at build time.
                zakladkaNieruchomosci.UstawUstawieniaKontrolki(_zalogowanyUzytkownik.UstawieniaProgramu?.UstawieniaKontrolkiNieruchomosci);
                zakladkaNieruchomosci.ZatrzymajPowiadomienia += (s, e) => ZatrzymajPowiadomienia();
                zakladkaNieruchomosci.WznowPowiadomienia += (s, e) => WznowPowiadomienia();
                return zakladkaNieruchomosci;
            });
            dodajStrone("Pojazdy", ModulWProgramie.Pojazdy, () =>
            {
                // The vehicles page gets the window as Dane and one list for each kind of vehicle
                // record, then its saved control settings.
                zakladkaKosztyUtrzymaniaPojazdow = new ZakladkaKosztyUtrzymaniaPojazdow
                {
                    Dane = this,
                    Pojazdy = Pojazdy,
                    Tankowania = PojazdyTankowania,
                    Serwisy = PojazdySerwisy,
                    Ubezpieczenia = PojazdyUbezpieczenia,
                    Przeglady = PojazdyPrzeglady,
                    InnePlatnosci = PojazdyPlatnosci,
                };
                zakladkaKosztyUtrzymaniaPojazdow.UstawUstawieniaKontrolki(ustawienia?.UstawieniaKontrolkiKosztyPojazdow);
                zakladkaKosztyUtrzymaniaPojazdow.ZatrzymajPowiadomienia += (s, e) => ZatrzymajPowiadomienia();
                zakladkaKosztyUtrzymaniaPojazdow.WznowPowiadomienia += (s, e) => WznowPowiadomienia();
                return zakladkaKosztyUtrzymaniaPojazdow;
            });
            // Notatki gets a plain grid with no column list, like Okresy rozliczeniowe.
            dodajStrone("Notatki", ModulWProgramie.Notatki, () => gridNotatki = utworzTabele(Notatki));
            // Besides receipts and their payments, the receipt manager gets the vWydatki list.
            dodajStrone("Menedżer paragonów", ModulWProgramie.MenedzerParagonow, () => zakladkaMenedzerParagonow = new ZakladkaMenedzerParagonow { DataSource = Paragony, ParagonyPlatnosci = ParagonyPlatnosci, vWydatki = vWydatki });
            dodajStrone("Załączniki", ModulWProgramie.Zalaczniki, () => zakladkaZalaczniki = new ZakladkaZalaczniki { Dane = this });

            // Zestawienia
            dodajStrone("Historia operacji", ModulWProgramie.HistoriaOperacji, () => zakladkaHistoriaOperacji = zUklademTabeli(new ZakladkaHistoriaOperacji { DataSource = HistoriaOperacji }, ustawienia?.UstawieniaTabeliHistoriaOperacji));
            // A null module keeps this history always shown. Currencies are set before the data
            // source.
            dodajStrone("Historia zleceń stałych", null, () => zakladkaHistoriaZlecenStalych = zUklademTabeli(new ZakladkaHistoriaZlecenStalych { Waluty = Waluty, DataSource = HistoriaZlecenStalych }, ustawienia?.UstawieniaTabeliHistoriaZlecenStalych));
            dodajStrone("Historia importów", ModulWProgramie.ImportDanych, () => zakladkaHistoriaImportow = new ZakladkaHistoriaImportow { Dane = this, DataSource = HistoriaImportow });
            dodajStrone("Kosz", ModulWProgramie.Kosz, () => zakladkaKosz = new ZakladkaKosz { DataSource = Kosz });

            // Analizy
            dodajStrone("Analiza szczegółowa", ModulWProgramie.AnalizaSzczegolowa, () => zakladkaAnalizaPivot = new ZakladkaAnalizaPivot { KolekcjaDanych = this, WszystkieDane = this, BazaDanych = _bazaDanych });
            // The three summary pages share the AnalizaZbiorcza module and all read from the
            // window through Dane.
            dodajStrone("Analiza zbiorcza - łącznie", ModulWProgramie.AnalizaZbiorcza, () => zakladkaAnalizaZbiorczaLacznie = new ZakladkaAnalizaZbioczaLacznie { Dane = this });
            dodajStrone("Analiza zbiorcza - średnie", ModulWProgramie.AnalizaZbiorcza, () => zakladkaAnalizaZbiorczaSrednie = new ZakladkaAnalizaZbiorczaSrednie { Dane = this });
            dodajStrone("Analiza zbiorcza - ilość rekordów", ModulWProgramie.AnalizaZbiorcza, () => zakladkaAnalizaZbiorczaIloscRekordow = new ZakladkaAnalizaZbiorczaIloscRekordow { Dane = this });
            dodajStrone("Realizacja budżetu", ModulWProgramie.RealizacjaBudzetu, () => zakladkaAnalizaRealizacjaBudzetu = new ZakladkaAnalizaRealizacjaBudzetu { Dane = this });
            // The two report pages have separate modules, so each can be shown on its own.
            dodajStrone("Raport wydatków", ModulWProgramie.RaportDlaWidocznychWydatkow, () => zakladkaRaportWydatki = new ZakladkaRaportWydatki { Dane = this });
            dodajStrone("Raport przychodów", ModulWProgramie.RaportDlaWidocznychPrzychodow, () => zakladkaRaportPrzychody = new ZakladkaRaportPrzychody { Dane = this });
            dodajStrone("Dobroczynność", ModulWProgramie.Dobroczynnosc, () => zakladkaAnalizaDobroczynnosc = new ZakladkaAnalizaDobroczynnosc { Dane = this });
            dodajStrone("Prognozowanie", ModulWProgramie.PrognozowanieOszczednosci, () => zakladkaPrognozowanie = new ZakladkaPrognozowanie { Dane = this });

            // Narzędzia
            dodajStrone("Kalkulator kredytowy", ModulWProgramie.KalkulatorKredytowy, () => zakladkaKalkulatorKredytowy = new ZakladkaKalkulatorKredytowy { Waluty = Waluty, WybranaWaluta = WybranaWaluta });
            // The calculator pages receive WybranaWaluta as it is at the moment the page is first
            // created.
            dodajStrone("Zysk z lokaty", ModulWProgramie.KalkulatorZyskuZLokaty, () => zakladkaZyskZLokaty = new ZakladkaZyskZLokaty { WybranaWaluta = WybranaWaluta });
            dodajStrone("Kursy walut", ModulWProgramie.KursyWalut, () =>
            {
                // Gets the rate sources and the rates list.
                zakladkaKursyWalut = new ZakladkaKursyWalut { ZrodlaKursowWalut = zrodlaKursowWalut, DataSource = KursyWalut };
                // A refresh click asks prezenter for rates, passing the source and currency
                // selected at click time. It also passes the control's WykonajPoPobraniuKursow to
                // run once the rates are fetched.
                zakladkaKursyWalut.OdswiezKursyWalut_OnClick += (s, e) =>
                    prezenter.OdswiezKursyWalut(WybraneZrodloKursowWalut, WybranaWaluta, zakladkaKursyWalut.WykonajPoPobraniuKursow);
                return zakladkaKursyWalut;
            });
            dodajStrone("Zużycie energii", ModulWProgramie.KalkulatorZurzyciaEnergii, () =>
            {
                kalkulatorZuzyciaEnergii = new KalkulatorZuzyciaEnergii { DostepneWaluty = Waluty, WybranaWaluta = WybranaWaluta };
                // OnLoad kalkulatora ustawia cenę domyślną: zapisane ustawienia i podział są ustawiane, gdy OnLoad się skończy.
                kalkulatorZuzyciaEnergii.Load += (s, e) => kalkulatorZuzyciaEnergii.BeginInvoke((Action)(() =>
                {
                    // These settings come from the user's person group, not from
                    // UstawieniaProgramu. They are applied together with UstawKontrolkiNaStart in
                    // the call queued after OnLoad.
                    kalkulatorZuzyciaEnergii.UstawUstawieniaKontrolki(_zalogowanyUzytkownik.GrupaOsob.UstawieniaZakladkiKalkulatorZuzyciaEnergii);
                    kalkulatorZuzyciaEnergii.UstawKontrolkiNaStart();
                }));
                kalkulatorZuzyciaEnergii.ZatrzymajPowiadomienia += (s, e) => ZatrzymajPowiadomienia();
                kalkulatorZuzyciaEnergii.WznowPowiadomienia += (s, e) => WznowPowiadomienia();
                return kalkulatorZuzyciaEnergii;
            });

            // The order matters. All pages exist before ustawWidocznoscZakladek hides pages of
            // detached modules, and the flag is cleared only afterwards, so selection changes
            // caused by hiding are ignored.
            dodajStronePromocje();
            // Called once here, unlike the other podlacz... calls, which zaladujStrone makes for
            // each control it creates.
            podlaczZakladkiWydatki();
            ustawWidocznoscZakladek();
            budowanieZakladek = false;

            // Na start: wydatki, gdy moduł jest załączony, w przeciwnym razie pierwsza widoczna strona.
            var startowa = stronyZakladek.FirstOrDefault(s => s.Modul == ModulWProgramie.EwidencjaWydatkow && s.Strona.PageVisible)
                        ?? stronyZakladek.FirstOrDefault(s => s.Strona.PageVisible);
            // Null when no page is visible; in that case nothing is selected or loaded.
            if (startowa != null)
            {
                // If this changes the selection, SelectedPageChanged may already load the page.
                xtraTabControl.SelectedTabPage = startowa.Strona;
                // This explicit load covers a start page that was already selected during
                // building, when no change event follows. If the event did load the page, this
                // call finds the control in place and does not create it again.
                zaladujStrone(startowa.Strona);
            }
        }

        /// <summary>
        /// Zakładka z tabelą z układem tabeli zapisanym w ustawieniach użytkownika (zapisywanym w zapiszUstawieniaGridow).
        /// </summary>
        private T zUklademTabeli<T>(T zakladka, string ustawieniaGrida) where T : IKontrolkaZGridem
        {
            // Applies the saved layout string together with the whole settings object, and returns
            // the same instance so callers can assign and return it in one expression.
            zakladka.UstawUstawieniaGrida(ustawieniaGrida, _zalogowanyUzytkownik.UstawieniaProgramu);
            return zakladka;
        }

        /// <summary>
        /// Adds the page to stronyZakladek and to the tab control in the same order. No control is
        /// created here; that waits for zaladujStrone.
        /// </summary>
        private void dodajStrone(string tytul, ModulWProgramie? modul, Func<Control> utworz)
        {
            // The page caption is t(tytul). klawiszWTabeli matches menu texts through t in the
            // same way.
            var strona = new XtraTabPage(t(tytul));
            stronyZakladek.Add(new StronaZakladki { Strona = strona, Modul = modul, Utworz = utworz });
            xtraTabControl.TabPages.Add(strona);
        }

        /// <summary>
        /// Tworzy kontrolkę strony przy jej pierwszym pokazaniu; przy każdym pokazaniu ustawia kontrolki zakładki.
        /// </summary>
        private void zaladujStrone(XtraTabPage strona)
        {
            // A page that is not in stronyZakladek is ignored.
            var opis = stronyZakladek.FirstOrDefault(s => s.Strona == strona);
            if (opis == null)
                return;

            // An empty page means its control has not been created yet; this is the only marker of
            // creation, so each factory runs once.
            if (strona.Controls.Count == 0)
            {
                var kontrolka = opis.Utworz();
                // Fill docking makes the control take and follow the whole page area.
                kontrolka.Dock = DockStyle.Fill;
                strona.Controls.Add(kontrolka);
                // Each created control passes through these wiring methods exactly once, right
                // after it is added to its page.
                podlaczZakladkiOszczednosci(kontrolka);
                podlaczZakladkiInne(kontrolka);
                podlaczZakladkiZlecenia(kontrolka);
                podlaczZdarzeniaZakladki(strona, kontrolka);

                // Część zakładek (np. kategorie) tworzy swoje kontrolki dopiero w OnLoad (po zdarzeniu Load): ustawiane
                // są, gdy OnLoad się skończy.
                if (kontrolka is UserControl wczytywana && !wczytywana.Created)
                {
                    // The queued call runs after the control's load work has finished. By then the
                    // page has a control, so the repeated call skips creation and goes on to the
                    // analysis check and the control setup.
                    wczytywana.Load += (s, e) => wczytywana.BeginInvoke((Action)(() =>
                    {
                        // Skipped if the control was disposed before the queued call ran.
                        if (!wczytywana.IsDisposed)
                            zaladujStrone(strona);
                    }));
                    // Returns so the tab's controls are not set up before OnLoad has built them;
                    // setup happens in the queued call instead.
                    return;
                }
            }

            // Analiza szczegółowa, gdy jej kontrolki (lata, okresy, waluty) już są, uruchamia ostatnią analizę użytkownika tak
            // jak wybraną z menu; UstawOstatniaAnalize ustawia też kontrolki zakładki. Analiza przekazana z innego miejsca,
            // które pokazuje stronę, uruchamia się po niej.
            if (!ostatniaAnalizaUruchomiona && zakladkaAnalizaPivot != null && strona.Controls.Contains(zakladkaAnalizaPivot))
            {
                // Set before the call, so the last analysis runs at most once in the window's
                // lifetime, however often the page is shown again.
                ostatniaAnalizaUruchomiona = true;
                zakladkaAnalizaPivot.UstawOstatniaAnalize(_zalogowanyUzytkownik.UstawieniaProgramu?.OstatniaAnaliza);
                // On this first showing, the loop below is skipped.
                return;
            }

            // Runs on every showing of a page whose control exists. Plain GridControl pages have
            // no IZakladka control and get nothing here.
            foreach (var zakladka in strona.Controls.OfType<IZakladka>())
                zakladka.UstawKontrolkiNaZakladce();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // A null page, and any page selected while pages are being built, is not loaded.
            if (e.Page != null && !budowanieZakladek)
                zaladujStrone(e.Page);
            // Command availability is refreshed on every selection change, including those that
            // happen during building.
            ustawWidocznoscPolecen();
        }

        /// <summary>
        /// Pokazuje tylko strony modułów załączonych w ManagerModulow; utworzone zakładki dostosowują swoje kontrolki.
        /// </summary>
        private void ustawWidocznoscZakladek()
        {
            foreach (var s in stronyZakladek)
            {
                // Visibility depends only on the module. A page hidden with its × button becomes
                // visible again whenever this runs while its module is attached, and a null module
                // always shows the page.
                s.Strona.PageVisible = s.Modul == null || ModulJestZalaczony(s.Modul.Value);
                // Only pages whose control already exists contain IZakladka controls. At startup
                // none has been created, so this inner loop does nothing then.
                foreach (var zakladka in s.Strona.Controls.OfType<IZakladka>())
                    zakladka.UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        /// <summary>
        /// Wiersze wybrane z listy widoku, wybierane na nowo po każdej jej zmianie.
        /// </summary>
        private static BindingList<T> wybraneZ<T>(IBindingList zrodlo, Func<IEnumerable<T>> wybierz)
        {
            // The initial rows are taken once from wybierz; T comes from what wybierz returns.
            var wybrane = new BindingList<T>(wybierz().ToList());
            // Every change of the source clears the list and refills it from scratch. For example,
            // with 5 planned payments of which 2 are done the list holds 3 rows; after a change
            // that marks one more as done it holds 2. The subscription stays for as long as the
            // source exists.
            zrodlo.ListChanged += (s, e) => { wybrane.Clear(); wybrane.AddRange(wybierz()); };
            return wybrane;
        }

        /// <summary>
        /// Tabela dla list, które nie mają własnej kontrolki zakładki (oszczędności, długi, planowane płatności,
        /// okresy rozliczeniowe, notatki): wiersze listy widoku; kolumny podane (pole i tytuł każdej), a bez nich kolumny z jej właściwości.
        /// </summary>
        private static GridControl utworzTabele(object lista, params string[] kolumny)
        {
            // A new grid with one read-only view that allows several rows to be selected.
            var grid = new GridControl();
            var view = new GridView(grid);
            view.OptionsBehavior.Editable = false;
            view.OptionsSelection.MultiSelect = true;
            // Reads the names in field and caption pairs. Eight strings give i = 0, 2, 4, 6, so
            // four columns; an odd trailing name is ignored, and an empty list adds no columns.
            for (int i = 0; i + 1 < kolumny.Length; i += 2)
                view.Columns.AddVisible(kolumny[i], kolumny[i + 1]);
            // The data source is set after the columns, so the defined columns are the ones bound.
            grid.DataSource = lista;
            return grid;
        }

        #region Zdarzenia zakładek

        /// <summary>
        /// Klawisze tabel nie wołają poleceń, gdy w komórce jest otwarty edytor (od GridView_OnShownEditor do
        /// GridView_OnHiddenEditor).
        /// </summary>
        private bool edytorWTabeli;

        /// <summary>
        /// Polecenia menu okna (menu, edycja, usuwanie), które klawisze Ctrl+E i Delete wołają w tabeli zakładki.
        /// </summary>
        private static readonly Dictionary<Type, string[]> poleceniaKlawiszyZakladek = new Dictionary<Type, string[]>
        {
            { typeof(ZakladkaWydatki), new[] { "Wydatki", "Edytuj wydatek", "Usuń wydatki" } },
            { typeof(ZakladkaPrzychody), new[] { "Przychody", "Edytuj przychód", "Usuń przychody" } },
            { typeof(ZakladkaZleceniaStaleWydatkow), new[] { "Wydatki", "Edytuj zlecenie stałe wydatków", "Usuń zlecenie stałe wydatków" } },
            { typeof(ZakladkaZleceniaStalePrzychodow), new[] { "Przychody", "Edytuj zlecenie stałe przychodów", "Usuń zlecenie stałe przychodów" } },
            { typeof(ZakladkaZleceniaStalePrzelewow), new[] { "Oszczędności", "Edytuj zlecenie stałe przelewu", null } },
            { typeof(ZakladkaLokaty), new[] { "Lokaty", "Edytuj lokatę", "Usuń lokatę" } },
            { typeof(ZakladkaHarmonogramyLokat), new[] { "Lokaty", "Edytuj harmonogram lokaty", null } },
            { typeof(ZakladkaAktywa), new[] { "Aktywa", "Edytuj aktywo", "Usuń aktywo" } },
            { typeof(ZakladkaWierzytelnosci), new[] { "Wierzytelności", "Edytuj wierzytelność", "Usuń wierzytelność" } },
            { typeof(ZakladkaMenedzerParagonow), new[] { "Wydatki", "Edytuj paragon", "Usuń paragon" } },
            { typeof(ZakladkaHistoriaOperacji), new[] { "Narzędzia", null, "Usuń wpis historii operacji" } },
        };

        /// <summary>
        /// Zdarzenia, które zakładki zostawiają oknu: zmiana wiersza, liczby wierszy i strony terminarza odświeża
        /// dostępność poleceń (i dokumenty oszczędności, długu); Ctrl+E i Delete w tabeli wołają edycję i usuwanie
        /// wiersza; zamknięcie zakładki chowa jej stronę; przejście do analiz pokazuje stronę analizy; Edytuj
        /// terminarza otwiera okno edycji planowanej płatności albo zlecenia stałego. Każda zakładka deklaruje te
        /// zdarzenia u siebie, z różnymi typami argumentów, więc podpinane są po nazwie.
        /// </summary>
        private void podlaczZdarzeniaZakladki(XtraTabPage strona, Control kontrolka)
        {
            // One handler for row changes, row count changes and schedule page changes. It is also
            // reused for the savings and debts grid views below.
            EventHandler odswiez = (s, e) => { ustawWidocznoscPolecen(); odswiezDokumentyOszczednosciIDlugow(); };
            // podlaczZdarzenie skips names a control does not declare, so each control gets only
            // the events it has.
            podlaczZdarzenie(kontrolka, "GridView_OnFocusedRowChanged", odswiez);
            podlaczZdarzenie(kontrolka, "GridView_OnRowCountChanged", odswiez);
            podlaczZdarzenie(kontrolka, "XtraTabControl_SelectedPageChanged", odswiez);
            // A single flag for all grids: it is set when an editor opens in any grid and cleared
            // when an editor closes.
            podlaczZdarzenie(kontrolka, "GridView_OnShownEditor", (s, e) => edytorWTabeli = true);
            podlaczZdarzenie(kontrolka, "GridView_OnHiddenEditor", (s, e) => edytorWTabeli = false);
            // The cast requires this event to carry KeyEventArgs.
            podlaczZdarzenie(kontrolka, "GridView_OnKeyDown", (s, e) => klawiszWTabeli(kontrolka, (KeyEventArgs)e));
            // Hiding is queued so the control's event finishes before its page is hidden and
            // another page is selected.
            podlaczZdarzenie(kontrolka, "ZamknijZakladke", (s, e) => BeginInvoke((Action)(() => zamknijStrone(strona))));
            // Selects the page that holds this control, which through SelectedPageChanged loads it
            // and sets up its controls.
            podlaczZdarzenie(kontrolka, "PrzejdzNaAnalizy_ZakladkaPivotGrid", (s, e) => xtraTabControl.SelectedTabPage = strona);

            // An else-if chain, so a control gets at most one of these extra wirings.
            if (kontrolka is ZakladkaTerminarz terminarz)
                terminarz.Edytuj += (s, e) => edytujWpisTerminarza(e);
            else if (kontrolka is ZakladkaOszczednoscDokumenty dokumenty)
                podlaczZakladkeDokumentow(dokumenty);
            else if (kontrolka is ZakladkaHistoriaOperacji historia)
                podlaczZakladkeHistoriiOperacji(historia);
            else if (kontrolka == gridOszczednosci || kontrolka == gridDlugi)
                ((GridView)((GridControl)kontrolka).MainView).FocusedRowChanged += (s, e) => odswiez(s, e);
        }

        /// <summary>
        /// Chowa stronę zamkniętej zakładki; wybrana jest wtedy pierwsza widoczna strona (wybrana strona nie może
        /// zniknąć spod kursora kontrolki zakładek).
        /// </summary>
        private void zamknijStrone(XtraTabPage strona)
        {
            // Another visible page is selected first, so the page being hidden is never the
            // selected one. If no other page is visible, the selection is left as it is.
            var pierwsza = stronyZakladek.FirstOrDefault(s => s.Strona != strona && s.Strona.PageVisible);
            if (pierwsza != null)
                xtraTabControl.SelectedTabPage = pierwsza.Strona;
            // The page is only hidden. Its control stays on it and is reused when the page is
            // shown again.
            strona.PageVisible = false;
        }

        /// <summary>
        /// Strony zamknięte przyciskiem × (ukryte, choć ich moduł jest załączony): polecenie każdej pokazuje ją na nowo.
        /// </summary>
        private void podajZamknieteZakladki(ToolStripMenuItem menu)
        {
            // Rebuilt from the current page state on every call, so no old entries remain.
            menu.DropDownItems.Clear();
            // Pages of detached modules are left out, so only pages the user closed are listed.
            // Each item's handler captures its own loop entry, so it reopens that page.
            foreach (var s in stronyZakladek.Where(s => !s.Strona.PageVisible && (s.Modul == null || ModulJestZalaczony(s.Modul.Value))))
                menu.DropDownItems.Add(new ToolStripMenuItem(s.Strona.Text, null, (o, e) => pokazStrone(s)));
            // The menu is disabled when there is nothing to reopen.
            menu.Enabled = menu.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Finds a public event by name on the control's runtime type and subscribes akcja to it as
        /// a delegate of the event's own type. If no event has that name, nothing is subscribed.
        /// </summary>
        private static void podlaczZdarzenie(Control kontrolka, string nazwa, EventHandler akcja)
        {
            var zdarzenie = kontrolka.GetType().GetEvents().FirstOrDefault(z => z.Name == nazwa);
            if (zdarzenie == null)
                return;
            // (object, EventArgs) przyjmuje argumenty każdego z tych zdarzeń (kontrawariancja parametrów delegata).
            zdarzenie.AddEventHandler(kontrolka, Delegate.CreateDelegate(zdarzenie.EventHandlerType, akcja.Target, akcja.Method));
        }

        private void klawiszWTabeli(Control kontrolka, KeyEventArgs e)
        {
            // The table is keyed by exact runtime type, so a derived type has no entry. While an
            // editor is open, keys go to the editor and no command runs.
            if (edytorWTabeli || !poleceniaKlawiszyZakladek.TryGetValue(kontrolka.GetType(), out var polecenia))
                return;
            // Only Ctrl+E or Delete exactly match, so Ctrl+Shift+E gives null. Ctrl+E on
            // ZakladkaHistoriaOperacji also gives null, because its table entry has no edit
            // command.
            var tytul = e.KeyData == (Keys.Control | Keys.E) ? polecenia[1] : e.KeyData == Keys.Delete ? polecenia[2] : null;
            // The command is looked up in the top menu named by polecenia[0], matched by its text
            // through t, and taken only if it is available and enabled. For example, Delete on
            // ZakladkaWydatki looks in the "Wydatki" menu for "Usuń wydatki".
            var polecenie = tytul == null ? null : menuGlowne(polecenia[0]).DropDownItems.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t(tytul) && m.Available && m.Enabled);
            if (polecenie == null)
                return;
            // The key is marked as handled only when a command will run; otherwise the grid keeps
            // its own handling of the key.
            e.Handled = true;
            // PerformClick runs the same handler as clicking the menu item.
            polecenie.PerformClick();
        }

        #endregion
    }
}
