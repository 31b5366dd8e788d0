/*
 * Builds and wires a WinForms dialog for entering or editing an income record, on top of an
 * OK/Cancel base window, and acts as the view for an MVP presenter. A private constructor does the
 * shared setup. It lays out the controls, checks that the database and input data are not null,
 * stores the working mode, the logged-in user and the grid column map, prepares the controls and
 * hooks up the validation routine. Each public constructor chains to it, then creates the
 * presenter with one context object: an income to edit, a planned income, a standing order, a
 * property, a vehicle or a claim. Last, each subscribes to PropertyChanged.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView, IDodajPlatnosc
    {
        #region Zmienne
        /// <summary>
        /// Prezenter okna formularza dodawania, edycji przychodu za pomocą wzorca MVP oraz chronionej warstwy danych - bazy danych
        /// przyjmującej rolę DataProvidera dostarczającego dane do programu dla modelu danych Przychodu MVP
        /// </summary>
        private OknoDodajPrzychodPrezenter prezenter;
        /// <summary>
        /// Model okna formularza dodawania, edycji przychodu za pomocą wzorca MVP oraz chronionej warstwy danych - bazy danych
        /// przyjmującej rolę DataProvidera dostarczającego dane do programu dla modelu danych Przychodu MVP
        /// </summary>
        private OknoDodajPrzychodModel model;
        /// <summary>
        /// Copied once from the trybPracy argument in the shared constructor and passed on to
        /// ustawKontrolki in the same call, so the controls are set up for the mode the form was
        /// opened in.
        /// </summary>
        private TrybPracyOkna _trybPracy;
        /// <summary>
        /// Taken from dane.ZalogowanyUzytkownik in the shared constructor, so every public overload
        /// gets it without repeating the assignment.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Assigned only by the two overloads that take a ZarzadzanieZalacznikami argument (the
        /// ones for vPrzychod and vPlanowanyPrzychod). When the form is opened through any of the
        /// other four public overloads, this readonly field keeps its default null.
        /// </summary>
        private readonly ZarzadzanieZalacznikami _zarzadzanieZalacznikami;
        /// <summary>
        /// Never null after construction, because a missing dane.KolumnyGridaPrzychody is replaced
        /// with an empty dictionary.
        /// </summary>
        private readonly Dictionary<string, string> _kolumnyGridaPrzychody;
        /// <summary>
        /// Zawiera nazwę Załącznika do przychodu przed edycją - w celu sprawdzenia czy coś uległo zmianie
        /// </summary>
        private string zalacznikPrzedEdycja;

        /// <summary>
        /// Flaga używana w metodzie OkButtonClick żeby okno dialogowe wyboru osób do płatności nie zamykało okna formularza
        /// </summary>
        private bool zamknijOsoby = true;
        private bool zaznaczonoPierwszy;
        #endregion

        #region Kontrolki
        /// <summary>
        /// Designer-managed container that holds the non-visual components (bar manager, popup
        /// menus and the like) created by InitializeComponent.
        /// </summary>
        private IContainer components;
        private LookUpEdit lookUpEditWaluty;
        private LookUpEdit lookUpEditOszczednosc;
        private LabelControl labelStanOszczednosci;
        private TimeEdit timeEditGodzina;
        private DateEdit dateEditData;
        private MyCalcEdit calcEditKwota;
        private TreeListLookUpEdit treeListLookUpEditKategorie;
        private TreeList treeListLookUpEditKategorieTreeList;
        private TreeListColumn treeListColumnKategoriaPrzychodowIkona;
        private TreeListColumn treeListColumnKategoriaPrzychodowNazwa;
        private ButtonEdit btneZalacznik;
        private TextEdit textEditNumerTransakcji;
        private LookUpEdit lookUpEditOsoba;
        private ToggleSwitch toggleSwitchWykluczZAnaliz;
        private CheckEdit checkEditAktualizujOszczednosci;
        private MyMRUEdit comboBoxEditKomentarz;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private TabbedControlGroup tabbedControlGroup;
        private LayoutControlGroup infoPodstawoweLayoutControlGroup;
        private LayoutControlGroup infoDodatkoweLayoutControlGroup;
        private LayoutControlGroup infoUzytkownikaLayoutControlGroup;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem6;
        private SplitterItem splitterItem1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private TokenEdit tagiTokenEdit;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TextEdit l5TextEdit;
        private TextEdit l4TextEdit;
        private TextEdit l3TextEdit;
        private TextEdit l2TextEdit;
        private MyMRUEdit t5TextEdit;
        private MyMRUEdit t4TextEdit;
        private MyMRUEdit t3TextEdit;
        private MyMRUEdit t2TextEdit;
        private TextEdit l1TextEdit;
        private MyMRUEdit t1TextEdit;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private SplitterItem splitterItem2;
        private DropDownButton layoutDropDownButton;
        private PopupMenu layoutPopupMenu;
        private BarButtonItem zapiszLayoutBarButtonItem;
        private BarButtonItem odczytajLayoutBarButtonItem;
        private BarButtonItem resetujLayoutBarButtonItem;
        private BarButtonItem zmienLayoutBarButtonItem;
        private BarButtonItem dodajKatBarButtonItem;
        private BarButtonItem dodajPodKatBarButtonItem;
        private PopupMenu dodajKatPopupMenu;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TextEdit l8TextEdit;
        private TextEdit l7TextEdit;
        private TextEdit l6TextEdit;
        private MyMRUEdit t8TextEdit;
        private MyMRUEdit t7TextEdit;
        private MyMRUEdit t6TextEdit;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private TreeListColumn treeListColumnKategoriaPrzychodowSkrot;
        private LayoutControlGroup powiazaniaLayoutControlGroup;
        private CheckedComboBoxEdit checkedComboBoxEditNieruchomosci;
        private LayoutControlItem layoutControlItemNieruchomosci;
        private EmptySpaceItem emptySpaceItem1;
        private BarCheckItem zamknijBarCheckItem;
        private BarCheckItem zamknijIDodajBarCheckItem;
        private PopupMenu dodajPopupMenu;
        private DropDownButton OKDropDownButton;
        private GridLookUpEdit gridLookUpEditMiejscaPrzychodu;
        private GridView gridLookUpEditMiejscePrzychoduView;
        private GridColumn gridColumnMiejscePrzychoduNazwa;
        private GridColumn gridColumnMiejscePrzychoduFiltr;
        private RepositoryItemMemoEdit repositoryItemMemoEditNazwaMiejscaPrzychodu;
        private GridLookUpEdit gridLookUpEditOsoby;
        private GridView gridLookUpEditOsobyView;
        private LayoutControlItem layoutControlItemOsobyDoPlatnosci;
        private GridColumn gridColumnOsobyImie;
        private GridColumn gridColumnOsobyNazwisko;
        private GridColumn gridColumnOsobyAdres;
        private GridColumn gridColumnOsobyWybor;
        private RepositoryItemCheckEdit repositoryItemCheckEditWyborOsoby;
        private LayoutControlGroup ustawieniaLayoutControlGroup;
        private SimpleLabelItem simpleLabelItem1;
        private CheckEdit checkEditUstawAutomatycznieGodzine;
        private LayoutControlItem layoutControlItemUstawAktualnaGodzine;
        private LookUpEdit lookUpEditDomyslnaOszczednosc;
        private LayoutControlItem layoutControlItem33;
        private TreeListLookUpEdit treeListLookUpEditDomyslnaKategoria;
        private TreeList treeList1;
        private TreeListColumn treeListColumnDomyslnaKategoriaPrzychodowIkona;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private TreeListColumn treeListColumnDomyslnaKategoriaPrzychodowNazwa;
        private TreeListColumn treeListColumnDomyslnaKategoriaPrzychodowSkrot;
        private LayoutControlItem layoutControlItem34;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton simpleButtonZapiszUstawienia;
        private LayoutControlItem layoutControlItemZapiszBtn;
        private CheckedComboBoxEdit checkedComboBoxEditPojazdy;
        private LayoutControlItem layoutControlItemPojazdy;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Private so it can only be reached through the public overloads, which add the presenter
        /// on top. InitializeComponent runs first, so every control field exists before
        /// ustawKontrolki touches them. The null checks therefore run only after the designer
        /// controls are already built.
        /// </summary>
        private FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db,
            IDaneDoDodawaniaEdycjiPrzychodu dane)
        {
            InitializeComponent();
            //Sprawdzanie czy doszło do przekazania pustego odwołania bazy danych lub modelu danych
            if (db == null)
            {
                // Throws NullReferenceException with a short label rather than an argument
                // exception. Whoever calls the form must catch that type to react to a missing
                // database.
                throw new NullReferenceException("Baza danych");
            }
            if (dane == null)
            {
                throw new NullReferenceException("DaneDoDodawaniaEdycjiPrzychodu");
            }

            _trybPracy = trybPracy;
            _zalogowanyUzytkownik = dane.ZalogowanyUzytkownik;
            // The ?? makes the field safe to read later, for example an empty map instead of null
            // when the caller supplied no columns.
            _kolumnyGridaPrzychody = dane.KolumnyGridaPrzychody ?? new Dictionary<string, string>();
            // ustawKontrolki receives the raw dane.KolumnyGridaPrzychody, not the coalesced field.
            // If the caller passed no column map, it gets null here even though
            // _kolumnyGridaPrzychody holds an empty dictionary.
            ustawKontrolki(trybPracy, dane.KolumnyGridaPrzychody);

            // The validation delegate is assigned at the end of the shared setup. Every public
            // overload therefore has SprawdzeniePoprawnoscPrzychodu wired in before its presenter
            // is created.
            SprawdzenieHandler = SprawdzeniePoprawnoscPrzychodu;
        }
        /// <summary>
        /// With the default null for wybranyPrzychodDoEdycji, this overload starts from an empty
        /// income. With a vPrzychod, the presenter is built around that record.
        /// </summary>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane,
            ZarzadzanieZalacznikami zarzadzanieZalacznikami, vPrzychod wybranyPrzychodDoEdycji = null)
            : this(trybPracy, db, dane)
        {
            // The null-conditional leaves zalacznikPrzedEdycja null when no income is passed, so
            // with no record to edit there is no earlier attachment name to compare against.
            this.zalacznikPrzedEdycja = wybranyPrzychodDoEdycji?.Zalacznik;
            this._zarzadzanieZalacznikami = zarzadzanieZalacznikami;
            // The presenter receives this form as its view. It is created only after the chained
            // constructor has finished, so the controls, mode and user are already in place when
            // it starts working with the view.
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, wybranyPrzychodDoEdycji);
            // The handler is attached after the presenter exists, so any PropertyChanged it
            // handles can already rely on prezenter being set.
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }
        /// <summary>
        /// Opens the form to carry out a planned income. The planned record's attachment name is
        /// kept as the starting point, the same way an edited income's is.
        /// </summary>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane,
            ZarzadzanieZalacznikami zarzadzanieZalacznikami, vPlanowanyPrzychod wybranyPlanowanyPrzychodDoWykonania)
            : this(trybPracy, db, dane)
        {
            // A null planned income gives a null starting attachment name instead of throwing.
            this.zalacznikPrzedEdycja = wybranyPlanowanyPrzychodDoWykonania?.Zalacznik;
            this._zarzadzanieZalacznikami = zarzadzanieZalacznikami;
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, wybranyPlanowanyPrzychodDoWykonania);
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }
        /// <summary>
        /// Opens the form to carry out a standing order. It takes no attachment manager, so both
        /// _zarzadzanieZalacznikami and zalacznikPrzedEdycja stay null here.
        /// </summary>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane,            
            vZlecenieStalePrzychod zlecenieStalePrzychodDoWykonania)
            : this(trybPracy, db, dane)
        {
            // The standing order goes straight to the presenter. This form keeps no reference to
            // it.
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, zlecenieStalePrzychodDoWykonania);
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }
        /// <summary>
        /// Opens the form with a property linked to the income, optionally together with an
        /// existing income to edit. No attachment manager or earlier attachment name is stored on
        /// this path.
        /// </summary>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane,
            vNieruchomosc nieruchomosciPowiazaneZPrzychodem, vPrzychod wybranyPrzychodDoEdycji = null)
            : this(trybPracy, db, dane)
        {
            // Both the property and the optional income are passed to the presenter, which picks
            // its overload by the vNieruchomosc argument.
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, nieruchomosciPowiazaneZPrzychodem, wybranyPrzychodDoEdycji);
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }

        /// <summary>
        /// Konstruktor okna dialogowego dodawania, edycji przychodu
        /// </summary>
        /// <param name="trybPracy">Wskazuje czy ma zostać dodany, czy edytowany przychód</param>
        /// <param name="db">Odwołanie do bazy danych aplikacji finansów domowych (implementacja Repository)</param>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane, 
            vPojazd pojazdPowiazanyZPrzychodem, vPrzychod wybranyPrzychodDoEdycji = null) : this(trybPracy, db, dane)
        {
            // Like the property overload, but linking a vehicle. The presenter gets the vehicle
            // and the optional income, and attachment fields stay at their defaults.
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, pojazdPowiazanyZPrzychodem, wybranyPrzychodDoEdycji);
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }
        /// <summary>
        /// Opens the form with a claim linked to the income. There is no income-to-edit parameter,
        /// so this overload only starts from the claim.
        /// </summary>
        public FormDodajEdytujPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane,
            vWierzytelnosc wierzytelnoscPowiazanaZPrzychodem) : this(trybPracy, db, dane)
        {
            // The claim is the only context given to the presenter. As in every overload, the
            // PropertyChanged subscription follows its creation.
            prezenter = new OknoDodajPrzychodPrezenter(this, db, dane, wierzytelnoscPowiazanaZPrzychodem);
            PropertyChanged += FormDodajEdytujPrzychod_PropertyChanged;
        }

        #endregion
    }
}
