/*
 * Part of a partial user control that shows several related data sets side by side: Nieruchomosci,
 * inventory (Inwentarz), meter readings (OdczytyLicznikow), insurance, repairs and payments, each
 * in its own DevExpress grid, mostly on tabs. For each grid, the control raises its own public
 * events for focus change, double click, popup menu and key down, so that code outside the control
 * can handle user actions. Lists are handed in through write-only or setter-driven properties.
 * Those setters detach the ListChanged handler from the previous list, attach it to the new one,
 * and for some lists clear the previous one. Selection getters read the focused row handle
 * straight from the grid views. Control settings are serialized when they are read, and re-applied
 * only when a different string is stored.
 */
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region wydarzenia

        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        public event EventHandler<EventArgs> WznowPowiadomienia;

        /// <summary>
        /// Hides the base member with `new`. If the active control is itself a container, the
        /// control one level down is returned instead, so printing targets the grid rather than the
        /// tab or panel that holds it. Only one level is unwrapped. Otherwise ActiveControl is
        /// returned as is, which may be null.
        /// </summary>
        public new Control KontrolkaDoWydruku => ActiveControl is IContainerControl ? ((ActiveControl as IContainerControl).ActiveControl) : ActiveControl;

        #endregion wydarzenia

        /// <summary>
        /// Last settings string that was applied. It is used only by the setter to detect a change,
        /// never returned by the getter.
        /// </summary>
        private string ustawieniaKontrolki;
        /// <summary>
        /// The getter builds the string fresh from the control's current state through
        /// serializujUstawieniaKontrolki, so reading it after the user rearranges columns can
        /// differ from the value last set.
        /// </summary>
        public string UstawieniaKontrolki
        {
            get { return serializujUstawieniaKontrolki(); }

            private set
            {
                // string.Compare is case-sensitive and treats null as less than any string, so
                // null versus an empty string counts as a change. Setting the same text twice
                // calls odczytajUstawienia only once.
                if (string.Compare(this.ustawieniaKontrolki, value) != 0)
                {
                    this.ustawieniaKontrolki = value;

                    // Runs only after the field is updated, so anything that reads
                    // ustawieniaKontrolki during odczytajUstawienia already sees the new value.
                    odczytajUstawienia();
                }
            }
        }

        private IOknoGlowneView dane;
        /// <summary>
        /// Write-only. The stored view is reachable only inside the class through `dane`.
        /// </summary>
        public IOknoGlowneView DataSource { set { dane = value; } }

        #region NIERUCHOMOSCI

        /// <summary>
        /// The four Nieruchomosci events forward user actions on gridControlNieruchomosci. Note
        /// that the popup event uses QueryShowPopupMenuEventArgsExt, unlike the other grids.
        /// </summary>
        public event EventHandler<NieruchomoscEventArgs> GridControlNieruchomosci_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlNieruchomosci_OnDoubleClick;
        public event EventHandler<QueryShowPopupMenuEventArgsExt> GridControlNieruchomosci_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlNieruchomosci_OnKeyDown;

        #endregion NIERUCHOMOSCI

        #region INWENTARZ

        public event EventHandler<NieruchomoscInwentarzEventArgs> GridControlNieruchomoscInwentarz_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlNieruchomoscInwentarz_OnDoubleClick;
        /// <summary>
        /// The inventory popup event carries QueryShowPopupMenuEventArgs, while the meter,
        /// insurance, repair and payment popup events use PopupMenuShowingEventArgs. Subscribers
        /// must match each signature.
        /// </summary>
        public event EventHandler<QueryShowPopupMenuEventArgs> GridControlNieruchomoscInwentarz_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlNieruchomoscInwentarz_OnKeyDown;

        #endregion INWENTARZ

        #region ODCZYTY_LICZNIKA

        public event EventHandler<NieruchomoscOdczytLicznikaEventArgs> GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlNieruchomoscOdczytLicznika_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlNieruchomoscOdczytLicznika_OnKeyDown;

        #endregion ODCZYTY_LICZNIKA

        #region UBEZPIECZENIA

        public event EventHandler<NieruchomoscUbezpieczenieEventArgs> GridControlNieruchomoscUbezpieczenie_OnFocusedRowChanged;

        public event EventHandler<EventArgs> GridControlNieruchomoscUbezpieczenie_OnDoubleClick;

        public event EventHandler<PopupMenuShowingEventArgs> GridControlNieruchomoscUbezpieczenie_OnPopupMenuShowing;

        public event EventHandler<KeyEventArgs> GridControlNieruchomoscUbezpieczenie_OnKeyDown;

        #endregion UBEZPIECZENIA

        #region REMONTY

        public event EventHandler<NieruchomoscRemontEventArgs> GridControlNieruchomoscRemont_OnFocusedRowChanged;

        public event EventHandler<EventArgs> GridControlNieruchomoscRemont_OnDoubleClick;

        public event EventHandler<PopupMenuShowingEventArgs> GridControlNieruchomoscRemont_OnPopupMenuShowing;

        public event EventHandler<KeyEventArgs> GridControlNieruchomoscRemont_OnKeyDown;

        #endregion REMONTY

        #region PLATNOSCI

        public event EventHandler<PopupMenuShowingEventArgs> GridControlNieruchomoscPlatnosci_OnPopupMenuShowing;

        /// <summary>
        /// Exposes the payments grid view itself rather than a copy of its data, so callers can
        /// read or change its rows, filters and layout directly.
        /// </summary>
        public GridView GridViewNieruchomoscPlatnosci => gridViewPlatnosci;

        #endregion PLATNOSCI

        #region KOLEKCJE_DO_WERYFIKACJI

        /// <summary>
        /// Which view supplies the column dictionary depends on the state of
        /// checkButtonInwentarzGrid: when it is checked, the columns come from
        /// gridViewInwentaryzacja; when it is not, they come from layoutViewInwentaryzacja. This
        /// differs from WybranyInwentarz, which decides by the grid's actual MainView.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaInwentarz =>
            checkButtonInwentarzGrid.Checked ? gridViewInwentaryzacja.WlasciwoscNaglowekKolumny() : layoutViewInwentaryzacja.WlasciwoscNaglowekKolumny();

        /// <summary>
        /// The remaining three dictionaries always come from a single fixed GridView each, so they
        /// do not depend on any toggle.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaOdczytyLicznikow =>
            gridViewWskazaniaLicznikow.WlasciwoscNaglowekKolumny();

        public Dictionary<string, string> KolumnyGridaUbezpieczenia => gridViewUbezpieczenia.WlasciwoscNaglowekKolumny();

        public Dictionary<string, string> KolumnyGridaRemonty => gridViewRemonty.WlasciwoscNaglowekKolumny();
        #endregion KOLEKCJE_DO_WERYFIKACJI

        #region PROPERTIES

        #region NIERUCHOMOSCI
        [Browsable(false)]
        public BindingList<vNieruchomosc> Nieruchomosci
        {
            // Returns null both when the grid has no DataSource and when its DataSource is some
            // other type than BindingList<vNieruchomosc>, because of the `as` cast.
            get { return this.gridControlNieruchomosci.DataSource as BindingList<vNieruchomosc>; }
            set
            {
                // Subscriptions change only for a non-null value. Assigning null skips the handler
                // swap and goes straight to ustawDataSourceZNieruchomosciami.
                if (value != null)
                {
                    // The previous list is found through the getter, that is, through the grid's
                    // current DataSource. This step therefore runs before the new value is passed
                    // on. Re-assigning the same list first removes its handler and then adds it
                    // again, leaving exactly one subscription.
                    if (Nieruchomosci != null) Nieruchomosci.ListChanged -= Nieruchomosci_ListChanged;
                    value.ListChanged += Nieruchomosci_ListChanged;
                }
                ustawDataSourceZNieruchomosciami(value);
            }
        }

        /// <summary>
        /// Only the backing field can change the selection, so outside code reads it through
        /// WybranaNieruchomosc but cannot set it.
        /// </summary>
        private vNieruchomosc _WybranaNieruchomosc;
        public vNieruchomosc WybranaNieruchomosc => _WybranaNieruchomosc;
        #endregion NIERUCHOMOSCI

        #region INWENTARZ

        /// <summary>
        /// Inventory list currently held by the control. It has a setter only, so the control keeps
        /// the sole reference used for its ListChanged handler.
        /// </summary>
        private BindingList<vNieruchomoscInwentarz> inwentarz;
        [Browsable(false)]
        public BindingList<vNieruchomoscInwentarz> Inwentarz
        {
            set
            {
                // The previous list is unsubscribed and then emptied in place. Any other holder of
                // that same instance sees it cleared. Assigning the instance that is already held
                // therefore leaves it empty, because Clear runs before it is stored and subscribed
                // again.
                if (inwentarz != null)
                {
                    inwentarz.ListChanged -= Inwentarz_ListChanged;
                    inwentarz.Clear();
                }

                inwentarz = value;

                // A null value just drops the old list. No handler is attached and the field stays
                // null.
                if (value != null)
                {
                    inwentarz.ListChanged += Inwentarz_ListChanged;
                }
            }
        }

        public vNieruchomoscInwentarz WybranyInwentarz
        {
            get
            {
                // The view is chosen by the grid's real MainView, either the table view or the
                // card layout view. A handle that the chosen view reports as invalid is replaced
                // with int.MinValue so that the single check below can reject it.
                int focusedRowHandle =
                   gridControlInwentaryzacja.MainView == gridViewInwentaryzacja
                       ? (gridViewInwentaryzacja.IsValidRowHandle(gridViewInwentaryzacja.FocusedRowHandle) ? gridViewInwentaryzacja.FocusedRowHandle : int.MinValue)
                       : (layoutViewInwentaryzacja.IsValidRowHandle(layoutViewInwentaryzacja.FocusedRowHandle) ? layoutViewInwentaryzacja.FocusedRowHandle : int.MinValue);

                // XtraGrid gives data rows handles of 0 or more and gives group rows negative
                // handles. A focused group row is therefore valid yet still yields null here.
                // Example: FocusedRowHandle -1 gives null, while handle 3 goes on to GetRow(3).
                if (focusedRowHandle < 0) return null;

                // Reads the row from whichever view is active. The `as` cast returns null if that
                // row is not a vNieruchomoscInwentarz.
                return gridControlInwentaryzacja.MainView.GetRow(focusedRowHandle) as vNieruchomoscInwentarz;
            }
        }

        #endregion INWENTARZ

        #region ODCZYTY_LICZNIKA

        /// <summary>
        /// Meter-reading list, handled by the same replace-and-clear pattern as the inventory list.
        /// </summary>
        private BindingList<vNieruchomoscOdczytLicznika> odczytyLicznikow;
        [Browsable(false)]
        public BindingList<vNieruchomoscOdczytLicznika> OdczytyLicznikow
        {
            set
            {
                // As with the inventory list, the outgoing list is detached from
                // OdczytyLicznikow_ListChanged and then cleared in place. Handing in the list that
                // is already held leaves it empty.
                if (odczytyLicznikow != null)
                {
                    odczytyLicznikow.ListChanged -=
                        OdczytyLicznikow_ListChanged;
                    odczytyLicznikow.Clear();
                }

                odczytyLicznikow = value;

                // After a null assignment the field is null and no handler is attached.
                if (value != null)
                {
                    odczytyLicznikow.ListChanged +=
                        OdczytyLicznikow_ListChanged;
                }
            }
        }

        public vNieruchomoscOdczytLicznika WybranyOdczytLicznika
        {
            get
            {
                // Only the table view is consulted here, because the meter grid has no alternative
                // layout view in this control.
                int focusedRowHandle = gridViewWskazaniaLicznikow.IsValidRowHandle(gridViewWskazaniaLicznikow.FocusedRowHandle) ? gridViewWskazaniaLicznikow.FocusedRowHandle : int.MinValue;
                // Negative handles, including valid group-row handles, mean no reading is
                // selected, so null is returned.
                if (focusedRowHandle < 0) return null;
                // Takes the row through GetFocusedRow rather than GetRow(handle). This is the same
                // row the handle was checked for, and the `as` cast yields null for any other row
                // type.
                return gridViewWskazaniaLicznikow.GetFocusedRow() as vNieruchomoscOdczytLicznika;
            }
        }
        #endregion ODCZYTY_LICZNIKA

        #region UBEZPIECZENIA
        /// <summary>
        /// Insurance rows, stored privately without a public property in this part of the class.
        /// </summary>
        private BindingList<vNieruchomoscUbezpieczenie> ubezpieczenia;

        #endregion UBEZPIECZENIA

        #region REMONTY
        private BindingList<vNieruchomoscRemont> remonty;

        #endregion REMONTY

        #region PLATNOSCI
        /// <summary>
        /// Payment rows that back the payments grid, which callers reach through
        /// GridViewNieruchomoscPlatnosci.
        /// </summary>
        private BindingList<vNieruchomoscPlatnosc> platnosci;

        #endregion PLATNOSCI
        #endregion PROPERTIES

        #region KONTROLKI

        private SplitContainerControl splitContainerControl;
        private GridControl gridControlNieruchomosci;
        /// <summary>
        /// gridControlNieruchomosci has two views, a tile view and a table view. The tile columns
        /// below mirror the grid columns for picture, name, address and value.
        /// </summary>
        private TileView tileViewNieruchomosci;
        private GridView gridViewNieruchomosci;
        private TileViewColumn tileViewColumnZdjecie;
        private TileViewColumn tileViewColumnNazwa;
        private TileViewColumn tileViewColumnAdres;
        private GridColumn gridColumnNazwa;
        private GridColumn gridColumnAdres;
        private GridColumn gridColumnPokazujWAktywach;
        private TileViewColumn tileViewColumnWartosc;
        private GridColumn gridColumnWartosc;
        private GridColumn gridColumnKomentarz;
        private GridColumn gridColumnOsoba;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private PopupMenu popupMenuInwentarz;
        private PopupMenu popupMenuNieruchomosci;
        private ImageCollection imageCollectionTypLicznika;
        private XtraTabControl zakladkiXtraTabControl;
        private XtraTabPage podsumowanieXtraTabPage;
        private AccordionControl accordionControl;
        private AccordionContentContainer accordionContentContainerPodsumowanie;
        private TableLayoutPanel tableLayoutPanelPodsumowanie;
        private LabelControl labelControlInformacja;
        private TableLayoutPanel tableLayoutPanel5;
        private LabelControl labelControlWartoscNieruchomosciEtykieta;
        private LabelControl labelControlWartoscNieruchomosci;
        private LabelControl labelControlWartoscInwentarzaEtykieta;
        private LabelControl labelControlWartoscInwentarza;
        private LabelControl labelControl1;
        private LabelControl labelControlZuzycieGaz;
        private LabelControl labelControlZuzyciePrad;
        private LabelControl labelControlZuzycieWoda;
        private LabelControl labelControlZuzycieCieplo;
        private AccordionContentContainer accordionContentContainerLicznikPradu;
        private ucWykresDlaOdczytowLicznikaPradu ucWykresDlaOdczytowLicznikaPradu;
        private AccordionContentContainer accordionContentContainerLicznikGazu;
        private ucWykresDlaOdczytowLicznikaGazu ucWykresDlaOdczytowLicznikaGazu;
        private AccordionContentContainer accordionContentContainerLicznikWody;
        private ucWykresDlaOdczytowLicznikaWody ucWykresDlaOdczytowLicznikaWody;
        private AccordionContentContainer accordionContentContainerLicznikCiepla;
        private ucWykresDlaOdczytowLicznikaCiepla ucWykresDlaOdczytowLicznikaCiepla;
        private SimpleButton simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie;
        private SimpleButton simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie;
        private SimpleButton simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie;
        private SimpleButton simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie;
        private AccordionControlElement accordionControlElementPodsumowanie;
        private AccordionControlElement accordionControlElementLicznikPradu;
        private AccordionControlElement accordionControlElementLicznikGazu;
        private AccordionControlElement accordionControlElementLicznikWody;
        private AccordionControlElement accordionControlElementLicznikCiepla;
        private LabelControl labelControlBrakNieruchomosci;
        private XtraTabPage odczytyZLicznikowXtraTabPage;
        private TableLayoutPanel tableLayoutPanel1;
        private GridControl gridControlWskazaniaLicznikow;
        private GridView gridViewWskazaniaLicznikow;
        private GridColumn gridColumnOdczytyTypLicznika;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTypyLicznikow;
        private GridColumn gridColumnOdczytyOdczyt;
        private GridColumn gridColumnOdczytyOdczytLiczba;
        private GridColumn gridColumnOdczytyDataOdczytu;
        private GridColumn gridColumnOdczytyNumerLicznika;
        private GridColumn gridColumnOdczytyTaryfa;
        private GridColumn gridColumnOdczytyKomentarz;
        private GridColumn gridColumnOdczytyOsoba;
        private GridColumn gridColumnOdczytyNieruchomosc;
        private TableLayoutPanel tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow;
        private SimpleButton simpleButtonWszystkieWskazaniaLicznikow;
        /// <summary>
        /// These filter toggles for water, electricity, gas and heat are CheckButtons despite their
        /// simpleButton prefix. simpleButtonWszystkieWskazaniaLicznikow, declared just above, is a
        /// plain button.
        /// </summary>
        private CheckButton simpleButtonWoda;
        private CheckButton simpleButtonPrad;
        private CheckButton simpleButtonGaz;
        private CheckButton simpleButtonCieplo;
        private XtraTabPage inwentaryzacjaXtraTabPage;
        private TableLayoutPanel tableLayoutPanel3;
        private GridControl gridControlInwentaryzacja;
        private GridView gridViewInwentaryzacja;
        private GridColumn gridColumnInwNazwa;
        private GridColumn gridColumnInwGrupa;
        private GridColumn gridColumnInwKwota;
        private GridColumn gridColumnInwDataZakupu;
        private GridColumn gridColumnInwKoniecGwarancji;
        private GridColumn gridColumnInwKomentarz;
        private GridColumn gridColumnInwUtworzyl;
        private GridColumn gridColumnInwDataUtworzenia;
        private GridColumn gridColumnInwTekst1;
        private GridColumn gridColumnInwTekst2;
        private GridColumn gridColumnInwTekst3;
        private GridColumn gridColumnInwTekst4;
        private GridColumn gridColumnInwTekst5;
        private GridColumn gridColumnInwLiczba1;
        private GridColumn gridColumnInwLiczba2;
        private GridColumn gridColumnInwLiczba3;
        private GridColumn gridColumnInwLiczba4;
        private GridColumn gridColumnInwLiczba5;
        private GridColumn gridColumnInwNieruchomosc;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// Card-style alternative to gridViewInwentaryzacja on the same gridControlInwentaryzacja.
        /// WybranyInwentarz checks which of the two is the MainView.
        /// </summary>
        private LayoutView layoutViewInwentaryzacja;
        private LayoutViewColumn layoutViewColumnInwNazwaGrupy;
        private LayoutViewField layoutViewField_layoutViewColumn1_1;
        private LayoutViewColumn layoutViewColumnInwZdjecie;
        private LayoutViewField layoutViewField_layoutViewColumn1;
        private LayoutViewColumn layoutViewColumnInwDataZakupu;
        private LayoutViewField layoutViewField_layoutViewColumn2;
        private LayoutViewColumn layoutViewColumnInwWartosc;
        private LayoutViewField layoutViewField_layoutViewColumn3;
        private LayoutViewColumn layoutViewColumnInwKoniecGwarancji;
        private LayoutViewField layoutViewField_layoutViewColumn4;
        private LayoutViewColumn layoutViewColumnInwOsoba;
        private LayoutViewField layoutViewField_layoutViewColumn5;
        private LayoutViewColumn layoutViewColumnInwDataUtworzenia;
        private LayoutViewField layoutViewField_layoutViewColumn6;
        private LayoutViewColumn layoutViewColumnInwKomentarz;
        private LayoutViewField layoutViewField_layoutViewColumn7;
        private LayoutViewColumn layoutViewColumnInwTekst1;
        private LayoutViewField layoutViewField_layoutViewColumn8;
        private LayoutViewColumn layoutViewColumnInwTekst2;
        private LayoutViewField layoutViewField_layoutViewColumn9;
        private LayoutViewColumn layoutViewColumnInwTekst3;
        private LayoutViewField layoutViewField_layoutViewColumn10;
        private LayoutViewColumn layoutViewColumnInwTekst4;
        private LayoutViewField layoutViewField_layoutViewColumn1_2;
        private LayoutViewColumn layoutViewColumnInwTekst5;
        private LayoutViewField layoutViewField_layoutViewColumn2_1;
        private LayoutViewColumn layoutViewColumnInwLiczba1;
        private LayoutViewField layoutViewField_layoutViewColumn3_1;
        private LayoutViewColumn layoutViewColumnInwLiczba2;
        private LayoutViewField layoutViewField_layoutViewColumn4_1;
        private LayoutViewColumn layoutViewColumnInwLiczba3;
        private LayoutViewField layoutViewField_layoutViewColumn5_1;
        private LayoutViewColumn layoutViewColumnInwLiczba4;
        private LayoutViewField layoutViewField_layoutViewColumn6_1;
        private LayoutViewColumn layoutViewColumnInwLiczba5;
        private LayoutViewField layoutViewField_layoutViewColumn7_1;
        private LayoutViewCard layoutViewCard1;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelControl naglowekInwentaryzacjaLabelControl;
        /// <summary>
        /// The pair of toggles for the inventory layout. Only checkButtonInwentarzGrid is read in
        /// this part, by KolumnyGridaInwentarz.
        /// </summary>
        private CheckButton checkButtonInwentarzKafle;
        private CheckButton checkButtonInwentarzGrid;
        private XtraTabPage platnosciXtraTabPage;
        private TableLayoutPanel tableLayoutPanelPlatnosci;
        private TableLayoutPanel tableLayoutPanelPlatnosciPzyciskiFiltrow;
        private SimpleButton simpleButton_WszystkiePlatnosci;
        /// <summary>
        /// Toggles for the payments grid, alongside simpleButton_WszystkiePlatnosci above, in the
        /// same style as the meter-reading filter buttons.
        /// </summary>
        private CheckButton checkButtonWydatki;
        private CheckButton checkButtonPrzychody;
        private ImageCollection imageCollectionPlatnosci;
        private GridColumn rodzajPlatnoscGridColumn;
        private GridColumn kategoriaPlatnoscGridColumn;
        private GridColumn kwotaPlatnoscGridColumn;
        private GridColumn oszczednoscPlatnoscGridColumn;
        private GridColumn dataPlatnoscGridColumn;
        private GridColumn komentarzPlatnoscGridColumn;
        private GridColumn grupaKategoriiPlatnoscGridColumn;
        private GridColumn osobaPlatnoscGridColumn;
        private GridControl gridControlPlatnosci;
        private GridView gridViewPlatnosci;
        private RepositoryItemImageComboBox rodzajPlatnosciRepositoryItemImageComboBox;
        private SimpleButton simpleButtonAnalizuj;
        private GridColumn gridColumnOdczytyKwota;
        private XtraTabPage xtraTabPageUbezpieczenia;
        private XtraTabPage xtraTabPageRemonty;
        private GridControl ubezpieczeniaGridControl;
        private GridView gridViewUbezpieczenia;
        private GridColumn gridColumnNieruchomoscUbezpieczenieUbezpieczyciel;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridControl remontyGridControl;
        private GridView gridViewRemontyZalaczniki;
        private GridColumn gridColumnNieruchomoscRemontZalaczniki;
        private RepositoryItemButtonEdit repositoryItemButtonEditRemontZalacznik;
        private GridView gridViewRemonty;
        private GridColumn gridColumnNieruchomoscSerwisOpisRemontu;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private GridColumn gridColumnNieruchomoscSerwisWykonawca;
        private GridColumn gridColumnNieruchomoscSerwisKoszt;
        private GridColumn gridColumnNieruchomoscSerwisData;
        private GridColumn gridColumnNieruchomoscSerwisZakonczony;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumnNieruchomoscSerwisKolejnyData;
        private GridColumn gridColumnNieruchomoscSerwisPlanowany;
        private GridColumn gridColumnNieruchomoscUbezpieczenieNrPolisy;
        private GridColumn gridColumnNieruchomoscUbezpieczenieZakresUbezp;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataOd;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataDo;
        private GridColumn gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca;
        private GridColumn gridColumnNieruchomoscUbezpieczenieKwota;
        private GridColumn gridColumnNieruchomoscUbezpieczenieKomentarz;
        private LabelControl labelControlUbezpieczenieNieruchomosci;
        private LabelControl labelControlKomentarzEtykieta;
        private LabelControl labelControlKomentarz;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl labelControlTekst;
        private LabelControl labelControlLiczba;
        private GridColumn kwotaLiczbaPlatnoscGridColumn;
        private GridColumn rokPlatnoscGridColumn;
        private GridColumn okresPlatnoscGridColumn;
        private GridColumn nrOkresuPlatnoscGridColumn;
        /// <summary>
        /// DevExpress TransitionManager, which animates changes between control states.
        /// </summary>
        private TransitionManager transitionManager;
        /// <summary>
        /// Separate views named for attachments, each paired with an attachment column and a
        /// RepositoryItemButtonEdit for the insurance, inventory and repair grids.
        /// </summary>
        private GridView ubezpieczeniaGridViewZalaczniki;
        private GridView gridViewInwentaryzacjaZalaczniki;
        private GridColumn gridColumnNieruchomoscUbezpieczenieZalaczniki;
        private GridColumn gridColumnNieruchomoscInwentarzZalaczniki;
        private RepositoryItemButtonEdit repositoryItemButtonEditInwentarzZalacznik;
        private RepositoryItemButtonEdit repositoryItemButtonEditUbezpieczenieZalacznik;

        #endregion KONTROLKI
    }
}
