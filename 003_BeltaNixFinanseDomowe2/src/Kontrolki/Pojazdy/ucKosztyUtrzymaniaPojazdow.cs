/*
 * Shows vehicles and their upkeep costs (refuelling, servicing, insurance, inspections and other
 * payments) in DevExpress grids, tabs, labels and charts, and hands user actions to subscribers
 * through public events instead of acting on them itself. Callers push data in through the
 * list-valued setters and read the current selection back through the Wybrany* getters, which
 * return the focused row or null. Each list setter detaches its ListChanged handler from the
 * outgoing list before attaching it to the incoming one, so a list is never watched twice. Pojazdy
 * is special: its list is read back from the vehicle grid's DataSource rather than a private
 * field, while the other collections are held in fields.
 */
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    using DralaVel.FinanseDomowe2.BLL.Interfejsy;

    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region Zdarzenia Kontrolki

        /// <summary>
        /// Carry no data beyond EventArgs, so a subscriber learns only that the signal fired and
        /// must read any state it needs from this control's properties.
        /// </summary>
        public event EventHandler<EventArgs> WznowPowiadomienia;
        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        #endregion

        #region Zdarzenia GridControl - Pojazdy

        /// <summary>
        /// The vehicle grid's popup-menu event uses the XtraBars QueryShowPopupMenuEventArgs,
        /// unlike the detail grids below, which use the XtraGrid PopupMenuShowingEventArgs;
        /// subscribers must handle the two menu kinds differently.
        /// </summary>
        public event EventHandler<PojazdEventArgs> GridControlPojazdy_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdy_OnDoubleClick;
        public event EventHandler<QueryShowPopupMenuEventArgs> GridControlPojazdy_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdy_OnKeyDown;
        /// <summary>
        /// Typed with ListChangedEventArgs, the argument BindingList raises, matching the
        /// Pojazdy_ListChanged handler that the Pojazdy setter attaches to each assigned vehicle
        /// list.
        /// </summary>
        public event EventHandler<ListChangedEventArgs> Pojazdy_OnListChanged;

        /// <summary>
        /// Each cost group follows one shape: a payload-free add-button click, a focus change
        /// carrying the group's own event-args type, then double-click, popup-menu and key-down
        /// events.
        /// </summary>
        public event EventHandler<EventArgs> PrzyciskDodajTankowanie_OnClick;
        public event EventHandler<PojazdTankowanieEventArgs> GridControlPojazdTankowania_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdTankowania_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlPojazdTankowania_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdTankowania_OnKeyDown;

        public event EventHandler<EventArgs> PrzyciskDodajSerwis_OnClick;
        public event EventHandler<PojazdSerwisEventArgs> GridControlPojazdSerwisy_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdSerwisy_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlPojazdSerwisy_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdSerwisy_OnKeyDown;
        /// <summary>
        /// Shares PojazdSerwisEventArgs with the service grid's focus event, so a subscriber
        /// receives a service entry here rather than a raw row handle.
        /// </summary>
        public event EventHandler<PojazdSerwisEventArgs> GridControlPojazdNadchodzaceSerwisy_OnExecuteClick;

        public event EventHandler<EventArgs> PrzyciskDodajUbezpieczenie_OnClick;
        public event EventHandler<PojazdUbezpieczenieEventArgs> GridControlPojazdUbezpiczenia_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdUbezpiczenia_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlPojazdUbezpiczenia_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdUbezpiczenia_OnKeyDown;

        public event EventHandler<EventArgs> PrzyciskDodajPrzeglad_OnClick;
        public event EventHandler<PojazdPrzegladEventArgs> GridControlPojazdPrzeglady_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdPrzeglady_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlPojazdPrzeglady_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdPrzeglady_OnKeyDown;

        /// <summary>
        /// The payments group declares no add-button event, unlike the four groups above it.
        /// </summary>
        public event EventHandler<PojazdPlatnoscEventArgs> GridControlPojazdPlatnosci_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridControlPojazdPlatnosci_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridControlPojazdPlatnosci_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridControlPojazdPlatnosci_OnKeyDown;
        /// <summary>
        /// Hands out the payments grid view itself, so callers can change its filtering, columns or
        /// focus directly; no other detail view is exposed this way.
        /// </summary>
        public GridView GridViewPojazdPlatnosci
        {
            get { return gridViewPlatnosci; }
        }

        #endregion

        #region Wlasciwosci

        /// <summary>
        /// Descends only one level: when the active control is itself a container, its active child
        /// is returned, so focus nested two containers deep yields the middle container. Without
        /// any active control the result is null.
        /// </summary>
        public Control KontrolkaDoWydruku => ((ActiveControl is IContainerControl) ? ((IContainerControl)ActiveControl).ActiveControl : ActiveControl);

        #region Properties

        /// <summary>
        /// Holds the last settings string applied through the private setter; the public getter
        /// does not read it back.
        /// </summary>
        private string ustawieniaKontrolki;
        public string UstawieniaKontrolki
        {
            // Serializes the control's current state on every read, so the value can differ from
            // the string last assigned once the user has changed layout.
            get { return serializujUstawieniaKontrolki(); }
            private set
            {
                // String.Compare is case-sensitive and treats two nulls as equal, so reassigning
                // the same string, or null over null, skips odczytajUstawienia entirely.
                if (String.Compare(ustawieniaKontrolki, value) != 0)
                {
                    // The field is updated before odczytajUstawienia runs, so that method sees the
                    // new string in ustawieniaKontrolki.
                    ustawieniaKontrolki = value;
                    odczytajUstawienia();
                }
            }
        }

        /// <summary>
        /// Reachable only through the write-only DataSource property; nothing here reads it back
        /// out.
        /// </summary>
        private IOknoGlowneView dane;

        public IOknoGlowneView DataSource
        {
            set { dane = value; }
        }

        /// <summary>
        /// Hidden from the designer's property grid, since the list is supplied at run time.
        /// </summary>
        [Browsable(false)]
        public BindingList<vPojazd> Pojazdy
        {
            // The as-cast returns null both when no list is bound and when the grid is bound to
            // something other than BindingList<vPojazd>.
            get { return pojazdyGridControl.DataSource as BindingList<vPojazd>; }
            set
            {
                // A null value skips the subscription steps, so the handler stays on the previous
                // list while ustawDataSourceZPojazdami still receives null.
                if (value != null)
                {
                    // Reads the currently bound list through the getter and detaches from it
                    // first; reassigning the same list therefore ends with exactly one
                    // subscription, not two.
                    if (Pojazdy != null)
                    {
                        Pojazdy.ListChanged -= Pojazdy_ListChanged;
                    }
                    value.ListChanged += Pojazdy_ListChanged;
                }
                // Runs for null as well as for a real list, after the subscription work is done.
                ustawDataSourceZPojazdami(value);
            }
        }

        public vPojazd WybranyPojazd
        {
            get
            {
                // An invalid focused handle is mapped to int.MinValue so that it fails the same
                // sign test as a valid but negative handle, such as a group row's; only data rows
                // with handle 0 or more reach GetFocusedRow.
                int i = pojazdyAdvBandedGridView.IsValidRowHandle(pojazdyAdvBandedGridView.FocusedRowHandle) ? pojazdyAdvBandedGridView.FocusedRowHandle : int.MinValue;
                if (i < 0)
                {
                    return null;
                }
                // A focused row that is not a vPojazd still yields null through the as-cast, so
                // callers must test for null in every case.
                return pojazdyAdvBandedGridView.GetFocusedRow() as vPojazd;
            }
        }

        /// <summary>
        /// Kept only to manage its ListChanged subscription; the property has a setter but no
        /// getter.
        /// </summary>
        private BindingList<vPojazdTankowanie> tankowania;
        [Browsable(false)]
        public BindingList<vPojazdTankowanie> Tankowania
        {
            set
            {
                // The handler is removed before Clear, so the Reset notification that
                // BindingList.Clear raises never reaches Tankowania_ListChanged; the outgoing list
                // object is emptied for every holder of a reference to it.
                if (tankowania != null)
                {
                    tankowania.ListChanged -= Tankowania_ListChanged;
                    tankowania.Clear();
                }

                tankowania = value;
                // Assigning null leaves the field null and unsubscribed, so a later assignment
                // skips the detach-and-clear block.
                if (value != null)
                {
                    tankowania.ListChanged += Tankowania_ListChanged;
                }
            }
        }

        public vPojazdTankowanie WybranyPojazdTankowanie
        {
            get
            {
                // Same focus rule as WybranyPojazd: invalid or negative handles give null, and
                // only a data row is cast to vPojazdTankowanie.
                int i = tankowaniaGridView.IsValidRowHandle(tankowaniaGridView.FocusedRowHandle) ? tankowaniaGridView.FocusedRowHandle : int.MinValue;
                if (i < 0)
                {
                    return null;
                }
                return tankowaniaGridView.GetFocusedRow() as vPojazdTankowanie;
            }
        }

        /// <summary>
        /// Same lifecycle as tankowania: detach, clear the outgoing list, store, then subscribe
        /// when not null.
        /// </summary>
        private BindingList<vPojazdSerwis> serwisy;
        [Browsable(false)]
        public BindingList<vPojazdSerwis> Serwisy
        {
            set
            {
                if (serwisy != null)
                {
                    serwisy.ListChanged -= Serwisy_ListChanged;
                    // Clearing after detaching keeps Serwisy_ListChanged from seeing the Reset
                    // raised by Clear.
                    serwisy.Clear();
                }

                serwisy = value;
                if (value != null)
                {
                    serwisy.ListChanged += Serwisy_ListChanged;
                }
            }
        }

        public vPojazdSerwis WybranyPojazdSerwis
        {
            get
            {
                // A focused group row or an empty grid both return null here, as in the other
                // selection getters.
                int i = gridViewSerwisy.IsValidRowHandle(gridViewSerwisy.FocusedRowHandle) ? gridViewSerwisy.FocusedRowHandle : int.MinValue;
                if (i < 0)
                {
                    return null;
                }
                return gridViewSerwisy.GetFocusedRow() as vPojazdSerwis;
            }
        }

        /// <summary>
        /// Follows the same detach, clear and resubscribe order as the refuelling and service
        /// lists.
        /// </summary>
        private BindingList<vPojazdUbezpieczenie> ubezpieczenia;
        [Browsable(false)]
        public BindingList<vPojazdUbezpieczenie> Ubezpieczenia
        {
            set
            {
                if (ubezpieczenia != null)
                {
                    ubezpieczenia.ListChanged -= Ubezpieczenia_ListChanged;
                    ubezpieczenia.Clear();
                }

                ubezpieczenia = value;
                if (value != null)
                {
                    ubezpieczenia.ListChanged += Ubezpieczenia_ListChanged;
                }
            }
        }

        public vPojazdUbezpieczenie WybranyPojazdUbezpieczenie
        {
            get
            {
                // Reads gridViewUbezpieczenia, so the result follows focus in the insurance tab
                // regardless of which tab is visible.
                int i = gridViewUbezpieczenia.IsValidRowHandle(gridViewUbezpieczenia.FocusedRowHandle) ? gridViewUbezpieczenia.FocusedRowHandle : int.MinValue;
                if (i < 0)
                {
                    return null;
                }
                return gridViewUbezpieczenia.GetFocusedRow() as vPojazdUbezpieczenie;
            }
        }

        /// <summary>
        /// Same lifecycle again; this group has no matching Wybrany* getter alongside it.
        /// </summary>
        private BindingList<vPojazdPrzeglad> przeglady;
        [Browsable(false)]
        public BindingList<vPojazdPrzeglad> Przeglady
        {
            set
            {
                if (przeglady != null)
                {
                    przeglady.ListChanged -= Przeglady_ListChanged;
                    // The handler is already detached here, so Przeglady_ListChanged is not told
                    // about this Clear.
                    przeglady.Clear();
                }

                przeglady = value;
                if (value != null)
                {
                    przeglady.ListChanged += Przeglady_ListChanged;
                }
            }
        }

        /// <summary>
        /// Declared without a property in this part, unlike the other cost collections.
        /// </summary>
        private BindingList<vPojazdPlatnosc> innePlatnosci;

        #endregion

        #endregion

        #region Kontrolki

        /// <summary>
        /// Designer-managed child controls; their settings and event wiring are made through the
        /// form designer, so renaming one means updating the designer code as well.
        /// </summary>
        private SplitContainerControl splitContainerControl;
        private GridControl pojazdyGridControl;
        /// <summary>
        /// Card-style view with its own set of columns, separate from the banded vehicle view
        /// below.
        /// </summary>
        private LayoutView pojazdyLayoutView;
        private LayoutViewColumn zdjeciePojazdyLayoutColumn;
        private RepositoryItemPictureEdit zdjeciePojazduRepositoryItemPictureEdit;
        private LayoutViewColumn typPojazdyLayoutColumn;
        private LayoutViewColumn paliwoPojazdyLayoutColumn;
        private LayoutViewColumn rokProdukcjiPojazdyLayoutColumn;
        private LayoutViewColumn silnikPojazdyLayoutColumn;
        private LayoutViewColumn wartoscPojazdyLayoutColumn;
        private LayoutViewColumn nowyPojazdyLayoutColumn;
        private LayoutViewColumn uszkodzonyPojazdyLayoutColumn;
        private LayoutViewColumn wSerwisiePojazdyLayoutColumn;
        private LayoutViewColumn przebiegPojazdyLayoutColumn;
        private LayoutViewColumn dataZakupuPojazdyLayoutColumn;
        private LayoutViewColumn komentarzSamoLayoutColumn;
        /// <summary>
        /// Tab control holding the summary page and one page per cost group, each page hosting its
        /// grid and add button.
        /// </summary>
        private XtraTabControl zakladkiXtraTabControl;
        private XtraTabPage podsumowanieXtraTabPage;
        private XtraTabPage ubezpieczeniaXtraTabPage;
        private XtraTabPage naprawyXtraTabPage;
        private XtraTabPage tankowaniaXtraTabPage;
        private XtraTabPage przegladyXtraTabPage;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanelPodsumowanie;
        private TableLayoutPanel tableLayoutPanelPrzyciski;
        private SimpleButton tankowanieDodajSimpleButton;
        private LabelControl labelControl1;
        private SimpleButton serwisDodajSimpleButton;
        private SimpleButton ubezpieczenieDodajSimpleButton;
        private SimpleButton przegladDodajSimpleButton;
        private GridControl tankowaniaGridControl;
        private GridView tankowaniaGridView;
        private GridControl serwisyGridControl;
        private GridView gridViewSerwisy;
        private GridControl ubezpieczeniaGridControl;
        private GridView gridViewUbezpieczenia;
        private GridControl przegladyGridControl;
        private GridView gridViewPrzeglady;
        private XtraTabPage inneKosztyXtraTabPage;
        /// <summary>
        /// Popup menu of the XtraBars kind, consistent with the QueryShowPopupMenuEventArgs used by
        /// the vehicle grid's popup event.
        /// </summary>
        private PopupMenu popupMenuPojazdy;
        /// <summary>
        /// The view that WybranyPojazd reads its focused row from; its columns are grouped under
        /// the gbPojazd, gbInformacje and gbStan bands.
        /// </summary>
        private AdvBandedGridView pojazdyAdvBandedGridView;
        private BandedGridColumn zdjeciePojazdyBandedGridColumn;
        private BandedGridColumn typPojazdyBandedGridColumn;
        private BandedGridColumn silnikPojazdyBandedGridColumn;
        private BandedGridColumn paliwoPojazdyBandedGridColumn;
        private BandedGridColumn rokProdukcjiPojazdyBandedGridColumn;
        private BandedGridColumn dataZakupuPojazdyBandedGridColumn;
        private BandedGridColumn komentarzPojazdyBandedGridColumn;
        private BandedGridColumn wartoscPojazdyBandedGridColumn;
        private BandedGridColumn nowyPojazdyBandedGridColumn;
        private BandedGridColumn uszkodzonyPojazdyBandedGridColumn;
        private BandedGridColumn wSerwisiePojazdyBandedGridColumn;
        private BandedGridColumn przebiegPojazdyBandedGridColumn;
        private BandedGridColumn nazwaPojazdyBandedGridColumn;
        private RepositoryItemMemoEdit repositoryItemMemoEditKomentarz;
        private LayoutViewField layoutViewField_gridColumn13;
        private LayoutViewField layoutViewField_gridColumn15;
        private LayoutViewField layoutViewField_gridColumn18;
        private LayoutViewField layoutViewField_gridColumn16;
        private LayoutViewField layoutViewField_gridColumn17;
        private LayoutViewField layoutViewField_gridColumn22;
        private LayoutViewField layoutViewField_gridColumn19;
        private LayoutViewField layoutViewField_gridColumn20;
        private LayoutViewField layoutViewField_gridColumn21;
        private LayoutViewField layoutViewField_gridColumn24;
        private LayoutViewField layoutViewField_layoutViewColumn12;
        private LayoutViewField layoutViewField_gridColumn23;
        private LayoutViewCard layoutViewCard1;
        private BandedGridColumn sprzedanyPojazdyBandedGridColumn;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridBand gbPojazd;
        private GridBand gbInformacje;
        private GridBand gbStan;
        private BandedGridColumn pozyczonyPojazdyBandedGridColumn;
        /// <summary>
        /// Filter controls for the payments grid: one plain button plus two check buttons and an
        /// analyse button, laid out together in this panel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPlatnosciPzyciskiFiltrow;
        private SimpleButton simpleButton_WszystkiePlatnosci;
        private CheckButton checkButtonWydatki;
        private CheckButton checkButtonPrzychody;
        private SimpleButton simpleButtonAnalizuj;
        private ImageCollection imageCollectionPlatnosci;
        /// <summary>
        /// Grid behind gridViewPlatnosci, the one detail view exposed publicly through
        /// GridViewPojazdPlatnosci.
        /// </summary>
        private GridControl gridControlPlatnosci;
        private GridView gridViewPlatnosci;
        private GridColumn rodzajPlatnoscGridColumn;
        private RepositoryItemImageComboBox rodzajPlatnosciRepositoryItemImageComboBox;
        private GridColumn kategoriaPlatnoscGridColumn;
        private GridColumn kwotaPlatnoscGridColumn;
        private GridColumn oszczednoscPlatnoscGridColumn;
        private GridColumn dataPlatnoscGridColumn;
        private GridColumn komentarzPlatnoscGridColumn;
        private GridColumn osobaPlatnoscGridColumn;
        private GridColumn grupaKategoriiPlatnoscGridColumn;
        /// <summary>
        /// The refuelling columns come in numbered sets of three (Ilosc, Cena, L and T, each 1 to
        /// 3), so adding a fourth set means new columns in every one of these groups.
        /// </summary>
        private GridColumn gridColumnPojazdTankowanieIlosc1;
        private GridColumn gridColumnPojazdTankowanieIlosc2;
        private GridColumn gridColumnPojazdTankowanieIlosc3;
        private GridColumn gridColumnPojazdTankowaniePrzebieg;
        private GridColumn gridColumnPojazdTankowanieKwota;
        private GridColumn gridColumnPojazdTankowanieDataDodania;
        private GridColumn gridColumnPojazdTankowanieKomentarz;
        private TableLayoutPanel tableLayoutPanelPlatnosci;
        private GridColumn gridColumnPojazdSerwisOpisNaprawy;
        private GridColumn gridColumnPojazdSerwisMiejsceNaprawy;
        private GridColumn gridColumnPojazdSerwisKoszt;
        private GridColumn gridColumnPojazdSerwisData;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumnPojazdSerwisPrzebieg;
        private GridColumn gridColumnPojazdSerwisZakonczony;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumnPojazdUbezpieczenieUbezpieczyciel;
        private GridColumn gridColumnPojazdUbezpieczenieNrPolisy;
        private GridColumn gridColumnPojazdUbezpieczenieZakresUbezp;
        private GridColumn gridColumnPojazdUbezpieczenieDataOd;
        private GridColumn gridColumnPojazdUbezpieczenieDataDo;
        private GridColumn gridColumnPojazdUbezpieczenieKwota;
        private GridColumn gridColumnPojazdUbezpieczeniePrzebieg;
        private GridColumn gridColumnPojazdUbezpieczenieKomentarz;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn gridColumnPojazdPrzegladMiejsce;
        private GridColumn gridColumnPojazdPrzegladOpis;
        private GridColumn gridColumnPojazdPrzegladDataBadania;
        private GridColumn gridColumnPojazdPrzegladDataDo;
        private GridColumn gridColumnPojazdPrzegladPrzebieg;
        private GridColumn gridColumnPojazdPrzegladKomentarz;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridColumn gridColumnPojazdPrzegladKwota;
        /// <summary>
        /// Summary-page labels paired as caption and value, next to the cost and consumption
        /// charts; each chart has its own button for showing it in a window.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPodsumowaniePojazdu;
        private LabelControl labelControlInformacja;
        private LabelControl labelControlWartoscPojazduEtykieta;
        private LabelControl labelControlWartoscPojazdu;
        private LabelControl labelControlUbezpieczeniePojazdu;
        private LabelControl labelControlPrzegladPojazdu;
        private LabelControl labelControlKosztyPojazdu;
        private LabelControl labelControlBrakPojazdow;
        private LabelControl labelControlPrzebiegPojazduEtykieta;
        private LabelControl labelControlPrzebiegPojazdu;
        private ChartControl chartControlKosztyNaOkresRozliczeniowy;
        private XtraScrollableControl xtraScrollableControl;
        private LabelControl labelControlSpalaniePojazdu;
        private ChartControl chartControlSpalanie;
        private SimpleButton simpleButtonPokazWykresKosztowWOknie;
        private SimpleButton simpleButtonPokazWykresSpalaniaWOknie;
        private GridColumn gridColumnPojazdTankowanieDystans;
        private GridColumn gridColumnPojazdUbezpieczenieIloscDniDoKonca;
        private GridColumn gridColumnPojazdPrzegladIloscDniDoKonca;
        private GridColumn gridColumnPojazdTankowanieMiejsceTankowania;
        private GridColumn gridColumnPojazdTankowanieCena1;
        private GridColumn gridColumnPojazdTankowanieCena2;
        private GridColumn gridColumnPojazdTankowanieCena3;
        private GridColumn gridColumnPojazdTankowanieL1;
        private GridColumn gridColumnPojazdTankowanieL2;
        private GridColumn gridColumnPojazdTankowanieL3;
        private GridColumn gridColumnPojazdTankowanieT1;
        private GridColumn gridColumnPojazdTankowanieT2;
        private GridColumn gridColumnPojazdTankowanieT3;
        /// <summary>
        /// Attachment detail view for the service grid; the insurance and inspection grids get
        /// matching attachment views and button editors further down.
        /// </summary>
        private GridView gridViewSerwisyZalaczniki;
        private GridColumn gridColumnPojazdSerwisZalaczniki;
        private RepositoryItemButtonEdit repositoryItemButtonEditSerwisZalacznik;
        private GridColumn gridColumnPojazdSerwisKolejnyData;
        private GridColumn gridColumnPojazdSerwisKolejnyPrzebieg;
        private LabelControl labelControlNadchodzaceSerwisyEtykieta;
        /// <summary>
        /// Grid of upcoming services on the summary page; its button editor column is the natural
        /// source for GridControlPojazdNadchodzaceSerwisy_OnExecuteClick.
        /// </summary>
        private GridControl nadchodzaceSerwisyGridControl;
        private GridView nadchodzaceSerwisyGridView;
        private GridColumn gridColumnNadchodzaceSerwisyOpis;
        private GridColumn gridColumnNadchodzaceSerwisyMiejsceNaprawy;
        private GridColumn gridColumnNadchodzaceSerwisyData;
        private GridColumn gridColumnNadchodzaceSerwisyPrzebieg;
        private GridColumn gridColumnNadchodzaceSerwisyIloscDni;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private GridColumn gridColumnNadchodzaceSerwisyIloscDystans;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit repositoryItemButtonEditWykonaj;
        private GridColumn gridColumnPojazdSerwisPlanowany;
        /// <summary>
        /// Year, period and period-number columns give the payments grid fields to group payments
        /// by billing period.
        /// </summary>
        private GridColumn rokPlatnoscGridColumn;
        private GridColumn okresPlatnoscGridColumn;
        private GridColumn nrOkresuPlatnoscGridColumn;
        private GridColumn kwotaLiczbaPlatnoscGridColumn;
        /// <summary>
        /// Transition manager for animated changes between views of this control.
        /// </summary>
        private TransitionManager transitionManager;
        private GridView gridViewPrzegladyZalaczniki;
        private GridView gridViewUbezpieczeniaZalaczniki;
        private GridColumn gridColumnPojazdUbezpieczenieZalaczniki;
        private RepositoryItemButtonEdit repositoryItemButtonEditUbezpieczenieZalacznik;
        private GridColumn gridColumnPojazdPrzegladZalaczniki;
        /// <summary>
        /// Button editor for the inspection attachments column, completing the attachment editors
        /// that each of the service, insurance and inspection grids has.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditPrzegladZalacznik;

        #endregion
    }
}
