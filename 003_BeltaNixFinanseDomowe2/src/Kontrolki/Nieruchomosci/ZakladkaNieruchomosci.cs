/*
 * Hosts a property-management child control inside a tab and acts as the view between it, the main
 * window data source and toolbar buttons that are supplied from outside. Lists of properties,
 * inventory, meter readings, insurance, repairs and payments are stored here and pushed into the
 * child by ustawKontrolki. Most selection and query members delegate to the child and, when it is
 * absent, fall back to filtering the stored lists. At runtime the child is created in OnLoad, and
 * its grid events are then relayed to this class's events or turned into toolbar button clicks.
 * Every Ustaw* button setter has to run before UstawPrzyciski, which sets each button's enabled
 * state and visibility from the section toggle that is down and the rows that are selected.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <inheritdoc cref="IZakladka" />
    [ToolboxItem(true)]
    public partial class ZakladkaNieruchomosci : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Main window view assigned through DataSource. It is passed to the child in
        /// ustawKontrolki, cast to IModulJestZalaczony when the property context menu is built, and
        /// supplies the logged-in user for the notes dialog. zwolnijZasoby clears it.
        /// </summary>
        private IOknoGlowneView dane;
        /// <summary>
        /// The data lists are only stored by their property setters. They reach the child when
        /// ustawKontrolki runs, which happens on load, on a settings change and in the design-mode
        /// constructor. A list assigned after the last such call stays here until the next one.
        /// </summary>
        private BindingList<vNieruchomosc> nieruchomosci;
        private BindingList<vNieruchomoscInwentarz> inwentarz;
        private BindingList<vNieruchomoscOdczytLicznika> odczytyLicznikow;
        private BindingList<vNieruchomoscUbezpieczenie> ubezpieczenia;
        private BindingList<vNieruchomoscRemont> remonty;
        private BindingList<vNieruchomoscPlatnosc> platnosci;
        /// <summary>
        /// None of these toolbar buttons is created here. The internal Ustaw* methods store
        /// references to buttons owned elsewhere, and the five section toggles get ItemClick or
        /// Popup handlers that zwolnijZasoby detaches again.
        /// </summary>
        private BarButtonItem przyciskDodajNieruchomosc;
        private BarButtonItem przyciskEdytujNieruchomosc;
        private BarButtonItem przyciskUsunNieruchomosc;
        private BarButtonItem przyciskInwentaryzacja;
        private BarButtonItem przyciskDodajSprzet;
        private BarButtonItem przyciskEdytujSprzet;
        private BarButtonItem przyciskUsunSprzet;
        private BarButtonItem przyciskWskazaniaLicznikow;
        private BarSubItem przycisWskazaniaLicznikowDodaj;
        private BarButtonItem przycisWskazaniaLicznikowEdytuj;
        private BarButtonItem przycisWskazaniaLicznikowUsum;
        private BarButtonItem przycisWskazaniaLicznikowKlonuj;
        private BarButtonItem przyciskUbezpieczenia;
        private BarButtonItem przyciskDodajUbezpieczenie;
        private BarButtonItem przyciskEdytujUbezpieczenie;
        private BarButtonItem przyciskUsunUbezpieczenie;
        private BarButtonItem przyciskRemonty;
        private BarButtonItem przyciskDodajRemont;
        private BarButtonItem przyciskEdytujRemont;
        private BarButtonItem przyciskUsunRemont;
        private BarButtonItem przyciskPlatnosciNieruchomosci;
        private BarButtonItem przyciskDodajWydatekDlaNieruchomosci;
        private BarButtonItem przyciskDodajPrzychodDlaNieruchomosci;
        /// <summary>
        /// Settings string held locally. The UstawieniaKontrolki getter prefers the child's own
        /// value and falls back to this one when the child is missing or returns null.
        /// </summary>
        private string _ustawieniaKontrolki;
        private IContainer components;
        /// <summary>
        /// Created by InitializeComponent: at runtime in OnLoad, and in the constructor only in
        /// design mode. Nearly every member reaches it through ?. because it can still be null
        /// before the first load.
        /// </summary>
        private ucZarzadzanieNieruchomosciami zarzadzanieNieruchomosciami;
        private PopupMenu popupMenu1;

        /// <summary>
        /// Zdarzenie wymuszające zatrzymanie powiadomień
        /// </summary>
        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        /// <summary>
        /// Zdarzenie wznawiające powiadomienia
        /// </summary>
        public event EventHandler<EventArgs> WznowPowiadomienia;
   
        #region Implementacja IZakladka

        /// <inheritdoc />
        [Browsable(false)]
        public IOknoGlowneView DataSource { set => dane = value; }

        /// <inheritdoc />
        [Browsable(false)]
        public Control KontrolkaDoWydruku => zarzadzanieNieruchomosciami?.KontrolkaDoWydruku;

        #endregion

        #region Implementacja PListView

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomosc> Nieruchomosci
        {
            // Plain backing-field access. Assigning a new list here does not update the child by
            // itself; ustawKontrolki has to run afterwards. The other list properties below behave
            // the same way.
            get => nieruchomosci;
            set => nieruchomosci = value;
        }

        /// <inheritdoc />
        [Browsable(false)]
        public vNieruchomosc WybranaNieruchomosc => zarzadzanieNieruchomosciami?.WybranaNieruchomosc;

        /// <inheritdoc />
        public event EventHandler<NieruchomoscEventArgs> EdytujNieruchomosc;

        /// <inheritdoc />
        public event EventHandler<QueryShowPopupMenuEventArgs> ViewNieruchomosci_OnPopupMenuShowing;

        #endregion

        #region Implementacja PInventoryListView

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomoscInwentarz> Inwentarz
        {
            get => inwentarz;
            set => inwentarz = value;
        }

        /// <inheritdoc />
        [Browsable(false)]
        public vNieruchomoscInwentarz WybranyInwentarz => zarzadzanieNieruchomosciami?.WybranyInwentarz;

        /// <inheritdoc />
        public event EventHandler<NieruchomoscInwentarzEventArgs> EdytujNieruchomoscInwentarz;

        /// <inheritdoc />
        public event EventHandler<QueryShowPopupMenuEventArgs> ViewNieruchomoscInwentarz_OnPopupMenuShowing;

        /// <inheritdoc />
        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaInwentarz => zarzadzanieNieruchomosciami?.KolumnyGridaInwentarz;

        #endregion

        #region Implementacja POomReadListView

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomoscOdczytLicznika> OdczytyLicznikow
        {
            get => odczytyLicznikow;
            set => odczytyLicznikow = value;
        }

        /// <inheritdoc />
        [Browsable(false)]
        public vNieruchomoscOdczytLicznika WybranyOdczytLicznika => zarzadzanieNieruchomosciami?.WybranyOdczytLicznika;

        /// <inheritdoc />
        public event EventHandler<NieruchomoscOdczytLicznikaEventArgs> EdytujNieruchomoscOdczytLicznika;

        /// <inheritdoc />
        public event EventHandler<PopupMenuShowingEventArgs> ViewNieruchomoscOdczytLicznika_OnPopupMenuShowing;

        /// <inheritdoc />
        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaOdczytyLicznikow
            => zarzadzanieNieruchomosciami?.KolumnyGridaOdczytyLicznikow;

        #endregion

        #region Implementacja PInsuranceListView

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomoscUbezpieczenie> Ubezpieczenia
        {
            get => ubezpieczenia;
            set => ubezpieczenia = value;
        }

        /// <inheritdoc />
        [Browsable(false)]
        public vNieruchomoscUbezpieczenie WybraneUbezpieczenie => zarzadzanieNieruchomosciami?.WybraneUbezpieczenie;

        /// <inheritdoc />
        public event EventHandler<NieruchomoscUbezpieczenieEventArgs> EdytujNieruchomoscUbezpieczenie;

        /// <inheritdoc />
        public event EventHandler<PopupMenuShowingEventArgs> ViewNieruchomoscUbezpieczenie_OnPopupMenuShowing;

        /// <inheritdoc />
        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaUbezpieczenia => zarzadzanieNieruchomosciami?.KolumnyGridaUbezpieczenia;

        #endregion

        #region Implementacja PRepairListView

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomoscRemont> Remonty
        {
            get => remonty;
            set => remonty = value;
        }

        /// <inheritdoc />
        [Browsable(false)]
        public vNieruchomoscRemont WybranyRemont => zarzadzanieNieruchomosciami?.WybranyRemont;

        /// <inheritdoc />
        public event EventHandler<NieruchomoscRemontEventArgs> EdytujNieruchomoscRemont;

        /// <inheritdoc />
        public event EventHandler<PopupMenuShowingEventArgs> ViewNieruchomoscRemont_OnPopupMenuShowing;

        /// <inheritdoc />
        [Browsable(false)]
        public Dictionary<string, string> KolumnyGridaRemonty => zarzadzanieNieruchomosciami?.KolumnyGridaRemonty;

        #endregion

        #region Implementacja metod interfejsu IPlatnosciRObiektach

        /// <inheritdoc />
        [Browsable(false)]
        public BindingList<vNieruchomoscPlatnosc> Platnosci
        {
            get => platnosci;
            set => platnosci = value;
        }

        /// <inheritdoc />
        public GridView GridViewNieruchomoscPlatnosci => zarzadzanieNieruchomosciami?.GridViewNieruchomoscPlatnosci;

        /// <inheritdoc />
        public event EventHandler<PopupMenuShowingEventArgs> ViewPlatnosci_OnPopupMenuShowing;

        #endregion

        /// <summary>
        /// Zwraca listę wszystkich nieruchomości
        /// </summary>
        /// <returns>Lista wszystkich nieruchomości</returns>
        public List<vNieruchomosc> ZwrocNieruchomosciWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocNieruchomosciWszystkie() ??
            nieruchomosci.Where(w => w.WykluczZAnaliz == false).ToList();

        #region Implementacja interfejsu IFiltrOdczytowLicznikow

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWszystkie() ??
            odczytyLicznikow.Where(w => w.WykluczZAnaliz == false).ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWyswietlane() ?? ZwrocOdczytyLicznikaWszystkie();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWybrane() ?? ZwrocOdczytyLicznikaWszystkie();

        #endregion

        #region Implementacja interfejsu IFiltrOdczytowLicznikowPradu

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaPraduWszystkie() ?? ZwrocOdczytyLicznikaWszystkie()
                .Where(w => w is vNieruchomoscOdczytLicznikaPradu).Select(s => s as vNieruchomoscOdczytLicznikaPradu)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaPraduWybrane() ?? ZwrocOdczytyLicznikaWybrane()
                .Where(w => w is vNieruchomoscOdczytLicznikaPradu).Select(s => s as vNieruchomoscOdczytLicznikaPradu)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaPraduWyswietlane() ?? ZwrocOdczytyLicznikaWyswietlane()
                .Where(w => w is vNieruchomoscOdczytLicznikaPradu).Select(s => s as vNieruchomoscOdczytLicznikaPradu)
                .ToList();

        #endregion

        #region Implementacja interfejsu IFiltrOdczytowLicznikowGazu

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaGazuWszystkie() ?? ZwrocOdczytyLicznikaWszystkie()
                .Where(w => w is vNieruchomoscOdczytLicznikaGazu).Select(s => s as vNieruchomoscOdczytLicznikaGazu)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaGazuWybrane() ?? ZwrocOdczytyLicznikaWybrane()
                .Where(w => w is vNieruchomoscOdczytLicznikaGazu).Select(s => s as vNieruchomoscOdczytLicznikaGazu)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaGazuWyswietlane() ?? ZwrocOdczytyLicznikaWyswietlane()
                .Where(w => w is vNieruchomoscOdczytLicznikaGazu).Select(s => s as vNieruchomoscOdczytLicznikaGazu)
                .ToList();

        #endregion

        #region Implementacja interfejsu IFiltrOdczytowLicznikowWody

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWodyWszystkie() ?? ZwrocOdczytyLicznikaWszystkie()
                .Where(w => w is vNieruchomoscOdczytLicznikaWody).Select(s => s as vNieruchomoscOdczytLicznikaWody)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWodyWybrane() ?? ZwrocOdczytyLicznikaWybrane()
                .Where(w => w is vNieruchomoscOdczytLicznikaWody).Select(s => s as vNieruchomoscOdczytLicznikaWody)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaWodyWyswietlane() ?? ZwrocOdczytyLicznikaWyswietlane()
                .Where(w => w is vNieruchomoscOdczytLicznikaWody).Select(s => s as vNieruchomoscOdczytLicznikaWody)
                .ToList();

        #endregion

        #region Implementacja interfejsu IFiltrOdczytowLicznikowCiepla

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaCieplaWszystkie() ?? ZwrocOdczytyLicznikaWszystkie()
                .Where(w => w is vNieruchomoscOdczytLicznikaCiepla).Select(s => s as vNieruchomoscOdczytLicznikaCiepla)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaCieplaWybrane() ?? ZwrocOdczytyLicznikaWybrane()
                .Where(w => w is vNieruchomoscOdczytLicznikaCiepla).Select(s => s as vNieruchomoscOdczytLicznikaCiepla)
                .ToList();

        /// <inheritdoc />
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane() =>
            zarzadzanieNieruchomosciami?.ZwrocOdczytyLicznikaCieplaWyswietlane() ?? ZwrocOdczytyLicznikaWyswietlane()
                .Where(w => w is vNieruchomoscOdczytLicznikaCiepla).Select(s => s as vNieruchomoscOdczytLicznikaCiepla)
                .ToList();

        #endregion

        /// <summary>
        /// Ustawia przyciski obsługi nieruchomości
        /// </summary>
        /// <param name="przyciskDodajNieruchomosc">Przycisk odpowiedzialny za dodanie nieruchomości</param>
        /// <param name="przyciskEdytujNieruchomosc">Przycisk odpowiedzialny za edytowanie nieruchomości</param>
        /// <param name="przyciskUsunNieruchomosc">Przycisk odpowiedzialny za usunięcie nieruchomości</param>
        internal void UstawPrzyciskiNieruchomosc(BarButtonItem przyciskDodajNieruchomosc,
            BarButtonItem przyciskEdytujNieruchomosc, BarButtonItem przyciskUsunNieruchomosc)
        {
            // This setter only stores references and attaches no handlers. UstawPrzyciski takes a
            // null przyciskDodajNieruchomosc to mean the buttons have not been supplied yet, so
            // running this setter is what lets UstawPrzyciski run past its guard.
            this.przyciskDodajNieruchomosc = przyciskDodajNieruchomosc;
            this.przyciskEdytujNieruchomosc = przyciskEdytujNieruchomosc;
            this.przyciskUsunNieruchomosc = przyciskUsunNieruchomosc;
        }

        /// <summary>
        /// Metoda ustawia przyciski obsługi inwentaryzacji
        /// </summary>
        /// <param name="przyciskInwentaryzacja">Przycisk służący do obsługi inwentaryzacji</param>
        /// <param name="przyciskDodajSprzet">Przycisk dodawania sprzętu do inwentaryzacji</param>
        /// <param name="przyciskEdytujSprzet">Przycisk edytowania sprzętu w inwentaryzacji</param>
        /// <param name="przyciskUsunSprzet">Przycisk usuwania sprzętu z inwentaryzacji</param>
        internal void UstawPrzyciskiInwentaryzacji(BarButtonItem przyciskInwentaryzacja, BarButtonItem przyciskDodajSprzet,
            BarButtonItem przyciskEdytujSprzet, BarButtonItem przyciskUsunSprzet)
        {
            // Besides storing the four buttons, the setter subscribes the inventory toggle. The
            // add, edit and delete buttons are only shown, enabled or clicked from here; their own
            // click handlers live elsewhere.
            this.przyciskInwentaryzacja = przyciskInwentaryzacja;
            this.przyciskDodajSprzet = przyciskDodajSprzet;
            this.przyciskEdytujSprzet = przyciskEdytujSprzet;
            this.przyciskUsunSprzet = przyciskUsunSprzet;
            // A new subscription is added on every call. zwolnijZasoby removes one subscription,
            // and only when the child exists.
            this.przyciskInwentaryzacja.ItemClick += PrzyciskInwentaryzacja_ItemClick;
        }

        /// <summary>
        /// Przełącza na zakładkę z inwentarzem dla wybranej nieruchomości lub wraca na pierwszą zakładkę informacyjną.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="ItemClickEventArgs"/></param>
        private void PrzyciskInwentaryzacja_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the toggle is down, the child switches to the inventory page for the selected
            // property. When the toggle is up, the child returns to its first page. UstawPrzyciski
            // enables this toggle only when a property is selected.
            if (przyciskInwentaryzacja.Down)
            {
                zarzadzanieNieruchomosciami?.PokazInwentaryzacjeDlaNieruchomosci(WybranaNieruchomosc);
                return;
            }

            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Ustawia przyciski obsługi liczników
        /// </summary>
        /// <param name="przyciskWskazaniaLicznikow">Przycisk służący do obsługi liczników</param>
        /// <param name="przycisWskazaniaLicznikowDodaj">Przycisk dodawania odczytu licznika</param>
        /// <param name="przycisWskazaniaLicznikowEdytuj">Przycisk edytowania odczytu licznika</param>
        /// <param name="przycisWskazaniaLicznikowUsum">Przycisk usuwania odczytu licznika</param>
        /// <param name="przycisWskazaniaLicznikowKlonuj">Przycisk klonowania odczytu licznika</param>
        internal void UstawPrzyciskiLicznikow(BarButtonItem przyciskWskazaniaLicznikow, 
            BarSubItem przycisWskazaniaLicznikowDodaj,
            BarButtonItem przycisWskazaniaLicznikowEdytuj, BarButtonItem przycisWskazaniaLicznikowUsum,
            BarButtonItem przycisWskazaniaLicznikowKlonuj)
        {
            // Unlike the other setters, this one wires two handlers: ItemClick for the section
            // toggle and Popup for the add-reading submenu. The submenu holds one button per meter
            // type, and each button has a TypLicznika tag.
            this.przyciskWskazaniaLicznikow = przyciskWskazaniaLicznikow;
            this.przycisWskazaniaLicznikowDodaj = przycisWskazaniaLicznikowDodaj;
            this.przycisWskazaniaLicznikowEdytuj = przycisWskazaniaLicznikowEdytuj;
            this.przycisWskazaniaLicznikowUsum = przycisWskazaniaLicznikowUsum;
            this.przycisWskazaniaLicznikowKlonuj = przycisWskazaniaLicznikowKlonuj;
            this.przyciskWskazaniaLicznikow.ItemClick += PrzyciskWskazaniaLicznikow_ItemClick;
            // Popup fires each time the submenu opens. The meter-type filtering is therefore
            // recomputed against the property selected at that moment, not the one selected when
            // the buttons were set up.
            this.przycisWskazaniaLicznikowDodaj.Popup += PrzycisWskazaniaLicznikowDodaj_Popup;
        }

        /// <summary>
        /// Ustawia widoczność przycisków dodawania wskazań na te, które są używane w wybranej nieruchomości
        /// </summary>
        /// <param name="sender"><see cref="object"/> Obiekt wywołujący zdarzenie</param>
        /// <param name="e"><see cref="EventArgs"/> Dane zdarzenia</param>
        private void PrzycisWskazaniaLicznikowDodaj_Popup(object sender, EventArgs e)
        {
            // Each link's item must carry a Tag whose text Enum.TryParse can turn into a
            // TypLicznika, either a member name or a numeric value. A missing Tag throws as a
            // setup error. A Tag that does not parse leaves that button's visibility as it was. A
            // button whose parsed type appears in the selected property's
            // TypyLicznikowWNieruchomosci is shown; any other parsable button is hidden.
            var bbiCollection = przycisWskazaniaLicznikowDodaj?.ItemLinks;
            if (bbiCollection != null)
                foreach (BarButtonItemLink bbiLink in bbiCollection)
                {
                    var button = bbiLink.Item;
                    // button?.Tag is also null when a link has no item, so that case throws too
                    // and the message uses the "(brak etykiety)" caption.
                    if (button?.Tag == null)
                    {
                        const string errMsg =
                            "Przycisk dodawania odczytu licznika o nazwie '{0}' nie ma ustawionego tagu.\n" +
                            "Ustaw taki sam tag jak wartość wyliczenia dla tego licznika dodana do DralaVel.FinanseDomowe2.TypLicznika.\n" +
                            "To samo zrób z przyciskami filtrów w BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci.ucZarzadzanieNieruchomosciami na zakładce 'Wskazania liczników'";
                        var nazwa = button?.Caption ?? "(brak etykiety)";
                        throw new NotSupportedException(string.Format(errMsg, nazwa));
                    }

                    // The == true comparison turns the nullable result of the ?. chain into a
                    // plain bool. A missing property, missing settings or a missing type set
                    // therefore hides the button, just as a type absent from the set does.
                    if (Enum.TryParse(button.Tag.ToString(), out TypLicznika typLicznika))
                        button.Visibility =
                            WybranaNieruchomosc?.UstawieniaNieruchomosci?.TypyLicznikowWNieruchomosci?.Contains(
                                typLicznika) == true
                                ? BarItemVisibility.Always
                                : BarItemVisibility.Never;
                }
        }

        /// <summary>
        /// Przełącza na zakładkę z odczytami liczników, tylko dla wybranej nieruchomości lub wraca na pierwszą
        /// zakładkę informacyjną.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="ItemClickEventArgs"/></param>
        private void PrzyciskWskazaniaLicznikow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same toggle pattern as inventory. When down, the child shows only the readings of
            // the selected property. When up, it returns to the first page.
            if (przyciskWskazaniaLicznikow.Down)
            {
                zarzadzanieNieruchomosciami?.PokazWskazaniaLicznikowDlaNieruchomosci(WybranaNieruchomosc);
                return;
            }

            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Ustawia przyciski obsługi ubezpieczeń
        /// </summary>
        /// <param name="przyciskUbezpieczenia">Przycisk służący do obsługi ubezpieczeń</param>
        /// <param name="przyciskDodajUbezpieczenie">Przycisk dodawania ubezpieczenia</param>
        /// <param name="przyciskEdytujUbezpieczenie">Przycisk edytowania ubezpieczenia</param>
        /// <param name="przyciskUsunUbezpieczenie">Przycisk usuwania ubezpieczenia</param>
        internal void UstawPrzyciskiUbezpieczenin(BarButtonItem przyciskUbezpieczenia, BarButtonItem przyciskDodajUbezpieczenie,
            BarButtonItem przyciskEdytujUbezpieczenie, BarButtonItem przyciskUsunUbezpieczenie)
        {
            // Stores the insurance toggle and its three item buttons, and subscribes only the
            // toggle. UstawPrzyciski enables the toggle and the add button only when the selected
            // property allows insurance.
            this.przyciskUbezpieczenia = przyciskUbezpieczenia;
            this.przyciskDodajUbezpieczenie = przyciskDodajUbezpieczenie;
            this.przyciskEdytujUbezpieczenie = przyciskEdytujUbezpieczenie;
            this.przyciskUsunUbezpieczenie = przyciskUsunUbezpieczenie;
            this.przyciskUbezpieczenia.ItemClick += PrzyciskUbezpieczenia_ItemClick;
        }

        /// <summary>
        /// Przełącza na zakładkę z listą ubezpieczeń wybranej nieruchomości lub wraca na pierwszą
        /// zakładkę informacyjną.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="ItemClickEventArgs"/></param>
        private void PrzyciskUbezpieczenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the toggle is down, the child shows the insurance page for the selected
            // property. Otherwise it returns to its first page.
            if (przyciskUbezpieczenia.Down)
            {
                zarzadzanieNieruchomosciami?.PokazUbezpieczeniaDlaNieruchomosci(WybranaNieruchomosc);
                return;
            }

            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Ustawia przyciski obsługi remontów (napraw, serwisów)
        /// </summary>
        /// <param name="przyciskRemonty">Przycisk służący do obsługi remontów</param>
        /// <param name="przyciskDodajRemont">Przycisk dodawania zdarzenia naprawczego (remontu)</param>
        /// <param name="przyciskEdytujRemont">Przycisk edytowania zdarzenia naprawczego (remontu)</param>
        /// <param name="przyciskUsunRemont">Przycisk usuwania zdarzenia naprawczego (remontu)</param>
        internal void UstawPrzyciskiRemontow(BarButtonItem przyciskRemonty, BarButtonItem przyciskDodajRemont, BarButtonItem przyciskEdytujRemont, 
            BarButtonItem przyciskUsunRemont)
        {
            // Stores the repair toggle and its add, edit and delete buttons. The add button is
            // also reached from the property context menu, through PerformClick.
            this.przyciskRemonty = przyciskRemonty;
            this.przyciskDodajRemont = przyciskDodajRemont;
            this.przyciskEdytujRemont = przyciskEdytujRemont;
            this.przyciskUsunRemont = przyciskUsunRemont;
            this.przyciskRemonty.ItemClick += PrzyciskRemonty_ItemClick;
        }

        /// <summary>
        /// Przełącza na zakładkę z remontami, tylko dla wybranej nieruchomości lub wraca na pierwszą
        /// zakładkę informacyjną.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="ItemClickEventArgs"/></param>
        private void PrzyciskRemonty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the toggle is down, the child shows the repairs of the selected property. When
            // it is up, the child returns to the first page.
            if (przyciskRemonty.Down)
            {
                zarzadzanieNieruchomosciami?.PokazRemontyDlaNieruchomosci(WybranaNieruchomosc);
                return;
            }
            
            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Ustawia przyciski obsługi płatności dla nieruchomości
        /// </summary>
        /// <param name="platnosciNBarButtonItem">Przycisk służący do obsługi db z płatnościami dla nieruchomości</param>
        /// <param name="dodajWydatekNBarButtonItem">Przycisk dodawania wydatku dla nieruchomości</param>
        /// <param name="dodajPrzychodNBarButtonItem">Przycisk dodawania przychodu dla nieruchomości</param>
        internal void UstawPrzyciskiPlatnosci(BarButtonItem platnosciNBarButtonItem, BarButtonItem dodajWydatekNBarButtonItem, 
            BarButtonItem dodajPrzychodNBarButtonItem)
        {
            // This setter takes no edit or delete buttons. Payment rows only get a context menu
            // relayed through ViewPlatnosci_OnPopupMenuShowing, plus the add-expense and
            // add-income buttons whose visibility UstawPrzyciski controls.
            przyciskPlatnosciNieruchomosci = platnosciNBarButtonItem;
            przyciskDodajWydatekDlaNieruchomosci = dodajWydatekNBarButtonItem;
            przyciskDodajPrzychodDlaNieruchomosci = dodajPrzychodNBarButtonItem;
            przyciskPlatnosciNieruchomosci.ItemClick += PrzyciskPlatnosciNieruchomosci_ItemClick;
        }

        /// <summary>
        /// Przełącza na zakładkę z dochodami/wydatkami dla wybranej nieruchomości lub wraca na pierwszą
        /// zakładkę informacyjną.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="ItemClickEventArgs"/></param>
        private void PrzyciskPlatnosciNieruchomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the payments toggle is down, the child shows the income and expense page for
            // the selected property. When it is up, the child goes back to the first page.
            if (przyciskPlatnosciNieruchomosci.Down)
            {
                zarzadzanieNieruchomosciami?.PokazPlatnosciDlaNieruchomosci(WybranaNieruchomosc);
                return;
            }

            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Ujawnia właściwości kontrolki innym kontrolkom usera
        /// </summary>
        [Browsable(false)]
        public string UstawieniaKontrolki
        {
            // The getter prefers the child's current settings, so after the user changes layouts
            // in the child it returns the newer value. The locally stored string is used only when
            // the child is missing or reports null.
            get => zarzadzanieNieruchomosciami?.UstawieniaKontrolki ?? _ustawieniaKontrolki;
            private set
            {
                // String.Compare returns 0 for equal strings, and also when both are null, so
                // assigning the same value skips a reload. Any difference, including null versus a
                // non-null string, stores the value and reruns ustawKontrolki, which forwards it
                // to the child.
                if (String.Compare(_ustawieniaKontrolki, value) == 0)
                    return;
                _ustawieniaKontrolki = value;
                ustawKontrolki();
            }
        }

        /// <summary>
        /// Konstruktor pustej kontrolki zakładki Nieruchomości
        /// </summary>
        public ZakladkaNieruchomosci()
        {
            // Outside design mode the constructor builds nothing, and InitializeComponent waits
            // for OnLoad, which also wires the child's grid events. In design mode the components
            // are built here. OnLoad then finds the child already present and skips both the
            // initialization and the event wiring.
            if (JestWTrybieProjektowania == false)
                return;

            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// The header text and the hidden close button are set even without a child. With a child
        /// present, every stored list, the data source and the settings string are copied into it,
        /// and module-dependent enabling is refreshed last. Nieruchomosci is assigned after the
        /// detail lists and DataSource, and the settings after all the data.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Nieruchomości");
            PokazPrzyciskZamknij = false;
            if (zarzadzanieNieruchomosciami == null)
                return;
            
            zarzadzanieNieruchomosciami.Ubezpieczenia = ubezpieczenia;
            zarzadzanieNieruchomosciami.Remonty = remonty;
            zarzadzanieNieruchomosciami.OdczytyLicznikow = odczytyLicznikow;
            zarzadzanieNieruchomosciami.Inwentarz = inwentarz;
            zarzadzanieNieruchomosciami.Platnosci = platnosci;
            zarzadzanieNieruchomosciami.DataSource = dane;
            zarzadzanieNieruchomosciami.Nieruchomosci = nieruchomosci;
            zarzadzanieNieruchomosciami.UstawUstawieniaKontrolki(_ustawieniaKontrolki);
            UstawKontrolkiZaleznieOdWybranychModulow();
        }

        /// <summary>
        /// A new property row first sets every section toggle up, so UstawPrzyciski then computes
        /// enablement as in the neutral state. The child is then returned to its first page, so a
        /// section page never stays open for a property other than the one it was opened for.
        /// </summary>
        private void Nieruchomosci_GridControlNieruchomosci_OnFocusedRowChanged(object sender, NieruchomoscEventArgs e)
        {
            odznaczPrzyciski();
            UstawPrzyciski();
            zarzadzanieNieruchomosciami?.PokazPierwszaZakladke();
        }

        /// <summary>
        /// Raises EdytujNieruchomosc with the selection read at the moment of the double-click. The
        /// argument can hold null when no row is focused.
        /// </summary>
        private void Nieruchomosci_GridControlNieruchomosci_OnDoubleClick(object sender, EventArgs e)
        {
            EdytujNieruchomosc?.Invoke(sender, new NieruchomoscEventArgs(WybranaNieruchomosc));
        }

        /// <summary>
        /// Fills the property grid's context menu before the event is passed on. Items are created
        /// anew on every opening, so nothing built here outlives a single menu.
        /// </summary>
        private void Nieruchomosci_GridControlNieruchomosci_OnPopupMenuShowing(object sender,
            QueryShowPopupMenuEventArgsExt e)
        {
            if (e.Menu != null)
            {
                // The Add submenu is built only for a click on a property row, with a property
                // selected and all five section toggles up. Because przyciskiAkcjiGlownych
                // dereferences every toggle, all section setters must have run by this point.
                if (WybranaNieruchomosc != null && e.KliknietoWNieruchomosc &&
                    przyciskiAkcjiGlownych().All(a => a.Down == false))
                {
                    // Every created item uses the Manager of przyciskDodajNieruchomosc, so that
                    // button must be set. Each new item stores the selected property in its Tag.
                    var bbiDodaj = new DevExpress.XtraBars.BarSubItem(przyciskDodajNieruchomosc.Manager,
                        t("Dodaj"));

                    if (przycisWskazaniaLicznikowDodaj?.ItemLinks != null)
                    {
                        // The meter entry reuses the existing add-reading buttons instead of
                        // creating new ones. It filters them with the same tag rule as
                        // PrzycisWskazaniaLicznikowDodaj_Popup. If the property lists two meter
                        // types, only the two buttons whose tags parse to those types are linked.
                        // The submenu is added even when no button matches.
                        var bbiDodajLicz = new BarSubItem(przyciskDodajNieruchomosc.Manager, t("Odczyt licznika"))
                            {Tag = WybranaNieruchomosc};

                        foreach (BarButtonItemLink bbiLink in przycisWskazaniaLicznikowDodaj.ItemLinks)
                        {
                            var button = bbiLink.Item;
                            if (button?.Tag == null)
                            {
                                const string errMsg =
                                    "Przycisk dodawania odczytu licznika o nazwie '{0}' nie ma ustawionego tagu.\n" +
                                    "Ustaw taki sam tag jak wartość wyliczenia dla tego licznika dodana do DralaVel.FinanseDomowe2.TypLicznika.\n" +
                                    "To samo zrób z przyciskami filtrów w BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci.ucZarzadzanieNieruchomosciami na zakładce 'Wskazania liczników'";
                                var nazwa = button?.Caption ?? "(brak etykiety)";
                                throw new NotSupportedException(string.Format(errMsg, nazwa));
                            }

                            if (Enum.TryParse(button.Tag.ToString(), out TypLicznika typLicznika))
                                if (WybranaNieruchomosc?.UstawieniaNieruchomosci?.TypyLicznikowWNieruchomosci
                                        ?.Contains(typLicznika) == true)
                                {
                                    bbiDodajLicz.AddItem(button);
                                }
                        }

                        bbiDodaj.AddItem(bbiDodajLicz);
                    }

                    var bbiDodajInwent = new BarButtonItem(przyciskDodajNieruchomosc.Manager, t("Inwentarz"))
                        {Tag = WybranaNieruchomosc};
                    // Forwarding through PerformClick runs the toolbar button's own handler, so
                    // the menu entry and the toolbar share one code path. The lambda captures
                    // przyciskDodajSprzet, so the current field value is used when the item is
                    // clicked.
                    bbiDodajInwent.ItemClick += (s, ev) => przyciskDodajSprzet.PerformClick();
                    bbiDodaj.AddItem(bbiDodajInwent);

                    // The insurance entry appears only when the selected property, cast to
                    // Nieruchomosc, allows insurance. This is the same condition that enables
                    // przyciskDodajUbezpieczenie in UstawPrzyciski.
                    if (((Nieruchomosc) WybranaNieruchomosc).MoznaDodacUbezpieczenie())
                    {
                        var bbiDodajUbezp = new BarButtonItem(przyciskDodajNieruchomosc.Manager, t("Ubezpieczenie"))
                            {Tag = WybranaNieruchomosc};
                        bbiDodajUbezp.ItemClick += (s, ev) => przyciskDodajUbezpieczenie.PerformClick();
                        bbiDodaj.AddItem(bbiDodajUbezp);
                    }

                    var bbiDodajRemont = new BarButtonItem(przyciskDodajNieruchomosc.Manager,
                        t("Remont, naprawa, serwis")) {Tag = WybranaNieruchomosc};
                    bbiDodajRemont.ItemClick += (s, ev) => przyciskDodajRemont.PerformClick();
                    bbiDodaj.AddItem(bbiDodajRemont);
                    
                    e.Menu.AddItem(bbiDodaj);
                    // Setting BeginGroup on the last link draws a separator before the submenu
                    // that was just added.
                    e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;
                }

                // The add-property button is linked on every opening, even with a section open or
                // after a click on an empty area. In those states UstawPrzyciski may have disabled
                // it. Edit and delete are linked only when the click landed on a property row.
                e.Menu.ItemLinks.Add(przyciskDodajNieruchomosc).BeginGroup = true;
                if (e.KliknietoWNieruchomosc)
                {
                    e.Menu.ItemLinks.Add(przyciskEdytujNieruchomosc);
                    e.Menu.ItemLinks.Add(przyciskUsunNieruchomosc);
                }

                // The notes entry depends on the Notatki module. dane is cast to
                // IModulJestZalaczony, so DataSource must be set to an object that implements it
                // before the menu opens over a selected row.
                if (WybranaNieruchomosc != null && e.KliknietoWNieruchomosc &&
                    ((IModulJestZalaczony)dane).ModulJestZalaczony(ModulWProgramie.Notatki))
                {
                    var bbiEdytujNotatki = new BarButtonItem(przyciskDodajNieruchomosc.Manager, t("Notatki"))
                        {Tag = WybranaNieruchomosc};
                    bbiEdytujNotatki.ImageOptions.Image = Properties.Resources.notatki_16x16;
                    bbiEdytujNotatki.ItemClick += bbiEdytujNotatki_ItemClick;
                    e.Menu.ItemLinks.Add(bbiEdytujNotatki);
                    e.Menu.ItemLinks[e.Menu.ItemLinks.Count - 1].BeginGroup = true;
                }
            }

            // External subscribers receive the event after the built-in items are added, so they
            // can append further entries or change the menu. The event runs even when e.Menu is
            // null.
            ViewNieruchomosci_OnPopupMenuShowing?.Invoke(sender, e);
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+D adds, Ctrl+E edits and Delete removes. Each one clicks the
        /// matching toolbar button, so the same handler runs as for a toolbar click. Delete checks
        /// only KeyCode, so it also fires while modifiers are held. An event with a null sender is
        /// ignored.
        /// </summary>
        private void Nieruchomosci_GridControlNieruchomosci_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                if (e.Control && e.KeyCode == Keys.D)
                {
                    przyciskDodajNieruchomosc.PerformClick();
                    return;
                }

                if (e.Control && e.KeyCode == Keys.E)
                {
                    przyciskEdytujNieruchomosc.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    przyciskUsunNieruchomosc.PerformClick();
                }
            }
        }

        /// <summary>
        /// Inventory, meter, insurance and repair row changes only refresh button states. Unlike a
        /// property row change, they leave the toggles and the current page as they are.
        /// </summary>
        private void Nieruchomosci_GridControlNieruchomoscInwentarz_OnFocusedRowChanged(object sender,
            NieruchomoscInwentarzEventArgs e)
        {
            UstawPrzyciski();
        }

        private void Nieruchomosci_GridControlNieruchomoscInwentarz_OnDoubleClick(object sender, EventArgs e)
        {
            // Passes the currently selected inventory row, which may be null, to external
            // subscribers.
            EdytujNieruchomoscInwentarz?.Invoke(sender, new NieruchomoscInwentarzEventArgs(WybranyInwentarz));
        }

        private void Nieruchomosci_GridControlNieruchomoscInwentarz_OnPopupMenuShowing(object sender,
            QueryShowPopupMenuEventArgs e)
        {
            if (e.Menu != null)
            {
                // The three inventory buttons are linked as they are. Their enabled state and
                // visibility come from the last UstawPrzyciski call, so a hidden button stays
                // hidden in the menu as well.
                e.Menu.ItemLinks.Add(przyciskDodajSprzet);
                e.Menu.ItemLinks.Add(przyciskEdytujSprzet);
                e.Menu.ItemLinks.Add(przyciskUsunSprzet);
            }

            // Relayed after the built-in items are added, as in the property grid.
            ViewNieruchomoscInwentarz_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void Nieruchomosci_GridControlNieruchomoscInwentarz_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                // Ctrl+D adds an item, Ctrl+E edits one and Delete removes one, all through the
                // inventory toolbar buttons. The first matching key returns, so one keystroke
                // triggers at most one action.
                if (e.Control && e.KeyCode == Keys.D)
                {
                    przyciskDodajSprzet.PerformClick();
                    return;
                }

                if (e.Control && e.KeyCode == Keys.E)
                {
                    przyciskEdytujSprzet.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    przyciskUsunSprzet.PerformClick();
                }
            }
        }

        private void Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged(object sender,
            NieruchomoscOdczytLicznikaEventArgs e)
        {
            UstawPrzyciski();
        }

        private void Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnDoubleClick(object sender, EventArgs e)
        {
            // Passes the selected reading to EdytujNieruchomoscOdczytLicznika. Subscribers receive
            // null when no reading row is focused.
            EdytujNieruchomoscOdczytLicznika?.Invoke(sender, new NieruchomoscOdczytLicznikaEventArgs(WybranyOdczytLicznika));
        }

        private void Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing(object sender,
            PopupMenuShowingEventArgs e)
        {
            // The meter readings menu is only relayed. No items are added here, unlike the
            // property and inventory grids.
            ViewNieruchomoscOdczytLicznika_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Adding a reading is a submenu (one item per meter), so only edit and delete have keys.
            if (sender != null)
            {
                // Ctrl+E edits and Delete removes the selected reading through the toolbar
                // buttons. The clone button has no shortcut.
                if (e.Control && e.KeyCode == Keys.E)
                {
                    przycisWskazaniaLicznikowEdytuj.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    przycisWskazaniaLicznikowUsum.PerformClick();
                }
            }
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                // Same shortcut scheme as the property grid, mapped to the repair buttons. A null
                // sender is ignored.
                if (e.Control && e.KeyCode == Keys.D)
                {
                    przyciskDodajRemont.PerformClick();
                    return;
                }

                if (e.Control && e.KeyCode == Keys.E)
                {
                    przyciskEdytujRemont.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    przyciskUsunRemont.PerformClick();
                }
            }
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnPopupMenuShowing(object sender,
            PopupMenuShowingEventArgs e)
        {
            ViewNieruchomoscRemont_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnDoubleClick(object sender,
            EventArgs e)
        {
            // Passes the focused repair row, possibly null, to EdytujNieruchomoscRemont.
            EdytujNieruchomoscRemont?.Invoke(sender, new NieruchomoscRemontEventArgs(WybranyRemont));
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnFocusedRowChanged(object sender,
            NieruchomoscRemontEventArgs e)
        {
            UstawPrzyciski();
        }

        private void
            ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                // Ctrl+D, Ctrl+E and Delete drive the insurance add, edit and delete buttons. The
                // add button stays disabled when the property does not allow insurance.
                if (e.Control && e.KeyCode == Keys.D)
                {
                    przyciskDodajUbezpieczenie.PerformClick();
                    return;
                }

                if (e.Control && e.KeyCode == Keys.E)
                {
                    przyciskEdytujUbezpieczenie.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    przyciskUsunUbezpieczenie.PerformClick();
                }
            }
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing(object sender,
            PopupMenuShowingEventArgs e)
        {
            // The insurance menu is relayed without any built-in items.
            ViewNieruchomoscUbezpieczenie_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnDoubleClick(object sender,
            EventArgs e)
        {
            // Passes the focused insurance row, possibly null, to external subscribers.
            EdytujNieruchomoscUbezpieczenie?.Invoke(sender,
                new NieruchomoscUbezpieczenieEventArgs(WybraneUbezpieczenie));
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged(
            object sender, NieruchomoscUbezpieczenieEventArgs e)
        {
            UstawPrzyciski();
        }

        private void ZarzadzanieNieruchomosciami_GridControlNieruchomoscPlatnosci_OnPopupMenuShowing(object sender,
            PopupMenuShowingEventArgs e)
        {
            // Payments only have this menu relay. There are no key, double-click or row-change
            // handlers for that grid.
            ViewPlatnosci_OnPopupMenuShowing?.Invoke(sender, e);
        }

        #region Zarządzanie dostępnością przycisków

        /// <summary>
        /// Funkcja służy do ustawiania dostępności przycisków.
        /// </summary>
        internal void UstawPrzyciski()
        {
            // Only przyciskDodajNieruchomosc is checked, and it stands in for every button. All
            // Ustaw* setters must therefore have run before a call gets past this line, because
            // the remaining buttons are dereferenced without checks.
            if (przyciskDodajNieruchomosc == null)
                return;
            // Property add, edit and delete are usable only while all five section toggles are up.
            // Edit and delete also need a selected property.
            przyciskDodajNieruchomosc.Enabled = przyciskInwentaryzacja.Down == false &&
                                                przyciskWskazaniaLicznikow.Down == false &&
                                                przyciskPlatnosciNieruchomosci.Down == false &&
                                                przyciskUbezpieczenia.Down == false &&
                                                przyciskRemonty.Down == false;
            przyciskEdytujNieruchomosc.Enabled = przyciskInwentaryzacja.Down == false &&
                                                 przyciskWskazaniaLicznikow.Down == false &&
                                                 przyciskPlatnosciNieruchomosci.Down == false &&
                                                 przyciskUbezpieczenia.Down == false &&
                                                 przyciskRemonty.Down == false &&
                                                 WybranaNieruchomosc != null;
            przyciskUsunNieruchomosc.Enabled = przyciskInwentaryzacja.Down == false &&
                                               przyciskWskazaniaLicznikow.Down == false &&
                                               przyciskPlatnosciNieruchomosci.Down == false &&
                                               przyciskUbezpieczenia.Down == false &&
                                               przyciskRemonty.Down == false &&
                                               WybranaNieruchomosc != null;
            przyciskInwentaryzacja.Enabled = WybranaNieruchomosc != null;
            // Each section toggle switches to its pin image while down and back to the plain image
            // while up. The same swap is repeated below for meters, payments, insurance and
            // repairs.
            przyciskInwentaryzacja.LargeGlyph = przyciskInwentaryzacja.Down
                ? Properties.Resources.inwentaryzacja_pin_32x32
                : Properties.Resources.inwentaryzacja_32x32;
            przyciskDodajSprzet.Enabled = WybranaNieruchomosc != null;
            // A section's item buttons are visible only while its toggle is down and a property is
            // selected. Enabling depends on the selection: inventory add needs only a property,
            // while edit and delete also need an inventory row.
            przyciskDodajSprzet.Visibility = przyciskInwentaryzacja.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przyciskEdytujSprzet.Enabled = WybranaNieruchomosc != null && WybranyInwentarz != null;
            przyciskEdytujSprzet.Visibility = przyciskInwentaryzacja.Down && WybranaNieruchomosc != null
                                                  ? BarItemVisibility.Always
                                                  : BarItemVisibility.Never;
            przyciskUsunSprzet.Enabled = WybranaNieruchomosc != null && WybranyInwentarz != null;
            przyciskUsunSprzet.Visibility = przyciskInwentaryzacja.Down && WybranaNieruchomosc != null
                                                ? BarItemVisibility.Always
                                                : BarItemVisibility.Never;
            // Comparing a null from the ?. chain with > 0 gives false. The meter toggle and add
            // submenu therefore stay disabled when there is no property, no settings or no type
            // set, and also when the set is empty. A property with three meter types gives Count 3
            // and enables them.
            przyciskWskazaniaLicznikow.Enabled = WybranaNieruchomosc?.UstawieniaNieruchomosci?
                                                     .TypyLicznikowWNieruchomosci?.Count > 0;
            przyciskWskazaniaLicznikow.LargeGlyph = przyciskWskazaniaLicznikow.Down
                ? Properties.Resources.liczniki_pin_32x32
                : Properties.Resources.liczniki_32x32;
            przycisWskazaniaLicznikowDodaj.Enabled = WybranaNieruchomosc?.UstawieniaNieruchomosci?
                                                         .TypyLicznikowWNieruchomosci?.Count > 0;
            przycisWskazaniaLicznikowDodaj.Visibility = przyciskWskazaniaLicznikow.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przycisWskazaniaLicznikowEdytuj.Enabled = WybranaNieruchomosc != null && WybranyOdczytLicznika != null;
            przycisWskazaniaLicznikowEdytuj.Visibility = przyciskWskazaniaLicznikow.Down && WybranaNieruchomosc != null
                                                             ? BarItemVisibility.Always
                                                             : BarItemVisibility.Never;
            przycisWskazaniaLicznikowUsum.Enabled = WybranaNieruchomosc != null && WybranyOdczytLicznika != null;
            przycisWskazaniaLicznikowUsum.Visibility = przyciskWskazaniaLicznikow.Down && WybranaNieruchomosc != null
                                                           ? BarItemVisibility.Always
                                                           : BarItemVisibility.Never;
            przycisWskazaniaLicznikowKlonuj.Enabled = WybranaNieruchomosc != null && WybranyOdczytLicznika != null;
            // The clone button is hidden in every state, while its Enabled value still follows the
            // selected reading.
            przycisWskazaniaLicznikowKlonuj.Visibility = BarItemVisibility.Never;
            przyciskPlatnosciNieruchomosci.Enabled = WybranaNieruchomosc != null;
            przyciskPlatnosciNieruchomosci.LargeGlyph = przyciskPlatnosciNieruchomosci.Down
                ? Properties.Resources.gospodarstwo_koszty_32x32_pin
                : Properties.Resources.gospodarstwo_koszty_32x32;
            przyciskDodajWydatekDlaNieruchomosci.Enabled = WybranaNieruchomosc != null;
            przyciskDodajWydatekDlaNieruchomosci.Visibility = przyciskPlatnosciNieruchomosci.Down &&
                                                              WybranaNieruchomosc != null
                                                                  ? BarItemVisibility.Always
                                                                  : BarItemVisibility.Never;
            przyciskDodajPrzychodDlaNieruchomosci.Enabled = WybranaNieruchomosc != null;
            przyciskDodajPrzychodDlaNieruchomosci.Visibility = przyciskPlatnosciNieruchomosci.Down &&
                                                               WybranaNieruchomosc != null
                                                                   ? BarItemVisibility.Always
                                                                   : BarItemVisibility.Never;
            // The insurance toggle and add button depend on MoznaDodacUbezpieczenie of the
            // selected property, reached through a cast to Nieruchomosc. The && operator skips the
            // cast when nothing is selected. Edit and delete need only a selected policy row, but
            // they are hidden while the toggle is up.
            przyciskUbezpieczenia.Enabled = WybranaNieruchomosc != null &&
                                            ((Nieruchomosc) WybranaNieruchomosc).MoznaDodacUbezpieczenie();
            przyciskUbezpieczenia.LargeGlyph = przyciskUbezpieczenia.Down
                ? Properties.Resources.ubezpieczenie_32x32_pin
                : Properties.Resources.ubezpieczenie_32x32;
            przyciskDodajUbezpieczenie.Enabled = WybranaNieruchomosc != null &&
                                                 ((Nieruchomosc) WybranaNieruchomosc).MoznaDodacUbezpieczenie();
            przyciskDodajUbezpieczenie.Visibility = przyciskUbezpieczenia.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przyciskEdytujUbezpieczenie.Enabled = WybranaNieruchomosc != null && WybraneUbezpieczenie != null;
            przyciskEdytujUbezpieczenie.Visibility = przyciskUbezpieczenia.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przyciskUsunUbezpieczenie.Enabled = WybranaNieruchomosc != null && WybraneUbezpieczenie != null;
            przyciskUsunUbezpieczenie.Visibility = przyciskUbezpieczenia.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            // The repair toggle and add button need only a selected property. Edit and delete also
            // need a focused repair row.
            przyciskRemonty.Enabled = WybranaNieruchomosc != null;
            przyciskRemonty.LargeGlyph = przyciskRemonty.Down
                ? Properties.Resources.remont_32x32_pin
                : Properties.Resources.remont_32x32;
            przyciskDodajRemont.Enabled = WybranaNieruchomosc != null;
            przyciskDodajRemont.Visibility = przyciskRemonty.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przyciskEdytujRemont.Enabled = WybranaNieruchomosc != null && WybranyRemont != null;
            przyciskEdytujRemont.Visibility = przyciskRemonty.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            przyciskUsunRemont.Enabled = WybranaNieruchomosc != null && WybranyRemont != null;
            przyciskUsunRemont.Visibility = przyciskRemonty.Down && WybranaNieruchomosc != null
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
        }

        /// <summary>
        /// Zwraca przyciski, odpowiedzialne za przełączanie się do innych zakładek (działają jak przycisk typu radio).
        /// </summary>
        /// <returns>Tablica przycisków przełączających zakładki</returns>
        private BarButtonItem[] przyciskiAkcjiGlownych() =>
            new[]
            {
                przyciskInwentaryzacja, przyciskWskazaniaLicznikow, przyciskUbezpieczenia, przyciskRemonty,
                przyciskPlatnosciNieruchomosci
            };

        /// <summary>
        /// Sets all five section toggles up. Only Down changes here, and the pin images are
        /// restored by the UstawPrzyciski call that follows in the property row-change handler. A
        /// null toggle would throw, so the section setters must have run.
        /// </summary>
        private void odznaczPrzyciski()
        {
            var przyciski = przyciskiAkcjiGlownych();
            foreach (var przycisk in przyciski)
            {
                przycisk.Down = false;
            }
        }

        #endregion

        #region Oddziaływanie kontrolki

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so its setup is done before the child is created or
            // updated.
            base.OnLoad(e);
            // At runtime the child does not exist on the first load, so the components are built
            // here and the grid events are wired. When the child was already built in design mode,
            // this block is skipped.
            if (zarzadzanieNieruchomosciami == null)
            {
                InitializeComponent();
                if (zarzadzanieNieruchomosciami != null)
                {
                    // Each child grid event is routed to the handler of the matching name here.
                    // zwolnijZasoby detaches exactly this set, so both lists must be kept in step
                    // when events are added or removed.
                    zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnFocusedRowChanged +=
                        Nieruchomosci_GridControlNieruchomosci_OnFocusedRowChanged;
                    zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnDoubleClick +=
                        Nieruchomosci_GridControlNieruchomosci_OnDoubleClick;
                    zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnPopupMenuShowing +=
                        Nieruchomosci_GridControlNieruchomosci_OnPopupMenuShowing;
                    zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnKeyDown +=
                        Nieruchomosci_GridControlNieruchomosci_OnKeyDown;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnFocusedRowChanged +=
                        Nieruchomosci_GridControlNieruchomoscInwentarz_OnFocusedRowChanged;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnDoubleClick +=
                        Nieruchomosci_GridControlNieruchomoscInwentarz_OnDoubleClick;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnPopupMenuShowing +=
                        Nieruchomosci_GridControlNieruchomoscInwentarz_OnPopupMenuShowing;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnKeyDown +=
                        Nieruchomosci_GridControlNieruchomoscInwentarz_OnKeyDown;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged +=
                        Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnDoubleClick +=
                        Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnDoubleClick;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing +=
                        Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnKeyDown +=
                        Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnKeyDown;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnDoubleClick +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnDoubleClick;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnKeyDown +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnKeyDown;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnFocusedRowChanged +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnFocusedRowChanged;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnDoubleClick +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnDoubleClick;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnPopupMenuShowing +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnPopupMenuShowing;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnKeyDown +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnKeyDown;
                    zarzadzanieNieruchomosciami.GridControlNieruchomoscPlatnosci_OnPopupMenuShowing +=
                        ZarzadzanieNieruchomosciami_GridControlNieruchomoscPlatnosci_OnPopupMenuShowing;
                }
            }

            // Runs on every load, including when the child came from the designer, and pushes the
            // current lists, data source and settings into the child.
            ustawKontrolki();
        }

        /// <inheritdoc />
        protected override void zwolnijZasoby()
        {
            // The data source reference is dropped first. Button and grid handlers are detached
            // only when the child exists. Each button is null-checked because its setter may never
            // have been called.
            dane = null;
            if (zarzadzanieNieruchomosciami != null)
            {
                if (przyciskInwentaryzacja != null)
                    przyciskInwentaryzacja.ItemClick -= PrzyciskInwentaryzacja_ItemClick;
                if (przyciskWskazaniaLicznikow != null)
                    przyciskWskazaniaLicznikow.ItemClick -= PrzyciskWskazaniaLicznikow_ItemClick;
                if (przycisWskazaniaLicznikowDodaj != null)
                    przycisWskazaniaLicznikowDodaj.Popup -= PrzycisWskazaniaLicznikowDodaj_Popup;
                if (przyciskUbezpieczenia != null)
                    przyciskUbezpieczenia.ItemClick -= PrzyciskUbezpieczenia_ItemClick;
                if (przyciskRemonty != null)
                    przyciskRemonty.ItemClick -= PrzyciskRemonty_ItemClick;
                if (przyciskPlatnosciNieruchomosci != null)
                    przyciskPlatnosciNieruchomosci.ItemClick -= PrzyciskPlatnosciNieruchomosci_ItemClick;

                zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnFocusedRowChanged -=
                    Nieruchomosci_GridControlNieruchomosci_OnFocusedRowChanged;
                zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnDoubleClick -=
                    Nieruchomosci_GridControlNieruchomosci_OnDoubleClick;
                zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnPopupMenuShowing -=
                    Nieruchomosci_GridControlNieruchomosci_OnPopupMenuShowing;
                zarzadzanieNieruchomosciami.GridControlNieruchomosci_OnKeyDown -=
                    Nieruchomosci_GridControlNieruchomosci_OnKeyDown;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnFocusedRowChanged -=
                    Nieruchomosci_GridControlNieruchomoscInwentarz_OnFocusedRowChanged;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnDoubleClick -=
                    Nieruchomosci_GridControlNieruchomoscInwentarz_OnDoubleClick;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnPopupMenuShowing -=
                    Nieruchomosci_GridControlNieruchomoscInwentarz_OnPopupMenuShowing;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscInwentarz_OnKeyDown -=
                    Nieruchomosci_GridControlNieruchomoscInwentarz_OnKeyDown;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged -=
                    Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnDoubleClick -=
                    Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnDoubleClick;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing -=
                    Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscOdczytLicznika_OnKeyDown -=
                    Nieruchomosci_GridControlNieruchomoscOdczytLicznika_OnKeyDown;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnDoubleClick -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnDoubleClick;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscUbezpieczenie_OnKeyDown -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscUbezpieczenie_OnKeyDown;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnFocusedRowChanged -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnFocusedRowChanged;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnDoubleClick -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnDoubleClick;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnPopupMenuShowing -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnPopupMenuShowing;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscRemont_OnKeyDown -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscRemont_OnKeyDown;
                zarzadzanieNieruchomosciami.GridControlNieruchomoscPlatnosci_OnPopupMenuShowing -=
                    ZarzadzanieNieruchomosciami_GridControlNieruchomoscPlatnosci_OnPopupMenuShowing;
            }

            // The base cleanup runs after this class has detached its own handlers.
            base.zwolnijZasoby();
        }

        #endregion

        #region Implementacja interfejsu IModulJestZalaczony

        /// <summary>
        /// Metoda odpowiedzialna za aktywowanie lub zablokowanie kontrolek na zakładce
        /// w zależności od włączonych modułów w programie.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
            => zarzadzanieNieruchomosciami?.UstawKontrolkiZaleznieOdWybranychModulow();

        #endregion

        /// <inheritdoc />
        public override void UstawKontrolkiNaZakladce()
        {
            // The base tab setup runs first, then the button states are refreshed, then the child
            // is put into its start state.
            base.UstawKontrolkiNaZakladce();
            UstawPrzyciski();
            zarzadzanieNieruchomosciami?.UstawKontrolkiNaStart();
        }

        /// <inheritdoc />
        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki)
        {
            // Goes through the private setter, so passing the string already stored does not
            // trigger ustawKontrolki.
            UstawieniaKontrolki = ustawieniaKontrolki;
        }

        private void ZakladkaNieruchomosci_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the child's background in step with the tab. The handler is hooked in
            // InitializeComponent right after the child is created.
            zarzadzanieNieruchomosciami.BackColor = BackColor;
        }

        protected override void zamknijZakladkeSimpleButton_Click(object sender, EventArgs e)
        {
            // The base close action is redirected to PokazNieruchomosci. ustawKontrolki sets
            // PokazPrzyciskZamknij to false.
            PokazNieruchomosci();
        }

        /// <inheritdoc />
        public void PokazNieruchomosci()
        {
            // While any section toggle is down, the call does nothing. The property list is shown
            // only from the neutral state, where no section page is pinned.
            if (przyciskiAkcjiGlownych().All(a => a.Down == false))
            {
                zarzadzanieNieruchomosciami?.PokazNieruchomosci();
            }
        }

        /// <inheritdoc />
        public void ZaznaczWierszDlaNieruchomosci(int idNieruchomosci)
        {
            // Delegates row selection by property id to the child. Nothing happens when the child
            // does not exist yet.
            zarzadzanieNieruchomosciami?.ZaznaczWierszDlaNieruchomosci(idNieruchomosci);
        }

        #region Obsługa zdarzeń lokalnych

        /// <summary>
        /// Wznawia wszystkie powiadomienia
        /// </summary>
        private void wznowPowiadomienia()
        {
            // Raised with this tab as the sender, not the child that asked, so subscribers see the
            // tab as the source.
            WznowPowiadomienia?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Wymusza zatrzymanie wszystkich powiadomień
        /// </summary>
        private void zatrzymajPowiadomienia()
        {
            ZatrzymajPowiadomienia?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Relays the child's resume request outward. It is subscribed in InitializeComponent next
        /// to the pause relay below.
        /// </summary>
        private void kosztUtrzymaniaPojazdow_WznowPowiadomienia(object sender, EventArgs e)
        {
            wznowPowiadomienia();
        }

        private void kosztUtrzymaniaPojazdow_ZatrzymajPowiadomienia(object sender, EventArgs e)
        {
            zatrzymajPowiadomienia();
        }

        #endregion

        #region Obsługa notatek

        private void bbiEdytujNotatki_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag holds the property captured when the menu was built, so the note edits that
            // object even if the selection changes before the click. Notifications are paused
            // while the modal dialog is open. The using block disposes the dialog before
            // notifications resume.
            if (e.Item.Tag is vNieruchomosc nieruchomosc)
            {
                zatrzymajPowiadomienia();
                using (var notatka = new Okna.FormDodajEdytujNotatke(TrybPracyOkna.Edycja, new PustaBazaDanych(),
                    dane.ZalogowanyUzytkownik, nieruchomosc))
                {
                    // Only an OK result copies Tresc into the property's Notatki. A cancelled
                    // dialog leaves the note as it was.
                    if (notatka.ShowDialog(this) == DialogResult.OK)
                    {
                        nieruchomosc.Notatki = notatka.Tresc;
                    }
                }
                wznowPowiadomienia();
            }
        }
        
        #endregion

        #region Kod generowany przez projektanta

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes popupMenu1, which was created with
            // that container. The base class handles everything else.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child, docks it to fill panelControlKontener, and hooks the child's
        /// notification events and this control's BackColorChanged. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs bracket the setup, so layout is applied once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            new ComponentResourceManager(typeof(ZakladkaNieruchomosci));
            zarzadzanieNieruchomosciami = new ucZarzadzanieNieruchomosciami();
            popupMenu1 = new PopupMenu(components);
            ((ISupportInitialize) panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((ISupportInitialize) errorProvider).BeginInit();
            ((ISupportInitialize) popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // panelControlKontener
            // 
            panelControlKontener.Controls.Add(zarzadzanieNieruchomosciami);
            // 
            // zarzadzanieNieruchomosciami
            // 
            zarzadzanieNieruchomosciami.Dock = DockStyle.Fill;
            zarzadzanieNieruchomosciami.Location = new Point(0, 0);
            zarzadzanieNieruchomosciami.Name = "zarzadzanieNieruchomosciami";
            zarzadzanieNieruchomosciami.Size = new Size(428, 308);
            zarzadzanieNieruchomosciami.TabIndex = 0;
            zarzadzanieNieruchomosciami.ZatrzymajPowiadomienia += kosztUtrzymaniaPojazdow_ZatrzymajPowiadomienia;
            zarzadzanieNieruchomosciami.WznowPowiadomienia += kosztUtrzymaniaPojazdow_WznowPowiadomienia;
            // 
            // popupMenu1
            // 
            popupMenu1.Name = "popupMenu1";
            // 
            // ZakladkaNieruchomosci
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "ZakladkaNieruchomosci";
            BackColorChanged += ZakladkaNieruchomosci_BackColorChanged;
            ((ISupportInitialize) panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((ISupportInitialize) errorProvider).EndInit();
            ((ISupportInitialize) popupMenu1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
