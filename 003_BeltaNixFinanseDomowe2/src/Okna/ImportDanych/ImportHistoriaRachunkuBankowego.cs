/*
 * Declares a Windows Forms import control, derived from ImportKontrolkaBazowa, that works with an
 * importer for bank account history. It holds typed references to DevExpress controls: a tab
 * control with three pages, two wizard controls, spreadsheet controls, and several grids with
 * lookup, check and in-place editors for operation types, expenses, income, transfers between
 * savings and receivables. Most of these fields come in two matching sets, one whose names carry a
 * U and one without it. The constructor fills every reference through InitializeComponent. The
 * importer kind is reported through an override, and importHRB narrows the import member to the
 * bank-history importer type.
 */
using System.ComponentModel;
using DralaVel.Wspolne;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting.Export.Text;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.Kontrolki;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    #region <Klasa - ImportHistoriaRachunkuBankowego - Kontrolka wyboru plików historii operacji dla wybranego banku>

    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region <Deklaracje zmiennych>

        /// <summary>
        /// Both flags are declared without an initializer, so each starts as false when an instance
        /// is created. The constructor body does not assign either one directly.
        /// </summary>
        private bool dopasowano;
        private bool dopasowanoPodglad;
        /// <summary>
        /// Typed view of the import member, so callers can use members specific to
        /// BazowyImporterHistoriaRachunkuBankowego without casting at each call site. Nothing is
        /// cached here: every read casts again, so it always reflects the current value of import.
        /// </summary>
        private DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery.BazowyImporterHistoriaRachunkuBankowego importHRB
        {
            // The as cast returns null instead of throwing when import is null or holds an object
            // of another type. Any caller of importHRB therefore needs a null check before it
            // dereferences the result.
            get { return this.import as BazowyImporterHistoriaRachunkuBankowego; }
        }

        #endregion

        #region <Kontrolki>

        /// <summary>
        /// Every reference below is only declared here, with no initializer, so each one is null
        /// until the constructor's InitializeComponent call assigns it. Code that runs before that
        /// call must not touch these fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tab control is declared alongside exactly three XtraTabPage fields:
        /// wyborBankuXtraTabPage, bankXtraTabPage and importUniwersalnyXtraTabPage. A page is shown
        /// only after it has been added to a tab control's TabPages collection.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage wyborBankuXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage bankXtraTabPage;
        private DevExpress.XtraEditors.PanelControl pan_DolnePrzyciski;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A CheckEdit exposes its state through Checked and EditValue. Nothing in this declaration
        /// ties it to a particular tab or wizard, so that link has to be made wherever its events
        /// are handled.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditImportUniwersalny;
        /// <summary>
        /// A WizardControl walks through its pages in collection order. A WelcomeWizardPage and a
        /// CompletionWizardPage get the wizard's special intro and closing layout, and plain
        /// WizardPage instances such as bankOdczytDanychWizardPage sit between them.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl bankWizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage bankOdczytDanychWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage koniecWizardPage;
        private DevExpress.XtraEditors.SimpleButton dalejSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// A ButtonEdit is a text box with embedded buttons. Typing a path and clicking a button
        /// raise separate events, so the path in EditValue can change without any button being
        /// pressed.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit sciezkaDoPlikuZDanymiButtonEdit;
        private DevExpress.XtraTab.XtraTabPage importUniwersalnyXtraTabPage;
        /// <summary>
        /// This grid is declared with exactly two columns, bankGridColumnOdczytDanych and
        /// bankGridColumnKrokStan.
        /// </summary>
        private DevExpress.XtraGrid.GridControl bankOdczytDanychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView bankOdczytDanychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn bankGridColumnOdczytDanych;
        private DevExpress.XtraGrid.Columns.GridColumn bankGridColumnKrokStan;
        /// <summary>
        /// RepositoryItemImageComboBox is an in-place editor for grid cells. Each of its items
        /// pairs a value with an image index into an image list, which an ImageCollection such as
        /// stanImageCollection can provide.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox bankStanRepositoryItemImageComboBox;
        private DevExpress.Utils.ImageCollection stanImageCollection;
        /// <summary>
        /// A ToolTipController supplies tooltips to the controls that are assigned to it, so a
        /// single instance can serve several controls.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// This is the second wizard. Its WizardPage fields typyPlatnosciUWizardPage,
        /// wydatkiUWizardPage, przychodyUWizardPage, histPrzelUWizardPage and
        /// wierzytelnosciUWizardPage mirror typyPlatnosciWizardPage, wydatkiWizardPage,
        /// przychodyWizardPage, histPrzelWizardPage and wierzytelnosciWizardPage, which have no U.
        /// The pages daneUWizardPage and ustawieniaKolumnWizardPage have no counterpart in the
        /// other set.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl uniwersalnyWizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage2;
        private DevExpress.XtraWizard.WizardPage daneUWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage koniecUWizardPage;
        /// <summary>
        /// The control declares two SpreadsheetControl instances, spreadsheetControl and
        /// spreadsheetControlPodglad. The two flags at the top of the class mirror this pairing by
        /// name, one plain and one with the Podglad suffix.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        private DevExpress.XtraEditors.SimpleButton opcjeImportuCSVSimpleButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton pomocSimpleButton;
        private DevExpress.XtraEditors.SimpleButton dopasujRozmiarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExcel;
        private DevExpress.XtraWizard.WizardPage typyPlatnosciUWizardPage;
        private DevExpress.XtraWizard.WizardPage wydatkiUWizardPage;
        private DevExpress.XtraWizard.WizardPage ustawieniaKolumnWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Each LookUpEdit shows a dropdown built from its DataSource and stores the ValueMember of
        /// the chosen row in EditValue. This group of fields covers Kategoria, Kwota, UOszczednosc,
        /// UOsoba, OpisTransakcji, Data, Komentarz, Saldo, Znaczniki, NazwaKonta, NumerTransakcji
        /// and FormatDaty.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKwota;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControlPodglad;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// The CheckEdit fields checkEditImportujKomentarz, checkEditImportujSaldo,
        /// checkEditImportujZnaczniki, checkEditImportujNazweKonta and
        /// checkEditImportujNumerTransakcji share their suffixes with the lookup editors
        /// lookUpEditKomentarz, lookUpEditSaldo, lookUpEditZnaczniki, lookUpEditNazwaKonta and
        /// lookUpEditNumerTransakcji.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditImportujKomentarz;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujSaldo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUOszczednosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOpisTransakcji;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditData;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKomentarz;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSaldo;
        /// <summary>
        /// This grid's columns and editors are mirrored by gridControlTypOperacji and its TO
        /// columns further down. The mirror is not exact: gridColumnTOnumerRachunkuNadawcy and
        /// gridColumnTOnumerRachunkuOdbiorcy exist only in the set without U. A change to one set
        /// may need the same change in the other.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlUTypOperacji;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUTypOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOimportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOopisTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOdata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOkomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOsaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOtypOperacji;
        /// <summary>
        /// Repository items are shared editor templates, not controls. A column uses one through
        /// its ColumnEdit, and the grid creates the actual editor only while a cell is being
        /// edited, so settings on the repository item apply to every cell of that column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUTOimportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUTypOperacji;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// A Pomin check box is declared for each U section: expenses, income, transfers between
        /// savings and receivables. The set without U has one for each of the same four sections.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditUPominImportWydatkow;
        /// <summary>
        /// This expenses grid in the U set has columns that its mirror wydatkiGridView lacks,
        /// namely gridColumnUWydZnaczniki and gridColumnUWydNumerTransakcji. The income grids
        /// differ in the same way through gridColumnUPrzychZnaczniki and
        /// gridColumnUPrzychNumerTransakcji.
        /// </summary>
        private DevExpress.XtraGrid.GridControl wydatkiUGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiUGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUWydatekImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydNaCo;
        /// <summary>
        /// A RepositoryItemTreeListLookUpEdit shows a TreeList in its dropdown, so hierarchical
        /// data can be picked inside a grid cell. The control declares four such repository items
        /// and four TreeList fields: treeListWydatekDrzewoKategoriiWydatkow,
        /// treeListPrzychodDrzewoKategoriiPrzychodow, treeList2 and treeList1.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList treeListWydatekDrzewoKategoriiWydatkow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUWydatekNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydCzymZaplacono;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWydatekOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWydatekOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydKoment;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydDlugSplacany;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWydatekSplacanyDlug;
        /// <summary>
        /// In spite of the TextEdit in its name, this field is typed RepositoryItemButtonEdit, and
        /// so is przychodyPustyRepositoryItemTextEdit. Both can therefore raise button-click events
        /// like any other ButtonEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydSaldo;
        private DevExpress.XtraWizard.WizardPage przychodyUWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.CheckEdit checkEditUPominImportPrzychodow;
        /// <summary>
        /// This is the income grid of the U set. Like the expenses grid, it pairs a Koment column,
        /// a Saldo column and lookup editors for savings, people, places and standing orders with a
        /// RepositoryItemTreeListLookUpEdit for the category tree.
        /// </summary>
        private DevExpress.XtraGrid.GridControl przychodyUGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyUGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUPrzychodImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychTytulPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList treeListPrzychodDrzewoKategoriiPrzychodow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUPrzychodNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychWplaconoNa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUPrzychodOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUPrzychodOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychOpis;
        private DevExpress.XtraWizard.WizardPage histPrzelUWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevExpress.XtraEditors.CheckEdit checkEditUPominImportPrzelewowMiedzyOszczednosciami;
        /// <summary>
        /// The transfer grid carries two savings lookups, one for the Z column and one for the Na
        /// column. Both can be bound to the same list of savings, so keeping the two values
        /// different is left to whatever validates the rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl historiaPrzelewowOszczednosciUGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaPrzelewowOszczednosciUGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujHistPrzelewowUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUHisPrzelewuImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn oszczZhistPrzelewowUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUHistPrzelOszczednoscZ;
        private DevExpress.XtraGrid.Columns.GridColumn oszczNaHistPrzelewowUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUHistPrzelOszczednoscNa;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaHistPrzelewowUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPrzelewuHistPrzelewowUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn osobaHistPrzelewowUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUHistPrzelOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzHistPrzelewowUGridColumn;
        private System.Windows.Forms.PictureBox pictureBox13;
        /// <summary>
        /// This is a single CheckEdit with no mirror in the other set, unlike most check boxes in
        /// this control.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditPlikNiePosiadaNaglowka;
        /// <summary>
        /// The WizardPage fields in this run, typyPlatnosciWizardPage to histPrzelWizardPage, start
        /// the field set without U. It repeats the operation type, expense, income and transfer
        /// grids of the U set, under the same names minus the U.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage typyPlatnosciWizardPage;
        private DevExpress.XtraWizard.WizardPage wydatkiWizardPage;
        private DevExpress.XtraWizard.WizardPage przychodyWizardPage;
        private DevExpress.XtraGrid.GridControl gridControlTypOperacji;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTypOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOimportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditTOimportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOopisTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOdata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOkomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOsaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOtypOperacji;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTypOperacji;
        private DevExpress.XtraWizard.WizardPage histPrzelWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportWydatkow;
        private DevExpress.XtraGrid.GridControl wydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWydatekImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd;
        /// <summary>
        /// treeList2 and treeList1 are the TreeList instances of the set without U. They are named
        /// only by number, so their role can only be read from the repository item that uses each
        /// one as its dropdown.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWydatekNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydDlugSplacany;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekSplacanyDlug;
        /// <summary>
        /// repositoryItemButtonEdit1 to repositoryItemButtonEdit4 stand where the U set has named
        /// attachment and empty ButtonEdit items. Their names give no hint of which column each one
        /// serves.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPrzychodow;
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPrzychodImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrzychodNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPrzelewowMiedzyOszczednosciami;
        private DevExpress.XtraGrid.GridControl historiaPrzelewowOszczednosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaPrzelewowOszczednosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditHisPrzelewuImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn oszczZhistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOszczednoscZ;
        private DevExpress.XtraGrid.Columns.GridColumn oszczNaHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOszczednoscNa;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn osobaHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzHistPrzelewowGridColumn;
        /// <summary>
        /// The bank list grid has exactly three columns: gridColumnLogo, gridColumnNazwa and
        /// gridColumnKraj.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlBanki;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBanki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKraj;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// RepositoryItemMRUEdit is a text editor that keeps a dropdown of values entered earlier,
        /// so a comment typed once can be picked again in later rows. Six of them are declared,
        /// three with a Bank suffix matching three without, plus one for each receivables grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomWyd;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomPrzelewy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomWydBank;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomPrzychBank;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKomPrzelewBank;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujZnaczniki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditZnaczniki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydZnaczniki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychZnaczniki;
        /// <summary>
        /// These columns add Saldo to the transfer grids and NazwaKonta to the operation-type
        /// grids. Both sets have them, unlike the Znaczniki and NumerTransakcji columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn saldoHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn saldoHistPrzelewowUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOnazwaKonta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUTOnazwaKonta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsceWydatku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydMiejsceWydatku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychMiejscePrzychodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejscePrzychodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWydatekMiejsceWydatku;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekMiejsceWydatku;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUPrzychodMiejscePrzychodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodMiejscePrzychodu;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujNazweKonta;
        private DevExpress.XtraEditors.CheckEdit checkEditImportujNumerTransakcji;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditNazwaKonta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditNumerTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydNumerTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychNumerTransakcji;
        /// <summary>
        /// The receivables grids follow the same pattern as the expense and income grids: a check
        /// column, a savings lookup, text, amount, date, person, an MRU comment and Saldo. The
        /// KomuPozyczono column uses a RepositoryItemTextEdit rather than a lookup, so free text is
        /// allowed there.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wierzytelnosciUWizardPage;
        private DevExpress.XtraWizard.WizardPage wierzytelnosciWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.CheckEdit checkEditUPominImportWierzytelnosci;
        private DevExpress.XtraGrid.GridControl wierzytelnosciUGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wierzytelnosciUGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujWierzytelnoscUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUWierzytelnoscImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscWierzytelnoscUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWierzytelnoscOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn komuPozyczonoWierzytelnoscUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaPozyczkiWierzytelnoscUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPozyczeniaWierzytelnoscUGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ktoWierzytelnoscUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWierzytelnoscOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzWierzytelnoscUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditWierzytelnoscKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn saldoWierzytelnoscUGridColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportWierzytelnosci;
        private DevExpress.XtraGrid.GridControl wierzytelnosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wierzytelnosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWierzytelnoscImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWierzytelnoscOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn komuPozyczonoWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditWierzytelnoscKomuPozyczono;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaPozyczkiWierzytelnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPozyczeniaWierzytelnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ktoWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWierzytelnoscOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditWierzytelnoscKomentarzBank;
        private DevExpress.XtraGrid.Columns.GridColumn saldoWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUWierzytelnoscKomuPozyczono;
        /// <summary>
        /// A PopupMenu gets its items from a BarManager, and a BarManager needs four
        /// BarDockControls (top, bottom, left and right) as docking areas. That is why these four
        /// are declared here even though no toolbar is named.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuSpreadObszarZDanymi;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObszarZaznaczWszystko;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUWydZlecenieStale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUWydatekZlecenieStale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUPrzychZlecenieStale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUPrzychodZlecenieStale;
        private DevExpress.XtraGrid.Columns.GridColumn zlecenieStaleHistPrzelewowUGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUHistPrzelZlecenieStale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydZlecenieStale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekZlecenieStale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZlecenieStale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodZlecenieStale;
        private DevExpress.XtraGrid.Columns.GridColumn zlecenieStaleHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelZlecenieStale;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// An XtraScrollableControl adds scroll bars when its content is larger than its client
        /// area.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFormatDaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOnumerRachunkuNadawcy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTOnumerRachunkuOdbiorcy;

        #endregion

        /// <summary>
        /// The value is fixed, so any caller holding this control through the base type sees
        /// HistoriaRachunkuBankowego whatever the state of import or the UI. It can also be read
        /// before the constructor has finished building the controls.
        /// </summary>
        public override ImporterDanych RodzjaImportera => ImporterDanych.HistoriaRachunkuBankowego;

        #region <Konstruktor i wczytywanie>

        /// <summary>
        /// The constructor takes no arguments and does no work of its own beyond building the
        /// controls. Choosing an importer and loading data are left to later calls.
        /// </summary>
        public ImportHistoriaRachunkuBankowego()
        {
            // Assigns every control field declared above. Until this call returns, each of them is
            // null.
            InitializeComponent();
        }

        #endregion
    }

    #endregion
}
