/*
 * Runs a synchronization wizard window on top of a Synchronizator object and keeps the controls
 * bound to that object up to date. The constructor stores the alert callback and builds the
 * Synchronizator from the current SynchronizationContext, the main-view data, the database and
 * Program.Ustawienia. It subscribes to the Synchronizator's PropertyChanged before the controls
 * exist, then calls InitializeComponent and ustawKontrolki. For each notification, the handler
 * walks the whole control tree recursively. It calls ReadValue on every binding whose source is
 * this Synchronizator and whose member matches the changed property, then calls
 * odswiezAktywnoscPrzyciskuNEXT.
 */
using DevExpress.Utils;
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno Synchronizacji (Windows Forms)
    /// </summary>
    public partial class FormSynchronizacha : BazoweOknoOK
    {
        /// <summary>
        /// The constructor creates this instance once. The change handler compares each binding's
        /// DataSource with this field by reference, so it never refreshes a binding to any other
        /// object, even one of the same type.
        /// </summary>
        Synchronizator synchronizator;
        /// <summary>
        /// Caller-supplied callback that takes two strings and an Image. It is readonly, so it is
        /// fixed once the constructor has run.
        /// </summary>
        private readonly Action<string, string, Image> _pokazOknoAlertu;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A WizardControl and the page objects it shows. The page fields are spread through the
        /// declarations, and wizardPageDaneOdebrane is declared last.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPageWyborDanych;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        /// <summary>
        /// Each GridControl field in this class is followed by the view it pairs with, either a
        /// GridView or a LayoutView, declared right after it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlWyborWydatkow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborWydatkow;
        private DevExpress.XtraWizard.WizardPage wizardPageParowanieUrzadzen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParowanieUrzadzen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Declared as a multi-line MemoEdit even though its name starts with textEdit, so it can
        /// hold and display more than one line of text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit textEditIdUrzadzenia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditHaslo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The grid and its three columns declared below, gridColumnId, gridColumnHaslo and
        /// gridColumnPrzyciski, with gridColumnNazwa declared further down.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlUrzadzenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrzadzenia;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajUrzadzenie;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHaslo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzyciski;
        /// <summary>
        /// A RepositoryItemButtonEdit is an editor definition that grid columns can reference. It
        /// is kept as a field so code can reach the editor shared by the cells that use it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPageWysylanieOdbieranie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWyslijDane;
        private DevExpress.XtraGrid.GridControl gridControlWysylanie;
        /// <summary>
        /// A DevExpress LayoutView renders each record as a card rather than as a table row. The
        /// LayoutViewColumn fields with the Od prefix below are the columns of this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewWysylanie;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdIdUrzadzenia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdRozmiarDanych;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdStatus;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdDataGodzinaRozpoczecia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdPostep;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdDataGodzinaZakonczenia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnOdStatusIkona;
        /// <summary>
        /// An ImageCollection holds images addressed by index. Image combo box editors such as the
        /// two RepositoryItemImageComboBox fields below show entries by picking images from a
        /// collection by index.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionStatusWysylania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPobierzDane;
        private DevExpress.XtraGrid.GridControl gridControlPobieranie;
        /// <summary>
        /// The second card-style view, with its own columns carrying the Do prefix. It mirrors the
        /// Od set above column for column: identifier, size, status, start time, progress, end time
        /// and status icon.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewPobieranie;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoIdUrzadzenia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoRozmiarDanych;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditStatusPobierania;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoDataGodzinaRozpoczecia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoPostep;
        /// <summary>
        /// Progress bar editor definition for a grid column. It has its own counterpart,
        /// repositoryItemProgressBarWysylanie, so the two views do not share a single editor
        /// object.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarPobieranie;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoDataGodzinaZakonczenia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDoStatusIkona;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatusPobierania;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditStatusWysylania;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatusWysylania;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarWysylanie;
        /// <summary>
        /// Field and card objects that make up the card layouts of the two LayoutViews. The fields
        /// with the _1 and _2 suffixes are separate objects, not aliases of the unsuffixed ones.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField7;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.Utils.ImageCollection imageCollectionStatusPobierania;
        /// <summary>
        /// One GridControl and GridView pair follows for each kind of selectable record. Each pair
        /// sits on its own XtraTabPage among the many declared below.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlWyborPrzychodow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPrzychodow;
        private DevExpress.XtraGrid.GridControl gridControlWyborAktywow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborAktywow;
        private DevExpress.XtraGrid.GridControl gridControlWyborWierzytelnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborWierzytelnosci;
        private DevExpress.XtraGrid.GridControl gridControlWyborOgraniczenWydatkow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborOgraniczenWydatkow;
        private DevExpress.XtraGrid.GridControl gridControlWyborSzacowanychPrzychodow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborSzacowanychPrzychodow;
        private DevExpress.XtraGrid.GridControl gridControlWyborLokat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborLokat;
        private DevExpress.XtraGrid.GridControl gridControlWyborZlecStalWyd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborZlecStalWyd;
        private DevExpress.XtraGrid.GridControl gridControlWyborZlecStalPrzych;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborZlecStalPrzych;
        private DevExpress.XtraGrid.GridControl gridControlWyborZlecStalPrzel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborZlecStalPrzel;
        private DevExpress.XtraGrid.GridControl gridControlWyborPrzel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPrzel;
        private DevExpress.XtraGrid.GridControl gridControlWyborDokumentow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborDokumentow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNieruchomosci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNieruchomosciLiczniki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNieruchomosciInwenarz;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNieruchomosciUbezpieczen;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNieruchomosciRemonty;
        private DevExpress.XtraGrid.GridControl gridControlWyborNieruchomosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNieruchomosci;
        private DevExpress.XtraGrid.GridControl gridControlWyborNieruchomosciLiczniki;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNieruchomosciLiczniki;
        private DevExpress.XtraGrid.GridControl gridControlWyborNieruchomosciInwenarz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNieruchomosciInwenarz;
        private DevExpress.XtraGrid.GridControl gridControlWyborNieruchomosciUbezpieczenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNieruchomosciUbezpieczenia;
        private DevExpress.XtraGrid.GridControl gridControlWyborNieruchomosciRemonty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNieruchomosciRemonty;
        /// <summary>
        /// The XtraTabControl fields declared across the class are xtraTabControl and
        /// xtraTabControl1 through xtraTabControl6. Several controls exist so that pages can be
        /// grouped under different tab strips.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWydatki;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborWydatkow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborZlecenStalychWyd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzychody;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPrzychodow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborZlecenStalychPrzych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPlanWyd;
        private DevExpress.Utils.ImageCollection imageCollectionZakladki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPlanPrzych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzelewy;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPrzelewow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborZlecenStalychPrzelewow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborLokat;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborAktywow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWierzytelnosci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNieruchomosci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborOgraniczenWydatkow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborSzacowanychPrzychodow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborDokumentow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePojazdy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// DropDownButton controls can open a PopupMenu as their drop-down. The two PopupMenu
        /// fields declared just below are the matching menus for these two buttons.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButtonZaznacz;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonOdznacz;
        private DevExpress.XtraEditors.LabelControl labelControlRozmiarDanych;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOdswiezRozmiar;
        private DevExpress.XtraBars.PopupMenu popupMenuZaznacz;
        private DevExpress.XtraBars.PopupMenu popupMenuOdznacz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZaznaczWszystkie;
        /// <summary>
        /// DevExpress BarButtonItem and PopupMenu objects need a BarManager to own them. The four
        /// BarDockControl fields are the docking areas that a BarManager places on the form's
        /// edges.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOdznaczWszystkie;
        private DevExpress.XtraGrid.GridControl gridControlWyborPlanWyd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPlanWyd;
        private DevExpress.XtraGrid.GridControl gridControlWyborPlanPrzych;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPlanPrzych;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPojazdow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPojazdowTankowania;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPojazdowUbezpieczenia;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPojazdowSerwisy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborPojazdowPrzeglady;
        private DevExpress.XtraGrid.GridControl gridControlWyborPojazdow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPojazdow;
        private DevExpress.XtraGrid.GridControl gridControlWyborPojazdowTankowania;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPojazdowTankowania;
        private DevExpress.XtraGrid.GridControl gridControlWyborPojazdowSerwisy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPojazdowSerwisy;
        private DevExpress.XtraGrid.GridControl gridControlWyborPojazdowUbezpieczenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPojazdowUbezpieczenia;
        private DevExpress.XtraGrid.GridControl gridControlWyborPojazdowPrzeglady;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborPojazdowPrzeglady;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborKorektOszcz;
        private DevExpress.XtraGrid.GridControl gridControlWyborKorektOszcz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborKorektOszcz;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborWierzytelnosci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborSplatWierzytelnosci;
        private DevExpress.XtraGrid.GridControl gridControlWyborSplatWierzytelnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborSplatWierzytelnosci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborHistZlecenStalychWyd;
        private DevExpress.XtraGrid.GridControl gridControlWyborHistZlecStalWyd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborHistZlecStalWyd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborHistZlecenStalychPrzych;
        private DevExpress.XtraGrid.GridControl gridControlWyborHistZlecStalPrzych;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborHistZlecStalPrzych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborHistZlecenStalychPrzelewow;
        private DevExpress.XtraGrid.GridControl gridControlWyborHistZlecStalPrzel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborHistZlecStalPrzel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborParagonow;
        private DevExpress.XtraGrid.GridControl gridControlWyborParagonow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborParagonow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyborNotatek;
        private DevExpress.XtraGrid.GridControl gridControlWyborNotatek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWyborNotatek;
        /// <summary>
        /// Three more menu items that sit beside barButtonItemZaznaczWszystkie and
        /// barButtonItemOdznaczWszystkie, for five BarButtonItem fields in all.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemZaznaczRokWstecz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZaznaczMiesiacWstecz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTydzienWstecz;
        private DevExpress.XtraWizard.WizardPage wizardPageDaneOdebrane;

        /// <summary>
        /// Order matters here. The Synchronizator is created and the handler subscribed before
        /// InitializeComponent, so the synchronizator field is already non-null when
        /// InitializeComponent and ustawKontrolki run. The alert callback is likewise stored before
        /// any other step. wszystkieDane is used twice: it is passed to the Synchronizator and then
        /// to ustawKontrolki.
        /// </summary>
        public FormSynchronizacha(IOknoGlowneView wszystkieDane, DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych bazaDanych, Action<string, string, Image> pokazOknoAlertu)
        {
            // Stored first, so every later step of the constructor already sees a non-null field
            // whenever the caller passes a non-null callback.
            _pokazOknoAlertu = pokazOknoAlertu;

            // SynchronizationContext.Current is read on the thread running this constructor. On a
            // thread with no context installed it is null, and that null value is passed on as it
            // is.
            this.synchronizator = new Synchronizator(System.Threading.SynchronizationContext.Current, wszystkieDane, bazaDanych, Program.Ustawienia);
            // Subscribed before InitializeComponent, so a notification raised this early still
            // reaches the handler. At that point the control walk finds whatever controls the form
            // has so far, possibly none, and odswiezAktywnoscPrzyciskuNEXT is still called.
            synchronizator.PropertyChanged += Synchronizator_PropertyChanged;

            // Builds the declared controls. It has to run before ustawKontrolki so that method can
            // reach them through the fields.
            InitializeComponent();

            // Runs last, after both the Synchronizator and the controls exist, and receives the
            // same wszystkieDane object that was given to the Synchronizator.
            ustawKontrolki(wszystkieDane);
        }

        /// <summary>
        /// A null or empty PropertyName is taken to mean that every property changed, so every
        /// binding to synchronizator is re-read. Otherwise only bindings whose BindingMember equals
        /// the name exactly are refreshed. For example, a name "Postep" refreshes a binding to
        /// "Postep" but not one to "X.Postep". The handler does not switch threads, so ReadValue
        /// writes into controls on whichever thread raised the event.
        /// </summary>
        private void Synchronizator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Mono's bindings follow only <Property>Changed events, not INotifyPropertyChanged, so
            // the controls bound to the Synchronizator read the changed property again here.
            foreach (var kontrolka in wszystkieKontrolki(this))
                foreach (Binding powiazanie in kontrolka.DataBindings)
                    if (powiazanie.DataSource == synchronizator && (string.IsNullOrEmpty(e.PropertyName) || powiazanie.BindingMemberInfo.BindingMember == e.PropertyName))
                        powiazanie.ReadValue();

            // Runs after the loop whether or not any binding matched, so it is called once for
            // every notification, including ones for properties no control is bound to.
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Lazily yields every descendant of rodzic, each parent before its own children, but never
        /// rodzic itself. For example, a form holding panel P, which holds B and L, followed by
        /// grid G, yields P, B, L, G. Nested iterators are created one per level of depth, so
        /// deeper trees cost more per item yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> wszystkieKontrolki(Control rodzic)
        {
            // Only the direct children of rodzic are enumerated here. Deeper levels come from the
            // recursive call, so each control is visited exactly once, through its own parent.
            foreach (Control kontrolka in rodzic.Controls)
            {
                // The control is yielded before its children. A caller that stops early therefore
                // still has seen each visited parent before any of that parent's descendants.
                yield return kontrolka;
                // Recursion on the child returns that child's full subtree. Every item it yields
                // is passed straight up to this caller before the next sibling is visited.
                foreach (var dziecko in wszystkieKontrolki(kontrolka))
                    yield return dziecko;
            }
        }
    }
}
