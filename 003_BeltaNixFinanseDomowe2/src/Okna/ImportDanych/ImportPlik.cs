/*
 * Defines the file-based step of the data import as a wizard control derived from
 * ImportKontrolkaBazowa, which reports ImporterDanych.Plik as its importer kind. Most of the class
 * is designer-created DevExpress controls: a file path editor, spreadsheet views, lookup editors
 * for expense and income fields, and grids whose rows carry an import checkbox. The two-argument
 * constructor chains to the parameterless one so the controls exist first. It then stores the
 * database and main view, runs interface setup, and wires page changes to the Next-button refresh.
 * On Load the Next state is refreshed again and focus moves to the file path editor.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
    using DralaVel.FinanseDomowe2.DAL.BazaDanych;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using System;
    using System.Windows.Forms;

    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Column name kept in one constant so the same text is used wherever this column is named.
        /// </summary>
        private const string NAZWA_KOLUMNY_TYP_OPERACJI = "TypOperacji_DataColumn";

        /// <summary>
        /// Expression-bodied override, so every read returns ImporterDanych.Plik; code working
        /// through the base type can use it to tell this control's importer kind apart from others.
        /// </summary>
        public override ImporterDanych RodzjaImportera => ImporterDanych.Plik;

        /// <summary>
        /// Flag that starts false for each new instance; nothing in this part of the class changes
        /// it.
        /// </summary>
        private bool dopasowano = false;
        /// <summary>
        /// Re-evaluated on every read with an as-cast, so it yields null whenever import is null or
        /// is not a BazowyImportZPliku; callers must check for null before use.
        /// </summary>
        private BazowyImportZPliku importPlik { get { return import as BazowyImportZPliku; } }

        /// <summary>
        /// Container for non-visual components, following the pattern of Windows Forms designer
        /// code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The file path editor; a ButtonEdit combines a text box with buttons, and it receives
        /// focus when the control loads.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit sciezkaDoPlikuZDanymiButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExcel;
        /// <summary>
        /// Host of all the wizard pages below; its SelectedPageChanged event drives the Next-button
        /// refresh set up in the constructor.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage daneWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton opcjeImportuCSVSimpleButton;
        /// <summary>
        /// Spreadsheet control on the data page, separate from the two preview spreadsheets
        /// declared further down for expenses and income.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        private DevExpress.XtraEditors.SimpleButton dopasujRozmiarSimpleButton;
        /// <summary>
        /// Checkbox whose name says the file has no header row; how it is read is not visible in
        /// this part.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditPlikNiePosiadaNaglowka;
        private DevExpress.XtraEditors.SimpleButton pomocSimpleButton;
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// Wizard page holding the grid with a lookup editor, declared just below; the editor is a
        /// repository item, so one definition serves every cell in its column.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage typyOperacjiWizardPage;
        private DevExpress.XtraGrid.GridControl gridControlTypOperacji;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTypOperacji;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroupImportowaneDane;
        private DevExpress.XtraEditors.CheckEdit checkEditWPlikuSaDaneMieszane;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemGridLookUpEditTypOperacji;
        /// <summary>
        /// Three more wizard pages: column settings for expenses, expenses to import, and column
        /// settings for income. Income also has a matching to-import page further down.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage ustawieniaKolumnWydatkiWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPageWydatkiDoImportu;
        private DevExpress.XtraWizard.WizardPage ustawieniaKolumnPrzychodyWizardPage;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Lookup editors on the expense column page, one for each target field: category, amount
        /// and date here, with comment, payment source and person below.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoriaWydatku;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKwotaWydatku;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDataWydatku;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujKomentarzWydatki;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKomentarzWydatek;
        /// <summary>
        /// Spreadsheet used as a preview on the expense settings page, with a matching income
        /// preview further down.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControlPodgladWydatkow;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzymZaplaconoWydatek;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsobaWydatek;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Income counterparts of the expense lookups, keeping the same layout: category, amount,
        /// date, comment, payment source and person.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoriaPrzychodu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKwotaPrzychodu;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDataPrzychodu;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujKomentarzPrzychody;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKomentarzPrzychod;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzymZaplaconoPrzychod;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsobaPrzychod;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControlPodgladPrzychodow;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Grid for expenses, built from a GridControl and its GridView. Each GridColumn below uses
        /// a repository item as its cell editor, so one editor setup applies to a whole column.
        /// </summary>
        private DevExpress.XtraGrid.GridControl wydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydImportuj;
        /// <summary>
        /// Check editor for the first expense column; its name marks the row for import.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWydatekImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        /// <summary>
        /// Category cell editor that shows a TreeList inside a lookup drop-down, so categories are
        /// picked from a tree rather than a flat list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList treeListWydatekDrzewoKategoriiWydatkow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUWydatekNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
        /// <summary>
        /// MRU editor for comments; it offers recently entered values as suggestions.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomWyd;
        /// <summary>
        /// Button editors used inside expense cells; the names point to an attachment editor and an
        /// empty one.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        private DevExpress.XtraWizard.WizardPage wizardPagePrzychodyDoImportu;
        /// <summary>
        /// Income grid, built column for column like the expense grid, with its own repository
        /// items so changes to one grid's editors do not touch the other.
        /// </summary>
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPrzychodImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych;
        /// <summary>
        /// Tree list that backs the income category lookup, mirroring the expense tree.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListPrzychodDrzewoKategoriiPrzychodow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUPrzychodNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Expense-side checkbox whose name refers to updating savings; tableLayoutPanel6 and the
        /// checkbox after it are its income counterpart.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosciWyd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosciPrzych;
        /// <summary>
        /// Context menu for the spreadsheet area. A DevExpress PopupMenu needs a BarManager, and
        /// the four BarDockControls below are the docking areas that manager uses.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuSpreadObszarZDanymi;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Menu item whose name says it selects the whole area.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemObszarZaznaczWszystko;
        /// <summary>
        /// Scrollable containers, so the long lists of lookup editors on the column settings pages
        /// can scroll instead of being cut off.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Date format lookups, one for expenses and one for income, declared next to the date
        /// column lookups.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFormatDatyWydatku;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFormatDatyPrzychodu;
        /// <summary>
        /// Expense options as checkbox and lookup pairs: one for place, eight numbered T1 to T8,
        /// and eight numbered L1 to L8. Each checkbox comes before its matching LookUpEdit further
        /// down.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditImportujMiejsceWydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT1Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT2Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT3Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT4Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT5Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT6Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT7Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT8Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMiejsceWydatek;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT1Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT2Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT3Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT4Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT5Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT6Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT7Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT8Wydatki;
        /// <summary>
        /// The L1 to L8 checkboxes, followed by their eight lookups; together with the T series
        /// this gives sixteen numbered pairs for expenses.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL1Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL2Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL3Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL4Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL5Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL6Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL7Wydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL8Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL1Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL2Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL3Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL4Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL5Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL6Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL7Wydatki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL8Wydatki;
        /// <summary>
        /// Income version of the same set: a place checkbox, T1 to T8 and L1 to L8 checkboxes, then
        /// the place lookup and the sixteen numbered lookups, matching the expense side.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditImportujMiejscePrzychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT1Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT2Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT3Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT4Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT5Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT6Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT7Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujT8Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL1Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL2Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL3Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL4Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL5Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL6Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL7Przychody;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujL8Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMiejscePrzychod;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT1Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT2Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT3Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT4Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT5Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT6Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT7Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditT8Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL1Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL2Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL3Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL4Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL5Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL6Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL7Przychody;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditL8Przychody;
        /// <summary>
        /// Expense grid columns for place, T1 to T8 and L1 to L8, one for each option pair above;
        /// the place column has its own lookup repository item.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekMiejsce;
        /// <summary>
        /// Income grid columns mirroring the expense set: place, T1 to T8 and L1 to L8, plus the
        /// income place lookup.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejsce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodMiejsce;
        /// <summary>
        /// Plain text editors, one per grid, that the text-type columns can share.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditWydKolTekst;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrzychKolTekst;

        /// <summary>
        /// Public parameterless constructor, as the Windows Forms designer needs. It only builds
        /// the controls and sets neither bazaDanych nor dane, so only the two-argument constructor
        /// gives a control ready for import.
        /// </summary>
        public ImportPlik()
        {
            // Designer-generated setup that creates and lays out all the controls declared above;
            // every other method here depends on it having run.
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first. Without that, wizardControl would
        /// still be null when the page-change handler is attached, and the += would throw a
        /// NullReferenceException.
        /// </summary>
        public ImportPlik(BazaDanych db, IOknoGlowneView wszystkieDane) : this()
        {
            // Saves the database and the main view in inherited state, where the rest of the
            // import reaches them.
            this.bazaDanych = db;
            this.dane = wszystkieDane;
            // Called only after both assignments, so the setup can use bazaDanych and dane.
            this.ustawKontrolkiPrzetlumaczInterfejs();
            // Each page shown gets its own Next state: the column pages start with no column chosen.
            this.wizardControl.SelectedPageChanged += (s, e) => this.odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Load handler. It sets the Next state for the page shown first, because the page-change
        /// subscription only reacts when the selected page changes.
        /// </summary>
        private void ImportPlik_Load(object sender, EventArgs e)
        {
            this.odswiezAktywnoscPrzyciskuNEXT();
            // Puts keyboard focus in the file path editor, since picking a file is the first step.
            this.ActiveControl = this.sciezkaDoPlikuZDanymiButtonEdit;
        }
    }
}
