/*
 * A tab that hosts an inner vehicle-costs control and relays between it and the main window. It
 * keeps the lists of vehicles, refuellings, services, insurances, inspections and other payments
 * and pushes them into the inner control in ustawKontrolki, and it re-raises the inner grids'
 * double-click, popup-menu and execute events as its own public events. Ribbon buttons arrive
 * through the UstawPrzyciski* methods; five toggle buttons switch the inner control between a
 * per-vehicle list and its first page, and UstawPrzyciski recomputes every button after focus or
 * list changes. The inner control is created on the first OnLoad, so members fall back to local
 * lists while it is null, and zwolnijZasoby detaches the handlers attached in OnLoad and
 * UstawPrzyciski*.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using BeltaNix.FinanseDomowe2.Properties;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    [ToolboxItem(true)]
    public partial class ZakladkaKosztyUtrzymaniaPojazdow : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Main window view set through the write-only Dane property; it becomes the inner
        /// control's DataSource and supplies the logged-in user's settings, the module check for
        /// the notes item and the user for the notes dialog. zwolnijZasoby sets it back to null.
        /// </summary>
        protected IOknoGlowneView _dane;
        /// <summary>
        /// These lists are only handed to the inner control inside ustawKontrolki, so a list
        /// assigned through its property afterwards reaches the grids only when ustawKontrolki runs
        /// again: on the next OnLoad or when UstawUstawieniaKontrolki receives a different settings
        /// string. While the inner control is null, the Zwroc* methods read the detail lists
        /// directly.
        /// </summary>
        private BindingList<vPojazd> pojazdy;
        private BindingList<vPojazdTankowanie> tankowania;
        private BindingList<vPojazdSerwis> serwisy;
        private BindingList<vPojazdUbezpieczenie> ubezpieczenia;
        private BindingList<vPojazdPrzeglad> przeglady;
        private BindingList<vPojazdPlatnosc> innePlatnosci;

        /// <summary>
        /// Vehicle-level ribbon items stored by UstawPrzyciskiPojazd. The add item's Manager also
        /// creates every item of the vehicle grid's context menu, and a null add item makes
        /// UstawPrzyciski return without touching any button.
        /// </summary>
        private BarSubItem przyciskDodajPojazd;
        private BarButtonItem przyciskEdytujPojazd;
        private BarButtonItem przyciskUsunPojazd;

        /// <summary>
        /// In each group the first button is a toggle whose Down state chooses which per-vehicle
        /// list the inner control shows; the add, edit and delete buttons after it are visible only
        /// while that toggle is down and a vehicle is selected.
        /// </summary>
        private BarButtonItem przyciskPojazdTankowanie;
        private BarButtonItem przyciskDodajPojazdTankowanie;
        private BarButtonItem przyciskEdytujPojazdTankowanie;
        private BarButtonItem przyciskUsunPojazdTankowanie;

        private BarButtonItem przyciskPojazdSerwis;
        private BarButtonItem przyciskDodajPojazdSerwis;
        private BarButtonItem przyciskEdytujPojazdSerwis;
        private BarButtonItem przyciskUsunPojazdSerwis;

        private BarButtonItem przyciskPojazdUbezpieczenie;
        private BarButtonItem przyciskDodajPojazdUbezpieczenie;
        private BarButtonItem przyciskEdytujPojazdUbezpieczenie;
        private BarButtonItem przyciskUsunPojazdUbezpieczenie;

        private BarButtonItem przyciskPojazdPrzeglad;
        private BarButtonItem przyciskDodajPojazdPrzeglad;
        private BarButtonItem przyciskEdytujPojazdPrzeglad;
        private BarButtonItem przyciskUsunPojazdPrzeglad;

        /// <summary>
        /// The payments group has a toggle and two add buttons, one for an expense and one for an
        /// income, with no edit or delete button.
        /// </summary>
        private BarButtonItem przyciskPojazdPlatnosc;
        private BarButtonItem przyciskPojazdPlatnoscDodajWydatek;
        private BarButtonItem przyciskPojazdPlatnoscDodajPrzychod;

        /// <summary>
        /// Settings string last accepted by the UstawieniaKontrolki setter; ustawKontrolki forwards
        /// it to the inner control, and the getter returns it only while the inner control does not
        /// exist.
        /// </summary>
        private string _ustawieniaKontrolki;

        /// <summary>
        /// Raised, with this tab as sender, when the inner control asks to pause notifications and
        /// before the notes dialog opens; WznowPowiadomienia is raised after the matching resume
        /// request or after the dialog closes.
        /// </summary>
        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        public event EventHandler<EventArgs> WznowPowiadomienia;

        /// <summary>
        /// Null until the inner control has been created in OnLoad.
        /// </summary>
        [Browsable(false)]
        public Control KontrolkaDoWydruku => kosztUtrzymaniaPojazdow?.KontrolkaDoWydruku;

        #region Dane

        /// <summary>
        /// Write-only: the stored view is read only inside this class.
        /// </summary>
        [Browsable(false)]
        public IOknoGlowneView Dane
        {
            set => _dane = value;
        }

        [Browsable(false)]
        public BindingList<vPojazd> Pojazdy
        {
            get => pojazdy;
            set => pojazdy = value;
        }

        /// <summary>
        /// Null while the inner control is missing or no vehicle row is focused; UstawPrzyciski,
        /// the key handlers and the context menu all take their enabled and visible states from
        /// this value.
        /// </summary>
        [Browsable(false)]
        public vPojazd WybranyPojazd => kosztUtrzymaniaPojazdow?.WybranyPojazd;

        /// <summary>
        /// Raised when a vehicle row is double-clicked, carrying the vehicle focused at that
        /// moment, which may be null.
        /// </summary>
        public event EventHandler<PojazdEventArgs> EdytujPojazd;

        /// <summary>
        /// Raised after this class has added its own items to the vehicle menu, so subscribers see
        /// the full menu and can append more; it is raised even when e.Menu is null.
        /// </summary>
        public event EventHandler<QueryShowPopupMenuEventArgs> ViewPojazdy_OnPopupMenuShowing;

        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaPojazdy => kosztUtrzymaniaPojazdow?.KolumnyGridaPojazdy;

        #endregion

        #region Tankowania

        [Browsable(false)]
        public BindingList<vPojazdTankowanie> Tankowania
        {
            get => tankowania;
            set => tankowania = value;
        }

        [Browsable(false)]
        public vPojazdTankowanie WybranyPojazdTankowanie => kosztUtrzymaniaPojazdow?.WybranyPojazdTankowanie;

        public event EventHandler<PojazdTankowanieEventArgs> EdytujPojazdTankowanie;

        public event EventHandler<PopupMenuShowingEventArgs> ViewPojazdTankowania_OnPopupMenuShowing;

        

        /// <summary>
        /// Prefers the inner control's live column list. Only when that is null does it fall back
        /// to the logged-in user's stored settings string, deserialized on every read, and derive
        /// columns from the saved refuelling grid layout. Example: no inner control and no
        /// logged-in user gives a null settings object, so the property returns null instead of
        /// throwing.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaTankowania
        {
            get
            {
                var ustawienia = XMLSerializer.Deserializuj<UstawieniaKontrolkiKosztyUtrzymaniaPojazdow>(_dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaKontrolkiKosztyPojazdow);
                return kosztUtrzymaniaPojazdow?.KolumnyGridaTankowania ?? (ustawienia?.UstawieniaGridaZTankowaniami == null ? null : XtraGridViewExts.KolumnyZUstawien(ustawienia.UstawieniaGridaZTankowaniami));
            }
        }

        #endregion

        #region Serwisy

        [Browsable(false)]
        public BindingList<vPojazdSerwis> Serwisy
        {
            get => serwisy;
            set => serwisy = value;
        }

        [Browsable(false)]
        public vPojazdSerwis WybranyPojazdSerwis => kosztUtrzymaniaPojazdow?.WybranyPojazdSerwis;

        public event EventHandler<PojazdSerwisEventArgs> EdytujPojazdSerwis;

        public event EventHandler<PopupMenuShowingEventArgs> ViewPojazdSerwisy_OnPopupMenuShowing;

        /// <summary>
        /// Relayed unchanged from the inner control's upcoming-services execute click, with the
        /// same sender and event args.
        /// </summary>
        public event EventHandler<PojazdSerwisEventArgs> WykonajNadchodzacyPojazdSerwis;

        #endregion

        #region Ubezpieczenia

        [Browsable(false)]
        public BindingList<vPojazdUbezpieczenie> Ubezpieczenia
        {
            get => ubezpieczenia;
            set => ubezpieczenia = value;
        }

        [Browsable(false)]
        public vPojazdUbezpieczenie WybranyPojazdUbezpieczenie => kosztUtrzymaniaPojazdow?.WybranyPojazdUbezpieczenie;

        public event EventHandler<PojazdUbezpieczenieEventArgs> EdytujPojazdUbezpieczenie;

        public event EventHandler<PopupMenuShowingEventArgs> ViewPojazdUbezpieczenia_OnPopupMenuShowing;

        #endregion

        #region Przeglady

        [Browsable(false)]
        public BindingList<vPojazdPrzeglad> Przeglady
        {
            get => przeglady;
            set => przeglady = value;
        }

        [Browsable(false)]
        public vPojazdPrzeglad WybranyPojazdPrzeglad => kosztUtrzymaniaPojazdow?.WybranyPojazdPrzeglad;

        public event EventHandler<PojazdPrzegladEventArgs> EdytujPojazdPrzeglad;

        public event EventHandler<PopupMenuShowingEventArgs> ViewPojazdPrzeglady_OnPopupMenuShowing;

        #endregion

        #region Platnosci

        [Browsable(false)]
        public BindingList<vPojazdPlatnosc> InnePlatnosci
        {
            get => innePlatnosci;
            set => innePlatnosci = value;
        }

        /// <summary>
        /// Null until the inner control exists.
        /// </summary>
        public GridView GridViewPojazdPlatnosci => kosztUtrzymaniaPojazdow?.GridViewPojazdPlatnosci;

        [Browsable(false)]
        public vPojazdPlatnosc WybranyPojazdPlatnosc => kosztUtrzymaniaPojazdow?.WybranyPojazdPlatnosc;

        public event EventHandler<PopupMenuShowingEventArgs> ViewPojazdPlatnosci_OnPopupMenuShowing;

        #endregion

        #region Akcje

        #region Akcje - Pojazd

        /// <summary>
        /// Only stores the items and attaches no handlers. Once przyciskDodajPojazd is set,
        /// UstawPrzyciski and the vehicle context menu dereference all five toggles and their add,
        /// edit and delete buttons, so every UstawPrzyciski* method needs to have run before then.
        /// </summary>
        internal void UstawPrzyciskiPojazd
            (BarSubItem przyciskDodajPojazd, BarButtonItem przyciskEdytujPojazd, BarButtonItem przyciskUsunPojazd)
        {
            this.przyciskDodajPojazd = przyciskDodajPojazd;
            this.przyciskEdytujPojazd = przyciskEdytujPojazd;
            this.przyciskUsunPojazd = przyciskUsunPojazd;
        }

        #endregion

        #region Akcje - PojazdTankowania

        /// <summary>
        /// Stores the refuelling items and subscribes the toggle's ItemClick; each call adds one
        /// more subscription, and zwolnijZasoby removes one.
        /// </summary>
        internal void UstawPrzyciskiPojazdTankowanie(BarButtonItem przyciskPojazdTankowanie,
            BarButtonItem przyciskDodajPojazdTankowanie, BarButtonItem przyciskEdytujPojazdTankowanie,
            BarButtonItem przyciskUsunPojazdTankowanie)
        {
            this.przyciskPojazdTankowanie = przyciskPojazdTankowanie;
            this.przyciskDodajPojazdTankowanie = przyciskDodajPojazdTankowanie;
            this.przyciskEdytujPojazdTankowanie = przyciskEdytujPojazdTankowanie;
            this.przyciskUsunPojazdTankowanie = przyciskUsunPojazdTankowanie;

            this.przyciskPojazdTankowanie.ItemClick += przyciskPojazdTankowanie_ItemClick;
        }

        /// <summary>
        /// When the toggle is down, the inner control lists refuellings for the currently selected
        /// vehicle; otherwise it goes back to its first page. The same pattern follows for
        /// services, insurances, inspections and payments, each calling its own Pokaz*DlaPojazdu
        /// method.
        /// </summary>
        private void przyciskPojazdTankowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (przyciskPojazdTankowanie.Down)
                kosztUtrzymaniaPojazdow?.PokazTankowaniaDlaPojazdu(WybranyPojazd);
            else
                kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        #endregion

        #region Akcje - PojazdSerwisy

        /// <summary>
        /// Stores the service items and subscribes the toggle; unlike refuellings, insurances and
        /// inspections, the service buttons need only a selected vehicle and no Mozna* check.
        /// </summary>
        internal void UstawPrzyciskiPojazdSerwis(BarButtonItem przyciskPojazdSerwis,
            BarButtonItem przyciskDodajPojazdSerwis, BarButtonItem przyciskEdytujPojazdSerwis,
            BarButtonItem przyciskUsunPojazdSerwis)
        {
            this.przyciskPojazdSerwis = przyciskPojazdSerwis;
            this.przyciskDodajPojazdSerwis = przyciskDodajPojazdSerwis;
            this.przyciskEdytujPojazdSerwis = przyciskEdytujPojazdSerwis;
            this.przyciskUsunPojazdSerwis = przyciskUsunPojazdSerwis;

            this.przyciskPojazdSerwis.ItemClick += przyciskPojazdSerwis_ItemClick;
        }

        private void przyciskPojazdSerwis_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (przyciskPojazdSerwis.Down)
                kosztUtrzymaniaPojazdow?.PokazSerwisyDlaPojazdu(WybranyPojazd);
            else
                kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        #endregion

        #region Akcje - PojazdUbezpieczenia

        /// <summary>
        /// Stores the insurance items and subscribes the toggle's ItemClick.
        /// </summary>
        internal void UstawPrzyciskiPojazdUbezpieczenie(BarButtonItem przyciskPojazdUbezpieczenie,
            BarButtonItem przyciskDodajPojazdUbezpieczenie, BarButtonItem przyciskEdytujPojazdUbezpieczenie,
            BarButtonItem przyciskUsunPojazdUbezpieczenie)
        {
            this.przyciskPojazdUbezpieczenie = przyciskPojazdUbezpieczenie;
            this.przyciskDodajPojazdUbezpieczenie = przyciskDodajPojazdUbezpieczenie;
            this.przyciskEdytujPojazdUbezpieczenie = przyciskEdytujPojazdUbezpieczenie;
            this.przyciskUsunPojazdUbezpieczenie = przyciskUsunPojazdUbezpieczenie;

            this.przyciskPojazdUbezpieczenie.ItemClick += przyciskPojazdUbezpieczenie_ItemClick;
        }

        private void przyciskPojazdUbezpieczenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (przyciskPojazdUbezpieczenie.Down)
                kosztUtrzymaniaPojazdow?.PokazUbezpieczeniaDlaPojazdu(WybranyPojazd);
            else
                kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        #endregion

        #region Akcje - PojazdPrzeglady

        /// <summary>
        /// Stores the inspection items and subscribes the toggle's ItemClick.
        /// </summary>
        internal void UstawPrzyciskiPojazdPrzeglad(BarButtonItem przyciskPojazdPrzeglad,
            BarButtonItem przyciskDodajPojazdPrzeglad, BarButtonItem przyciskEdytujPojazdPrzeglad,
            BarButtonItem przyciskUsunPojazdPrzeglad)
        {
            this.przyciskPojazdPrzeglad = przyciskPojazdPrzeglad;
            this.przyciskDodajPojazdPrzeglad = przyciskDodajPojazdPrzeglad;
            this.przyciskEdytujPojazdPrzeglad = przyciskEdytujPojazdPrzeglad;
            this.przyciskUsunPojazdPrzeglad = przyciskUsunPojazdPrzeglad;

            this.przyciskPojazdPrzeglad.ItemClick += przyciskPojazdPrzeglad_ItemClick;
        }

        private void przyciskPojazdPrzeglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (przyciskPojazdPrzeglad.Down)
                kosztUtrzymaniaPojazdow?.PokazPrzegladyDlaPojazdu(WybranyPojazd);
            else
                kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        #endregion

        #region Akcje - PojazdPlatnosci

        /// <summary>
        /// Stores the payment items and subscribes the toggle's ItemClick.
        /// </summary>
        internal void UstawPrzyciskiPojazdPlatnosc(BarButtonItem przyciskPojazdPlatnosc,
            BarButtonItem przyciskPojazdPlatnoscDodajWydatek, BarButtonItem przyciskPojazdPlatnoscDodajPrzychod)
        {
            this.przyciskPojazdPlatnosc = przyciskPojazdPlatnosc;
            this.przyciskPojazdPlatnoscDodajWydatek = przyciskPojazdPlatnoscDodajWydatek;
            this.przyciskPojazdPlatnoscDodajPrzychod = przyciskPojazdPlatnoscDodajPrzychod;

            this.przyciskPojazdPlatnosc.ItemClick += przyciskPojazdPlatnosc_ItemClick;
        }

        /// <summary>
        /// The selected vehicle is passed as it stands, even if it is null; the toggle is enabled
        /// only while a vehicle is selected.
        /// </summary>
        private void przyciskPojazdPlatnosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (przyciskPojazdPlatnosc.Down)
                kosztUtrzymaniaPojazdow?.PokazPlatnosciDlaPojazdu(WybranyPojazd);
            else
                kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        #endregion

        #endregion

        /// <summary>
        ///     Zwraca wszystkie Tankowania (nawet te niewidoczne).
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie() =>
            kosztUtrzymaniaPojazdow?.ZwrocTankowaniaPojazdowWszystkie() ?? tankowania.Where(w => !w.WykluczZAnaliz).ToList();

        /// <summary>
        ///     Zwraca wyświetlane Tankowania (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane() =>
            kosztUtrzymaniaPojazdow?.ZwrocTankowaniaPojazdowWyswietlane() ?? ZwrocTankowaniaPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wyświetlane i zaznaczone Tankowania (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane() =>
            kosztUtrzymaniaPojazdow?.ZwrocTankowaniaPojazdowWybrane() ?? ZwrocTankowaniaPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wszystkie Ubezpieczenia (nawet te niewidoczne).
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie() =>
            kosztUtrzymaniaPojazdow?.ZwrocUbezpieczeniaPojazdowWszystkie() ?? ubezpieczenia.Where(w => !w.WykluczZAnaliz).ToList();

        /// <summary>
        ///     Zwraca wyświetlane Ubezpieczenia (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane() =>
            kosztUtrzymaniaPojazdow?.ZwrocUbezpieczeniaPojazdowWyswietlane() ?? ZwrocUbezpieczeniaPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wyświetlane i zaznaczone Ubezpieczenia (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane() =>
            kosztUtrzymaniaPojazdow?.ZwrocUbezpieczeniaPojazdowWybrane() ?? ZwrocUbezpieczeniaPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wszystkie Serwisy (nawet te niewidoczne).
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie() =>
            kosztUtrzymaniaPojazdow?.ZwrocSerwisyPojazdowWszystkie() ?? serwisy.Where(w => !w.WykluczZAnaliz).ToList();

        /// <summary>
        ///     Zwraca wyświetlane Serwisy (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane() =>
            kosztUtrzymaniaPojazdow?.ZwrocSerwisyPojazdowWyswietlane() ?? ZwrocSerwisyPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wyświetlane i zaznaczone Serwisy (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane() =>
            kosztUtrzymaniaPojazdow?.ZwrocSerwisyPojazdowWybrane() ?? ZwrocSerwisyPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wszystkie Przeglady (nawet te niewidoczne).
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie() =>
            kosztUtrzymaniaPojazdow?.ZwrocPrzegladyPojazdowWszystkie() ?? przeglady.Where(w => !w.WykluczZAnaliz).ToList();

        /// <summary>
        ///     Zwraca wyświetlane Przeglady (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane() =>
            kosztUtrzymaniaPojazdow?.ZwrocPrzegladyPojazdowWyswietlane() ?? ZwrocPrzegladyPojazdowWszystkie();

        /// <summary>
        ///     Zwraca wyświetlane i zaznaczone Przeglady (uwzględnia filtrowanie).
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane() =>
            kosztUtrzymaniaPojazdow?.ZwrocPrzegladyPojazdowWybrane() ?? ZwrocPrzegladyPojazdowWszystkie();

        /// <summary>
        /// The getter returns the inner control's current settings whenever that control exists, so
        /// it reflects changes made inside it rather than the last string passed in. The setter
        /// compares only with the stored field: null against null is equal and does nothing, while
        /// an empty string against a null field counts as different, so it is stored and
        /// ustawKontrolki runs again.
        /// </summary>
        [Browsable(false)]
        public string UstawieniaKontrolki
        {
            get => kosztUtrzymaniaPojazdow?.UstawieniaKontrolki ?? _ustawieniaKontrolki;
            private set
            {
                if (string.Compare(_ustawieniaKontrolki, value) != 0)
                {
                    _ustawieniaKontrolki = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Builds the inner control here only when JestWTrybieProjektowania is true; otherwise
        /// creation waits for OnLoad.
        /// </summary>
        public ZakladkaKosztyUtrzymaniaPojazdow()
        {
            if (!JestWTrybieProjektowania) return;

            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Header text and the hidden close button are set even without an inner control. When the
        /// inner control exists, the five detail lists go in first, then DataSource and the vehicle
        /// list, then the stored settings string, and finally the module-dependent controls are
        /// adjusted.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Pojazdy");
            PokazPrzyciskZamknij = false;

            if (kosztUtrzymaniaPojazdow != null)
            {
                kosztUtrzymaniaPojazdow.Tankowania = tankowania;
                kosztUtrzymaniaPojazdow.Serwisy = serwisy;
                kosztUtrzymaniaPojazdow.Ubezpieczenia = ubezpieczenia;
                kosztUtrzymaniaPojazdow.Przeglady = przeglady;
                kosztUtrzymaniaPojazdow.InnePlatnosci = innePlatnosci;
                kosztUtrzymaniaPojazdow.DataSource = this._dane;
                kosztUtrzymaniaPojazdow.Pojazdy = pojazdy;
                kosztUtrzymaniaPojazdow.UstawUstawieniaKontrolki(_ustawieniaKontrolki);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        #region Override

        /// <summary>
        /// The inner control is built here only when it is still null, so the grid handlers are
        /// attached only in the branch that creates it, once per control, and repeated loads do not
        /// subscribe them again. ustawKontrolki runs on every load, so lists and settings assigned
        /// since the last load reach the inner control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (kosztUtrzymaniaPojazdow == null)
            {
                InitializeComponent();
                if (kosztUtrzymaniaPojazdow != null)
                {
                    kosztUtrzymaniaPojazdow.GridControlPojazdy_OnFocusedRowChanged += Pojazdy_GridControlPojazdy_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdy_OnDoubleClick += Pojazdy_GridControlPojazdy_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdy_OnPopupMenuShowing += Pojazdy_GridControlPojazdy_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdy_OnKeyDown += Pojazdy_GridControlPojazdy_OnKeyDown;

                    kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnFocusedRowChanged += Pojazdy_GridControlPojazdTankowania_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnDoubleClick += Pojazdy_GridControlPojazdTankowania_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnPopupMenuShowing += Pojazdy_GridControlPojazdTankowania_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnKeyDown += Pojazdy_GridControlPojazdTankowania_OnKeyDown;

                    kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnFocusedRowChanged += Pojazdy_GridControlPojazdSerwisy_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnDoubleClick += Pojazdy_GridControlPojazdSerwisy_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnPopupMenuShowing += Pojazdy_GridControlPojazdSerwisy_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnKeyDown += Pojazdy_GridControlPojazdSerwisy_OnKeyDown;
                    kosztUtrzymaniaPojazdow.GridControlPojazdNadchodzaceSerwisy_OnExecuteClick += GridControlPojazdNadchodzaceSerwisy_OnExecuteClick;

                    kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnFocusedRowChanged += Pojazdy_GridControlPojazdUbezpiczenia_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnDoubleClick += Pojazdy_GridControlPojazdUbezpiczenia_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnPopupMenuShowing += Pojazdy_GridControlPojazdUbezpiczenia_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnKeyDown += Pojazdy_GridControlPojazdUbezpiczenia_OnKeyDown;

                    kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnFocusedRowChanged += Pojazdy_GridControlPojazdPrzeglady_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnDoubleClick += Pojazdy_GridControlPojazdPrzeglady_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnPopupMenuShowing += Pojazdy_GridControlPojazdPrzeglady_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnKeyDown += Pojazdy_GridControlPojazdPrzeglady_OnKeyDown;

                    kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnFocusedRowChanged += Pojazdy_GridControlPojazdPlatnosci_OnFocusedRowChanged;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnDoubleClick += Pojazdy_GridControlPojazdPlatnosci_OnDoubleClick;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnPopupMenuShowing += Pojazdy_GridControlPojazdPlatnosci_OnPopupMenuShowing;
                    kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnKeyDown += Pojazdy_GridControlPojazdPlatnosci_OnKeyDown;

                    kosztUtrzymaniaPojazdow.Pojazdy_OnListChanged += KosztUtrzymaniaPojazdow_Pojazdy_OnListChanged;
                }
            }

            ustawKontrolki();
        }

        #region GridControlPojazdPlatnosci

        /// <summary>
        /// The payments grid has no keyboard shortcuts and no double-click edit; these two handlers
        /// return at once, and only the popup and focus events do any work.
        /// </summary>
        private void Pojazdy_GridControlPojazdPlatnosci_OnKeyDown(object sender, KeyEventArgs e)
        {
            return;
        }

        private void Pojazdy_GridControlPojazdPlatnosci_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ViewPojazdPlatnosci_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void Pojazdy_GridControlPojazdPlatnosci_OnDoubleClick(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Any focus change in a detail grid refreshes every button, because edit and delete depend
        /// on whether a detail row is selected.
        /// </summary>
        private void Pojazdy_GridControlPojazdPlatnosci_OnFocusedRowChanged(object sender, PojazdPlatnoscEventArgs e)
        {
            UstawPrzyciski();
        }

        #endregion

        #region GridControlPojazdPrzeglady

        /// <summary>
        /// Ctrl+D adds an inspection only when the selected vehicle allows one, the same rule that
        /// enables the add button; with no selected vehicle the check yields false. Ctrl+E and
        /// Delete go straight to the edit and delete ribbon buttons, so the ribbon handlers run the
        /// same path as a mouse click.
        /// </summary>
        private void Pojazdy_GridControlPojazdPrzeglady_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            if (e.Control && e.KeyCode == Keys.D)
            {
                if (WybranyPojazd?.MoznaDodacPrzeglad() ?? false) przyciskDodajPojazdPrzeglad?.PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E) przyciskEdytujPojazdPrzeglad?.PerformClick();
            else if (e.KeyCode == Keys.Delete) przyciskUsunPojazdPrzeglad?.PerformClick();
        }

        private void Pojazdy_GridControlPojazdPrzeglady_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ViewPojazdPrzeglady_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// The focused inspection may be null here; the event is raised anyway with that value.
        /// </summary>
        private void Pojazdy_GridControlPojazdPrzeglady_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujPojazdPrzeglad?.Invoke(sender, new PojazdPrzegladEventArgs(WybranyPojazdPrzeglad));
        }

        private void Pojazdy_GridControlPojazdPrzeglady_OnFocusedRowChanged(object sender, PojazdPrzegladEventArgs e)
        {
            UstawPrzyciski();
        }

        /// <summary>
        /// Routes the inner control's add button to the ribbon add button, so adding an inspection
        /// from either place, or from the context menu, runs the same ribbon handler.
        /// </summary>
        private void kosztUtrzymaniaPojazdow_PrzyciskDodajPrzeglad_OnClick(object sender, EventArgs e)
        {
            przyciskDodajPojazdPrzeglad?.PerformClick();
        }

        #endregion

        #region GridControlPojazdUbezpiczenia

        /// <summary>
        /// Same shortcuts as the inspection grid, with Ctrl+D gated by MoznaDodacUbezpieczenie.
        /// </summary>
        private void Pojazdy_GridControlPojazdUbezpiczenia_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            if (e.Control && e.KeyCode == Keys.D)
            {
                if (WybranyPojazd?.MoznaDodacUbezpieczenie() ?? false) przyciskDodajPojazdUbezpieczenie?.PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E) przyciskEdytujPojazdUbezpieczenie?.PerformClick();
            else if (e.KeyCode == Keys.Delete) przyciskUsunPojazdUbezpieczenie?.PerformClick();
        }

        private void Pojazdy_GridControlPojazdUbezpiczenia_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ViewPojazdUbezpieczenia_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised with the focused insurance, which may be null.
        /// </summary>
        private void Pojazdy_GridControlPojazdUbezpiczenia_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujPojazdUbezpieczenie?.Invoke(sender, new PojazdUbezpieczenieEventArgs(WybranyPojazdUbezpieczenie));
        }

        private void Pojazdy_GridControlPojazdUbezpiczenia_OnFocusedRowChanged(object sender,
            PojazdUbezpieczenieEventArgs e)
        {
            UstawPrzyciski();
        }

        /// <summary>
        /// Routes the inner control's add button to the ribbon add button.
        /// </summary>
        private void kosztUtrzymaniaPojazdow_PrzyciskDodajUbezpieczenie_OnClick(object sender, EventArgs e)
        {
            przyciskDodajPojazdUbezpieczenie?.PerformClick();
        }

        #endregion

        #region GridControlPojazdSerwisy

        /// <summary>
        /// Ctrl+D has no vehicle check here, matching the service add button, which needs only a
        /// selected vehicle.
        /// </summary>
        private void Pojazdy_GridControlPojazdSerwisy_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            if (e.Control && e.KeyCode == Keys.D) przyciskDodajPojazdSerwis?.PerformClick();
            else if (e.Control && e.KeyCode == Keys.E) przyciskEdytujPojazdSerwis?.PerformClick();
            else if (e.KeyCode == Keys.Delete) przyciskUsunPojazdSerwis?.PerformClick();
        }

        private void Pojazdy_GridControlPojazdSerwisy_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ViewPojazdSerwisy_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised with the focused service, which may be null.
        /// </summary>
        private void Pojazdy_GridControlPojazdSerwisy_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujPojazdSerwis?.Invoke(sender, new PojazdSerwisEventArgs(WybranyPojazdSerwis));
        }

        private void Pojazdy_GridControlPojazdSerwisy_OnFocusedRowChanged(object sender, PojazdSerwisEventArgs e)
        {
            UstawPrzyciski();
        }

        /// <summary>
        /// The args come from the inner control and are passed on unchanged.
        /// </summary>
        private void GridControlPojazdNadchodzaceSerwisy_OnExecuteClick(object sender, PojazdSerwisEventArgs e)
        {
            WykonajNadchodzacyPojazdSerwis?.Invoke(sender, e);
        }

        /// <summary>
        /// Routes the inner control's add button to the ribbon add button.
        /// </summary>
        private void kosztUtrzymaniaPojazdow_PrzyciskDodajSerwis_OnClick(object sender, EventArgs e)
        {
            przyciskDodajPojazdSerwis?.PerformClick();
        }

        #endregion

        #region GridControlPojazdTankowania

        /// <summary>
        /// Same shortcuts as the inspection grid, with Ctrl+D gated by MoznaDodacTankowanie.
        /// </summary>
        private void Pojazdy_GridControlPojazdTankowania_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            if (e.Control && e.KeyCode == Keys.D)
            {
                if (WybranyPojazd?.MoznaDodacTankowanie() ?? false) przyciskDodajPojazdTankowanie?.PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E) przyciskEdytujPojazdTankowanie?.PerformClick();
            else if (e.KeyCode == Keys.Delete) przyciskUsunPojazdTankowanie?.PerformClick();
        }

        private void Pojazdy_GridControlPojazdTankowania_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ViewPojazdTankowania_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised with the focused refuelling, which may be null.
        /// </summary>
        private void Pojazdy_GridControlPojazdTankowania_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujPojazdTankowanie?.Invoke(sender, new PojazdTankowanieEventArgs(WybranyPojazdTankowanie));
        }

        private void Pojazdy_GridControlPojazdTankowania_OnFocusedRowChanged(object sender, PojazdTankowanieEventArgs e)
        {
            UstawPrzyciski();
        }

        /// <summary>
        /// Routes the inner control's add button to the ribbon add button.
        /// </summary>
        private void kosztUtrzymaniaPojazdow_PrzyciskDodajTankowanie_OnClick(object sender, EventArgs e)
        {
            przyciskDodajPojazdTankowanie?.PerformClick();
        }

        #endregion

        #region GridControlPojazdy

        /// <summary>
        /// All toggles are released before UstawPrzyciski, so the buttons are computed with no
        /// detail list active: add vehicle becomes enabled and every detail add, edit and delete
        /// button is hidden. The inner control then returns to its first page, so a new vehicle
        /// never shows the previous vehicle's detail list.
        /// </summary>
        private void Pojazdy_GridControlPojazdy_OnFocusedRowChanged(object sender, PojazdEventArgs e)
        {
            odznaczPrzyciski();
            UstawPrzyciski();
            kosztUtrzymaniaPojazdow?.PokazPierwszaZakladke();
        }

        private void Pojazdy_GridControlPojazdy_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujPojazd?.Invoke(sender, new PojazdEventArgs(WybranyPojazd));
        }

        /// <summary>
        /// Builds the context menu anew each time it opens, creating items through the add-vehicle
        /// button's Manager, so UstawPrzyciskiPojazd must have run. Example: a selected vehicle
        /// that allows refuelling and inspection but not insurance, with no toggle down, gets an
        /// Add submenu with Tankowanie, Serwis and Przegląd, then Ustaw stan, then the ribbon add,
        /// edit and delete items. With a toggle down, the Add submenu is left out; with no vehicle
        /// selected, only the ribbon items remain.
        /// </summary>
        private void Pojazdy_GridControlPojazdy_OnPopupMenuShowing(object sender, QueryShowPopupMenuEventArgs e)
        {
            if (e.Menu != null)
            {
                if (WybranyPojazd != null)
                {
                    if (przyciskiAkcjiGlownych().All(a => !a.Down))
                    {
                        #region Dodaj obiekt

                        // The Add submenu mirrors the Mozna* checks used for the ribbon buttons;
                        // Serwis is always offered. The vehicle stored in Tag is not read by the
                        // add handlers, which go through the ribbon add buttons.
                        BarSubItem przyciskDodajNowy =
                            new BarSubItem(przyciskDodajPojazd.Manager, t("Dodaj"));

                        if (WybranyPojazd.MoznaDodacTankowanie())
                        {
                            BarButtonItem bbiPojazd = new BarButtonItem(przyciskDodajPojazd.Manager, t("Tankowanie"))
                                {Tag = WybranyPojazd};
                            bbiPojazd.ItemClick += bbiDodajTankowanie_ItemClick;
                            przyciskDodajNowy.AddItem(bbiPojazd);
                        }

                        BarButtonItem bbiPojazd1 = new BarButtonItem(przyciskDodajPojazd.Manager, t("Serwis"))
                            {Tag = WybranyPojazd};
                        bbiPojazd1.ItemClick += bbiDodajSerwis_ItemClick;
                        przyciskDodajNowy.AddItem(bbiPojazd1);

                        if (WybranyPojazd.MoznaDodacUbezpieczenie())
                        {
                            BarButtonItem bbiPojazd2 = new BarButtonItem(przyciskDodajPojazd.Manager, t("Ubezpieczenie"))
                                {Tag = WybranyPojazd};
                            bbiPojazd2.ItemClick += bbiDodajUbezpieczenie_ItemClick;
                            przyciskDodajNowy.AddItem(bbiPojazd2);
                        }

                        if (WybranyPojazd.MoznaDodacPrzeglad())
                        {
                            BarButtonItem bbiPojazd3 = new BarButtonItem(przyciskDodajPojazd.Manager, t("Przegląd"))
                                {Tag = WybranyPojazd};
                            bbiPojazd3.ItemClick += bbiDodajPrzeglad_ItemClick;
                            przyciskDodajNowy.AddItem(bbiPojazd3);
                        }

                        e.Menu.AddItem(przyciskDodajNowy);
                        // BeginGroup on the link just added draws a separator above it; the same
                        // step after each later block separates the groups.
                        e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;

                        #endregion
                    }

                    #region Ustaw stan

                    BarSubItem bsiStanPojazdu = new BarSubItem(przyciskDodajPojazd.Manager, t("Ustaw stan"));

                    // Each check item starts from the vehicle's current flag and keeps the submenu
                    // open when clicked, so several states can be changed during one opening of
                    // the menu.
                    BarCheckItem bciStanUszkodzony = new BarCheckItem(przyciskDodajPojazd.Manager)
                    {
                        Caption = t("Uszkodzony"),
                        Checked = WybranyPojazd.Uszkodzony,
                        Tag = WybranyPojazd,
                        CloseSubMenuOnClick = false
                    };

                    bciStanUszkodzony.CheckedChanged += bciUszkodzony_CheckedChanged;

                    bsiStanPojazdu.AddItem(bciStanUszkodzony);

                    BarCheckItem bciStanWSerwisie = new BarCheckItem(przyciskDodajPojazd.Manager)
                    {
                        Caption = t("W serwisie"),
                        Checked = WybranyPojazd.WSerwisie,
                        Tag = WybranyPojazd,
                        CloseSubMenuOnClick = false
                    };

                    bciStanWSerwisie.CheckedChanged += bciWSerwisie_CheckedChanged;

                    bsiStanPojazdu.AddItem(bciStanWSerwisie);

                    BarCheckItem bciStanSprzedany = new BarCheckItem(przyciskDodajPojazd.Manager)
                    {
                        Caption = t("Sprzedany"),
                        Checked = WybranyPojazd.Sprzedany,
                        Tag = WybranyPojazd,
                        CloseSubMenuOnClick = false
                    };

                    bciStanSprzedany.CheckedChanged += bciSprzedany_CheckedChanged;

                    bsiStanPojazdu.AddItem(bciStanSprzedany);

                    BarCheckItem bciStanPozyczony = new BarCheckItem(przyciskDodajPojazd.Manager)
                    {
                        Caption = t("Pożyczony"),
                        Checked = WybranyPojazd.Pozyczony,
                        Tag = WybranyPojazd,
                        CloseSubMenuOnClick = false
                    };

                    bciStanPozyczony.CheckedChanged += bciPozyczony_CheckedChanged;

                    bsiStanPojazdu.AddItem(bciStanPozyczony);

                    e.Menu.AddItem(bsiStanPojazdu);
                    e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;

                    #endregion
                }

                // The ribbon items themselves are linked into the menu, so their enabled state and
                // handlers are the ones UstawPrzyciski and the ribbon already use.
                e.Menu.ItemLinks.Add(przyciskDodajPojazd);
                e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;

                e.Menu.ItemLinks.Add(przyciskEdytujPojazd);
                e.Menu.ItemLinks.Add(przyciskUsunPojazd);
                // Separator above the delete item only.
                e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;

                // Shown only for a selected vehicle when the notes module is attached; this reads
                // _dane, so the view must have been set through Dane.
                if (WybranyPojazd != null && _dane.ModulJestZalaczony(ModulWProgramie.Notatki))
                {
                    BarButtonItem bbi = new BarButtonItem(przyciskDodajPojazd.Manager, t("Notatki"))
                    {
                        Tag = WybranyPojazd,
                        ImageOptions = {Image = Resources.notatki_16x16}
                    };
                    bbi.ItemClick += bbiEdytujNotatki_ItemClick;

                    e.Menu.ItemLinks.Add(bbi);
                    e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;
                }
            }

            // Subscribers receive the menu after all of this class's items are in place.
            ViewPojazdy_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// A change to the vehicle list releases the toggles and refreshes the buttons, as a
        /// vehicle focus change does, but leaves the inner control's current page alone.
        /// </summary>
        private void KosztUtrzymaniaPojazdow_Pojazdy_OnListChanged(object sender, ListChangedEventArgs e)
        {
            odznaczPrzyciski();
            UstawPrzyciski();
        }

        /// <summary>
        /// Context-menu add items reuse the inner control's add-button handlers, which click the
        /// matching ribbon add button.
        /// </summary>
        private void bbiDodajPrzeglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            kosztUtrzymaniaPojazdow_PrzyciskDodajPrzeglad_OnClick(sender, e);
        }

        private void bbiDodajUbezpieczenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            kosztUtrzymaniaPojazdow_PrzyciskDodajUbezpieczenie_OnClick(sender, e);
        }

        private void bbiDodajSerwis_ItemClick(object sender, ItemClickEventArgs e)
        {
            kosztUtrzymaniaPojazdow_PrzyciskDodajSerwis_OnClick(sender, e);
        }

        private void bbiDodajTankowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            kosztUtrzymaniaPojazdow_PrzyciskDodajTankowanie_OnClick(sender, e);
        }

        /// <summary>
        /// Writes the new Checked value into the vehicle held in the item's Tag; the cast checks
        /// skip items without a vehicle tag. This class does nothing further with the change, and
        /// the other three state handlers follow the same pattern for their own flag.
        /// </summary>
        private void bciPozyczony_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem bari = sender as BarCheckItem;
            if (bari != null && bari.Tag != null)
            {
                vPojazd p = bari.Tag as vPojazd;
                if (p != null)
                {
                    p.Pozyczony = bari.Checked;
                }
            }
        }

        private void bciSprzedany_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem bari = sender as BarCheckItem;
            if (bari != null && bari.Tag != null)
            {
                vPojazd p = bari.Tag as vPojazd;
                if (p != null)
                {
                    p.Sprzedany = bari.Checked;
                }
            }
        }

        private void bciWSerwisie_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem bari = sender as BarCheckItem;
            if (bari != null && bari.Tag != null)
            {
                vPojazd p = bari.Tag as vPojazd;
                if (p != null)
                {
                    p.WSerwisie = bari.Checked;
                }
            }
        }

        private void bciUszkodzony_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem bari = sender as BarCheckItem;
            if (bari != null && bari.Tag != null)
            {
                vPojazd p = bari.Tag as vPojazd;
                if (p != null)
                {
                    p.Uszkodzony = bari.Checked;
                }
            }
        }

        /// <summary>
        /// Ctrl+D clicks the add-vehicle submenu item, Ctrl+E and Delete the vehicle edit and
        /// delete buttons; with no vehicle selected those two buttons are disabled by
        /// UstawPrzyciski.
        /// </summary>
        private void Pojazdy_GridControlPojazdy_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            if (e.Control && e.KeyCode == Keys.D) przyciskDodajPojazd?.PerformClick();
            else if (e.Control && e.KeyCode == Keys.E) przyciskEdytujPojazd?.PerformClick();
            else if (e.KeyCode == Keys.Delete) przyciskUsunPojazd?.PerformClick();
        }

        #endregion

        #endregion

        /// <summary>
        /// Clears _dane first, then, only when the inner control exists, detaches every handler
        /// attached in OnLoad and the toggle handlers attached by the UstawPrzyciski* methods, each
        /// toggle checked for null on its own. The add, edit and delete buttons received no
        /// handlers from this class, so there is nothing to remove from them. The base cleanup runs
        /// last.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            _dane = null;

            if (kosztUtrzymaniaPojazdow != null)
            {
                if (przyciskPojazdTankowanie != null)
                    przyciskPojazdTankowanie.ItemClick -= przyciskPojazdTankowanie_ItemClick;
                if (przyciskPojazdSerwis != null)
                    przyciskPojazdSerwis.ItemClick -= przyciskPojazdSerwis_ItemClick;
                if (przyciskPojazdUbezpieczenie != null)
                    przyciskPojazdUbezpieczenie.ItemClick -= przyciskPojazdUbezpieczenie_ItemClick;
                if (przyciskPojazdPrzeglad != null)
                    przyciskPojazdPrzeglad.ItemClick -= przyciskPojazdPrzeglad_ItemClick;
                if (przyciskPojazdPlatnosc != null)
                    przyciskPojazdPlatnosc.ItemClick -= przyciskPojazdPlatnosc_ItemClick;

                kosztUtrzymaniaPojazdow.GridControlPojazdy_OnFocusedRowChanged -= Pojazdy_GridControlPojazdy_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdy_OnDoubleClick -= Pojazdy_GridControlPojazdy_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdy_OnPopupMenuShowing -= Pojazdy_GridControlPojazdy_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdy_OnKeyDown -= Pojazdy_GridControlPojazdy_OnKeyDown;

                kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnFocusedRowChanged -= Pojazdy_GridControlPojazdTankowania_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnDoubleClick -= Pojazdy_GridControlPojazdTankowania_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnPopupMenuShowing -= Pojazdy_GridControlPojazdTankowania_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdTankowania_OnKeyDown -= Pojazdy_GridControlPojazdTankowania_OnKeyDown;

                kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnFocusedRowChanged -= Pojazdy_GridControlPojazdSerwisy_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnDoubleClick -= Pojazdy_GridControlPojazdSerwisy_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnPopupMenuShowing -= Pojazdy_GridControlPojazdSerwisy_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdSerwisy_OnKeyDown -= Pojazdy_GridControlPojazdSerwisy_OnKeyDown;
                kosztUtrzymaniaPojazdow.GridControlPojazdNadchodzaceSerwisy_OnExecuteClick -= GridControlPojazdNadchodzaceSerwisy_OnExecuteClick;

                kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnFocusedRowChanged -= Pojazdy_GridControlPojazdUbezpiczenia_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnDoubleClick -= Pojazdy_GridControlPojazdUbezpiczenia_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnPopupMenuShowing -= Pojazdy_GridControlPojazdUbezpiczenia_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdUbezpiczenia_OnKeyDown -= Pojazdy_GridControlPojazdUbezpiczenia_OnKeyDown;

                kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnFocusedRowChanged -= Pojazdy_GridControlPojazdPrzeglady_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnDoubleClick -= Pojazdy_GridControlPojazdPrzeglady_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnPopupMenuShowing -= Pojazdy_GridControlPojazdPrzeglady_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdPrzeglady_OnKeyDown -= Pojazdy_GridControlPojazdPrzeglady_OnKeyDown;

                kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnFocusedRowChanged -= Pojazdy_GridControlPojazdPlatnosci_OnFocusedRowChanged;
                kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnDoubleClick -= Pojazdy_GridControlPojazdPlatnosci_OnDoubleClick;
                kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnPopupMenuShowing -= Pojazdy_GridControlPojazdPlatnosci_OnPopupMenuShowing;
                kosztUtrzymaniaPojazdow.GridControlPojazdPlatnosci_OnKeyDown -= Pojazdy_GridControlPojazdPlatnosci_OnKeyDown;

                kosztUtrzymaniaPojazdow.Pojazdy_OnListChanged -= KosztUtrzymaniaPojazdow_Pojazdy_OnListChanged;
            }

            base.zwolnijZasoby();
        }

        /// <summary>
        /// Does nothing until the inner control exists; ustawKontrolki calls it again once the
        /// control is created.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow() =>
            kosztUtrzymaniaPojazdow?.UstawKontrolkiZaleznieOdWybranychModulow();

        #region Eventy

        /// <summary>
        /// No null check is needed: this handler is subscribed only inside InitializeComponent,
        /// which creates the inner control first.
        /// </summary>
        private void ZakladkaPrognozowanie_BackColorChanged(object sender, EventArgs e) =>
            kosztUtrzymaniaPojazdow.BackColor = this.BackColor;

        /// <summary>
        /// Refreshes the buttons, then releases all toggles, then asks the inner control to reset
        /// to its starting view.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            UstawPrzyciski();
            odznaczPrzyciski();

            kosztUtrzymaniaPojazdow?.UstawKontrolkiNaStart();
        }

        /// <summary>
        /// Goes through the private setter, so an unchanged string does not rerun ustawKontrolki.
        /// </summary>
        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki) =>
            UstawieniaKontrolki = ustawieniaKontrolki;

        /// <summary>
        /// Returns until UstawPrzyciskiPojazd has stored an add item; after that, all toggles and
        /// their buttons are dereferenced. Rules: vehicle add, edit and delete work only while no
        /// toggle is down; a toggle is enabled when a vehicle is selected and, for refuelling,
        /// insurance and inspection, its Mozna* check passes; a detail button is visible only while
        /// its toggle is down and a vehicle is selected. Example: refuelling toggle down, vehicle
        /// selected, no refuelling row focused gives add vehicle disabled, refuelling add visible
        /// and enabled, and edit and delete visible but disabled.
        /// </summary>
        internal void UstawPrzyciski()
        {
            if (przyciskDodajPojazd == null) return;

            // Any toggle that is down disables add vehicle, and edit and delete follow that state.
            przyciskDodajPojazd.Enabled = !przyciskPojazdTankowanie.Down && !przyciskPojazdSerwis.Down
                                                                         && !przyciskPojazdUbezpieczenie.Down &&
                                                                         !przyciskPojazdPrzeglad.Down &&
                                                                         !przyciskPojazdPlatnosc.Down;

            przyciskEdytujPojazd.Enabled = przyciskDodajPojazd.Enabled && WybranyPojazd != null;
            przyciskUsunPojazd.Enabled = przyciskDodajPojazd.Enabled && WybranyPojazd != null;

            przyciskPojazdTankowanie.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacTankowanie();
            // A pressed toggle shows the pin variant of its icon so the active detail list is
            // visible on the ribbon; the other four toggles do the same.
            przyciskPojazdTankowanie.LargeGlyph = przyciskPojazdTankowanie.Down
                ? Resources.tankowanie_32x32_pin
                : Resources.tankowanie_32x32;

            przyciskDodajPojazdTankowanie.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacTankowanie();
            // Visibility and Enabled are set separately: a button can be hidden while enabled, and
            // shown while disabled when no detail row is focused.
            przyciskDodajPojazdTankowanie.Visibility = przyciskPojazdTankowanie.Down && WybranyPojazd != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            przyciskEdytujPojazdTankowanie.Enabled = WybranyPojazd != null && WybranyPojazdTankowanie != null;
            przyciskEdytujPojazdTankowanie.Visibility =
                przyciskPojazdTankowanie.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskUsunPojazdTankowanie.Enabled = WybranyPojazd != null && WybranyPojazdTankowanie != null;
            przyciskUsunPojazdTankowanie.Visibility =
                przyciskPojazdTankowanie.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Services and payments need only a selected vehicle, with no Mozna* check.
            przyciskPojazdSerwis.Enabled = WybranyPojazd != null;
            przyciskPojazdSerwis.LargeGlyph = przyciskPojazdSerwis.Down
                ? Resources.naprawa_32x32_pin
                : Resources.naprawa_32x32;

            przyciskDodajPojazdSerwis.Enabled = WybranyPojazd != null;
            przyciskDodajPojazdSerwis.Visibility = przyciskPojazdSerwis.Down && WybranyPojazd != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            przyciskEdytujPojazdSerwis.Enabled = WybranyPojazd != null && WybranyPojazdSerwis != null;
            przyciskEdytujPojazdSerwis.Visibility =
                przyciskPojazdSerwis.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskUsunPojazdSerwis.Enabled = WybranyPojazd != null && WybranyPojazdSerwis != null;
            przyciskUsunPojazdSerwis.Visibility =
                przyciskPojazdSerwis.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskPojazdUbezpieczenie.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacUbezpieczenie();
            przyciskPojazdUbezpieczenie.LargeGlyph = przyciskPojazdUbezpieczenie.Down
                ? Resources.ubezpieczenie_32x32_pin
                : Resources.ubezpieczenie_32x32;

            przyciskDodajPojazdUbezpieczenie.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacUbezpieczenie();
            przyciskDodajPojazdUbezpieczenie.Visibility =
                przyciskPojazdUbezpieczenie.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskEdytujPojazdUbezpieczenie.Enabled =
                WybranyPojazd != null && WybranyPojazdUbezpieczenie != null;
            przyciskEdytujPojazdUbezpieczenie.Visibility =
                przyciskPojazdUbezpieczenie.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskUsunPojazdUbezpieczenie.Enabled =
                WybranyPojazd != null && WybranyPojazdUbezpieczenie != null;
            przyciskUsunPojazdUbezpieczenie.Visibility =
                przyciskPojazdUbezpieczenie.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskPojazdPrzeglad.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacPrzeglad();
            przyciskPojazdPrzeglad.LargeGlyph = przyciskPojazdPrzeglad.Down
                ? Resources.przeglad_32x32_pin
                : Resources.przeglad_32x32;

            przyciskDodajPojazdPrzeglad.Enabled =
                WybranyPojazd != null && WybranyPojazd.MoznaDodacPrzeglad();
            przyciskDodajPojazdPrzeglad.Visibility = przyciskPojazdPrzeglad.Down && WybranyPojazd != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            przyciskEdytujPojazdPrzeglad.Enabled = WybranyPojazd != null && WybranyPojazdPrzeglad != null;
            przyciskEdytujPojazdPrzeglad.Visibility =
                przyciskPojazdPrzeglad.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskUsunPojazdPrzeglad.Enabled = WybranyPojazd != null && WybranyPojazdPrzeglad != null;
            przyciskUsunPojazdPrzeglad.Visibility =
                przyciskPojazdPrzeglad.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskPojazdPlatnosc.Enabled = WybranyPojazd != null;
            przyciskPojazdPlatnosc.LargeGlyph = przyciskPojazdPlatnosc.Down
                ? Resources.car_32x32_pin
                : Resources.car_32x32;

            przyciskPojazdPlatnoscDodajWydatek.Enabled = WybranyPojazd != null;
            przyciskPojazdPlatnoscDodajWydatek.Visibility =
                przyciskPojazdPlatnosc.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;

            przyciskPojazdPlatnoscDodajPrzychod.Enabled = WybranyPojazd != null;
            przyciskPojazdPlatnoscDodajPrzychod.Visibility =
                przyciskPojazdPlatnosc.Down && WybranyPojazd != null ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Releases all five toggles; together with UstawPrzyciski this returns the ribbon to the
        /// vehicle-level state.
        /// </summary>
        private void odznaczPrzyciski()
        {
            foreach (BarButtonItem bbi in przyciskiAkcjiGlownych())
                bbi.Down = false;
        }

        /// <summary>
        /// A new array in a fixed order on each call; the context menu and PokazPojazdy use it to
        /// test whether any toggle is down.
        /// </summary>
        private BarButtonItem[] przyciskiAkcjiGlownych() => new[] {przyciskPojazdTankowanie, przyciskPojazdSerwis, przyciskPojazdUbezpieczenie, przyciskPojazdPrzeglad, przyciskPojazdPlatnosc};

        /// <summary>
        /// Does nothing while any toggle is down, so the inner control never leaves a per-vehicle
        /// list behind a pressed toggle.
        /// </summary>
        public void PokazPojazdy()
        {
            if (przyciskiAkcjiGlownych().All(a => !a.Down))
                kosztUtrzymaniaPojazdow?.PokazPojazdy();
        }

        /// <summary>
        /// The base tab's close button is mapped to returning to the vehicle list; ustawKontrolki
        /// hides that button.
        /// </summary>
        protected override void zamknijZakladkeSimpleButton_Click(object sender, EventArgs e) => PokazPojazdy();

        public void ZaznaczWierszDlaPojazdu(int idPojazd) => kosztUtrzymaniaPojazdow?.ZaznaczWierszDlaPojazdu(idPojazd);

        /// <summary>
        /// Both notification events are raised with this tab as sender, not the inner control.
        /// </summary>
        private void wznowPowiadomienia() => WznowPowiadomienia?.Invoke(this, new EventArgs());

        private void zatrzymajPowiadomienia() => ZatrzymajPowiadomienia?.Invoke(this, new EventArgs());

        private void kosztUtrzymaniaPojazdow_WznowPowiadomienia(object sender, EventArgs e) => wznowPowiadomienia();

        private void kosztUtrzymaniaPojazdow_ZatrzymajPowiadomienia(object sender, EventArgs e) => zatrzymajPowiadomienia();

        /// <summary>
        /// Notifications are paused around the modal dialog, and they resume once it closes,
        /// whether or not it returned OK. The dialog opens in edit mode with a PustaBazaDanych and
        /// the logged-in user, so _dane must still be set, and only an OK result copies the text
        /// back into the vehicle's Notatki.
        /// </summary>
        private void bbiEdytujNotatki_ItemClick(object sender, ItemClickEventArgs e)
        {
            vPojazd p = e.Item.Tag as vPojazd;

            if (p == null) return;

            zatrzymajPowiadomienia();
            using (var fodn = new FormDodajEdytujNotatke(TrybPracyOkna.Edycja, new PustaBazaDanych(), _dane.ZalogowanyUzytkownik, p))
            {
                if (fodn.ShowDialog(this) == DialogResult.OK)
                {
                    p.Notatki = fodn.Tresc;
                }
            }
            wznowPowiadomienia();
        }

        #endregion
    }
}
