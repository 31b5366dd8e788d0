/*
 * Builds the expense and income import wizard: InitializeComponent suspends layout on the
 * controls, runs the six part methods in order, then ends initialization and resumes layout.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportPlik
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sciezkaDoPlikuZDanymiButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonExcel = new DevExpress.XtraEditors.SimpleButton();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.daneWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.opcjeImportuCSVSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.dopasujRozmiarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditPlikNiePosiadaNaglowka = new DevExpress.XtraEditors.CheckEdit();
            this.pomocSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.typyOperacjiWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.gridControlTypOperacji = new DevExpress.XtraGrid.GridControl();
            this.gridViewTypOperacji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupImportowaneDane = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditWPlikuSaDaneMieszane = new DevExpress.XtraEditors.CheckEdit();
            this.repositoryItemGridLookUpEditTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ustawieniaKolumnWydatkiWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.wizardPageWydatkiDoImportu = new DevExpress.XtraWizard.WizardPage();
            this.ustawieniaKolumnPrzychodyWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKategoriaWydatku = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKwotaWydatku = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditDataWydatku = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditImportujKomentarzWydatki = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKomentarzWydatek = new DevExpress.XtraEditors.LookUpEdit();
            this.spreadsheetControlPodgladWydatkow = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCzymZaplaconoWydatek = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditOsobaWydatek = new DevExpress.XtraEditors.LookUpEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKategoriaPrzychodu = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKwotaPrzychodu = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditDataPrzychodu = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditImportujKomentarzPrzychody = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKomentarzPrzychod = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditCzymZaplaconoPrzychod = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditOsobaPrzychod = new DevExpress.XtraEditors.LookUpEdit();
            this.spreadsheetControlPodgladPrzychodow = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditWydatekImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnWydOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeListWydatekDrzewoKategoriiWydatkow = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnUWydatekNazwaKategoriiWydatkow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMRUEditKomWyd = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.wydatkiPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.wizardPagePrzychodyDoImportu = new DevExpress.XtraWizard.WizardPage();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditPrzychodImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPrzychOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeListPrzychodDrzewoKategoriiPrzychodow = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMRUEditKomPrzych = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przychodyPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditAktualizujOszczednosciWyd = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditAktualizujOszczednosciPrzych = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenuSpreadObszarZDanymi = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemObszarZaznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditFormatDatyWydatku = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditFormatDatyPrzychodu = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditImportujMiejsceWydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT1Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT2Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT3Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT4Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT5Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT6Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT7Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT8Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditMiejsceWydatek = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT1Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT2Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT3Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT4Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT5Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT6Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT7Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT8Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditImportujL1Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL2Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL3Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL4Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL5Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL6Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL7Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL8Wydatki = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditL1Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL2Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL3Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL4Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL5Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL6Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL7Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL8Wydatki = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditImportujMiejscePrzychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT1Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT2Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT3Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT4Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT5Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT6Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT7Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujT8Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL1Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL2Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL3Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL4Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL5Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL6Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL7Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujL8Przychody = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditMiejscePrzychod = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT1Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT2Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT3Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT4Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT5Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT6Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT7Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditT8Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL1Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL2Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL3Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL4Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL5Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL6Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL7Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditL8Przychody = new DevExpress.XtraEditors.LookUpEdit();
            this.gridColumnWydMiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekMiejsce = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychMiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodMiejsce = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditWydKolTekst = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditPrzychKolTekst = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuZDanymiButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            this.daneWizardPage.SuspendLayout();
            this.completionWizardPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlikNiePosiadaNaglowka.Properties)).BeginInit();
            this.typyOperacjiWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportowaneDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWPlikuSaDaneMieszane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditTypOperacji)).BeginInit();
            this.ustawieniaKolumnWydatkiWizardPage.SuspendLayout();
            this.wizardPageWydatkiDoImportu.SuspendLayout();
            this.ustawieniaKolumnPrzychodyWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoriaWydatku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwotaWydatku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataWydatku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarzWydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarzWydatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzymZaplaconoWydatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsobaWydatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoriaPrzychodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwotaPrzychodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataPrzychodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarzPrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarzPrzychod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzymZaplaconoPrzychod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsobaPrzychod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWydatekImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatekDrzewoKategoriiWydatkow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).BeginInit();
            this.wizardPagePrzychodyDoImportu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrzychodImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychodDrzewoKategoriiPrzychodow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).BeginInit();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciWyd.Properties)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciPrzych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSpreadObszarZDanymi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDatyWydatku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDatyPrzychodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujMiejsceWydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT1Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT2Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT3Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT4Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT5Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT6Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT7Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT8Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsceWydatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT1Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT2Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT3Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT4Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT5Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT6Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT7Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT8Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL1Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL2Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL3Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL4Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL5Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL6Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL7Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL8Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL1Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL2Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL3Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL4Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL5Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL6Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL7Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL8Wydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujMiejscePrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT1Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT2Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT3Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT4Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT5Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT6Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT7Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT8Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL1Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL2Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL3Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL4Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL5Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL6Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL7Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL8Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejscePrzychod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT1Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT2Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT3Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT4Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT5Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT6Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT7Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT8Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL1Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL2Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL3Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL4Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL5Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL6Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL7Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL8Przychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekMiejsce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodMiejsce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWydKolTekst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrzychKolTekst)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            // 
            // ImportPlik
            // 
            this.Controls.Add(this.wizardControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ImportPlik";
            this.Size = new System.Drawing.Size(821, 532);
            this.Load += new System.EventHandler(this.ImportPlik_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuZDanymiButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            this.daneWizardPage.ResumeLayout(false);
            this.completionWizardPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlikNiePosiadaNaglowka.Properties)).EndInit();
            this.typyOperacjiWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportowaneDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWPlikuSaDaneMieszane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditTypOperacji)).EndInit();
            this.ustawieniaKolumnWydatkiWizardPage.ResumeLayout(false);
            this.wizardPageWydatkiDoImportu.ResumeLayout(false);
            this.ustawieniaKolumnPrzychodyWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoriaWydatku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwotaWydatku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataWydatku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarzWydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarzWydatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzymZaplaconoWydatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsobaWydatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoriaPrzychodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwotaPrzychodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDataPrzychodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarzPrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarzPrzychod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzymZaplaconoPrzychod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsobaPrzychod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWydatekImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatekDrzewoKategoriiWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            this.wizardPagePrzychodyDoImportu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrzychodImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychodDrzewoKategoriiPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciWyd.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciPrzych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSpreadObszarZDanymi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDatyWydatku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDatyPrzychodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujMiejsceWydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT1Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT2Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT3Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT4Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT5Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT6Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT7Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT8Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsceWydatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT1Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT2Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT3Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT4Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT5Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT6Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT7Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT8Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL1Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL2Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL3Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL4Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL5Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL6Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL7Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL8Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL1Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL2Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL3Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL4Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL5Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL6Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL7Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL8Wydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujMiejscePrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT1Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT2Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT3Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT4Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT5Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT6Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT7Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujT8Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL1Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL2Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL3Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL4Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL5Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL6Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL7Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujL8Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejscePrzychod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT1Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT2Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT3Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT4Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT5Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT6Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT7Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditT8Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL1Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL2Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL3Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL4Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL5Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL6Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL7Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditL8Przychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekMiejsce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodMiejsce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWydKolTekst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrzychKolTekst)).EndInit();
            this.ResumeLayout(false);
        }

        private void InitializeComponentPart1()
        {
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.daneWizardPage);
            this.wizardControl.Controls.Add(this.typyOperacjiWizardPage);
            this.wizardControl.Controls.Add(this.ustawieniaKolumnWydatkiWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageWydatkiDoImportu);
            this.wizardControl.Controls.Add(this.ustawieniaKolumnPrzychodyWizardPage);
            this.wizardControl.Controls.Add(this.wizardPagePrzychodyDoImportu);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.AllowHtmlText = true;
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_PrevClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.tableLayoutPanel1);
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sciezkaDoPlikuZDanymiButtonEdit, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonExcel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radioGroupImportowaneDane, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEditWPlikuSaDaneMieszane, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Name = "labelControl1";
            // 
            // radioGroupImportowaneDane
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radioGroupImportowaneDane, 2);
            this.radioGroupImportowaneDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupImportowaneDane.Name = "radioGroupImportowaneDane";
            this.radioGroupImportowaneDane.EditValueChanged += new System.EventHandler(this.radioGroupImportowaneDane_EditValueChanged);
            // 
            // checkEditWPlikuSaDaneMieszane
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditWPlikuSaDaneMieszane, 2);
            this.checkEditWPlikuSaDaneMieszane.Name = "checkEditWPlikuSaDaneMieszane";
            this.checkEditWPlikuSaDaneMieszane.CheckedChanged += new System.EventHandler(this.checkEditWPlikuSaDaneMieszane_CheckedChanged);
            // 
            // sciezkaDoPlikuZDanymiButtonEdit
            // 
            this.sciezkaDoPlikuZDanymiButtonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sciezkaDoPlikuZDanymiButtonEdit.Name = "sciezkaDoPlikuZDanymiButtonEdit";
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons.Clear();
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.sciezkaDoPlikuZDanymiButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sciezkaDoPlikuZDanymiButtonEdit_ButtonClick);
            this.sciezkaDoPlikuZDanymiButtonEdit.EditValueChanged += new System.EventHandler(this.sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged);
            // 
            // simpleButtonExcel
            // 
            this.simpleButtonExcel.Enabled = false;
            this.simpleButtonExcel.Name = "simpleButtonExcel";
            this.simpleButtonExcel.Text = "Excel";
            this.simpleButtonExcel.Click += new System.EventHandler(this.simpleButtonExcel_Click);
            // 
            // daneWizardPage
            // 
            this.daneWizardPage.Controls.Add(this.tableLayoutPanel2);
            this.daneWizardPage.Name = "daneWizardPage";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.opcjeImportuCSVSimpleButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dopasujRozmiarSimpleButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkEditPlikNiePosiadaNaglowka, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.pomocSimpleButton, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.spreadsheetControl, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // spreadsheetControl
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.spreadsheetControl, 5);
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl.Name = "spreadsheetControl";
            this.spreadsheetControl.SelectionChanged += new System.EventHandler(this.spreadsheetControl_SelectionChanged);
            this.spreadsheetControl.CellBeginEdit += new DevExpress.XtraSpreadsheet.SpreadsheetCellCancelEventHandler(this.spreadsheetControl_CellBeginEdit);
            this.spreadsheetControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spreadsheetControl_KeyDown);
            this.spreadsheetControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spreadsheetControl_MouseDown);
            // 
            // opcjeImportuCSVSimpleButton
            // 
            this.opcjeImportuCSVSimpleButton.Name = "opcjeImportuCSVSimpleButton";
            this.opcjeImportuCSVSimpleButton.Click += new System.EventHandler(this.opcjeImportuCSVSimpleButton_Click);
            // 
            // dopasujRozmiarSimpleButton
            // 
            this.dopasujRozmiarSimpleButton.Name = "dopasujRozmiarSimpleButton";
            this.dopasujRozmiarSimpleButton.Click += new System.EventHandler(this.dopasujRozmiarSimpleButton_Click);
            // 
            // checkEditPlikNiePosiadaNaglowka
            // 
            this.checkEditPlikNiePosiadaNaglowka.Name = "checkEditPlikNiePosiadaNaglowka";
            // 
            // pomocSimpleButton
            // 
            this.pomocSimpleButton.Name = "pomocSimpleButton";
            this.pomocSimpleButton.Click += new System.EventHandler(this.pomocSimpleButton_Click);
            this.pomocSimpleButton.Leave += new System.EventHandler(this.pomocSimpleButton_Leave);
            // 
            // typyOperacjiWizardPage
            // 
            this.typyOperacjiWizardPage.Controls.Add(this.gridControlTypOperacji);
            this.typyOperacjiWizardPage.Name = "typyOperacjiWizardPage";
            // 
            // gridControlTypOperacji
            // 
            this.gridControlTypOperacji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTypOperacji.MainView = this.gridViewTypOperacji;
            this.gridControlTypOperacji.Name = "gridControlTypOperacji";
            this.gridControlTypOperacji.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditTypOperacji});
            this.gridControlTypOperacji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTypOperacji});
            // 
            // gridViewTypOperacji
            // 
            this.gridViewTypOperacji.GridControl = this.gridControlTypOperacji;
            this.gridViewTypOperacji.Name = "gridViewTypOperacji";
            this.gridViewTypOperacji.OptionsSelection.MultiSelect = true;
            this.gridViewTypOperacji.OptionsView.ColumnAutoWidth = false;
            this.gridViewTypOperacji.OptionsView.ShowGroupPanel = false;
            this.gridViewTypOperacji.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewTypOperacji_RowCellStyle);
            // 
            // repositoryItemGridLookUpEditTypOperacji
            // 
            this.repositoryItemGridLookUpEditTypOperacji.AutoHeight = false;
            this.repositoryItemGridLookUpEditTypOperacji.Name = "repositoryItemGridLookUpEditTypOperacji";
            this.repositoryItemGridLookUpEditTypOperacji.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditTypOperacji_CustomDisplayText);
            this.repositoryItemGridLookUpEditTypOperacji.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.repositoryItemGridLookUpEditTypOperacji_CustomDrawCell);
            // 
            // ustawieniaKolumnWydatkiWizardPage
            // 
            this.ustawieniaKolumnWydatkiWizardPage.Controls.Add(this.splitContainerControl1);
            this.ustawieniaKolumnWydatkiWizardPage.Name = "ustawieniaKolumnWydatkiWizardPage";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.spreadsheetControlPodgladWydatkow);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl12);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.SplitterPosition = 330;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScroll = true;
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel3);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKwotaWydatku, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKategoriaWydatku, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl8, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditDataWydatku, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl19, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditFormatDatyWydatku, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditCzymZaplaconoWydatek, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelControl7, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditOsobaWydatek, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelControl11, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujKomentarzWydatki, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKomentarzWydatek, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujMiejsceWydatki, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditMiejsceWydatek, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT1Wydatki, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT1Wydatki, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT2Wydatki, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT2Wydatki, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT3Wydatki, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT3Wydatki, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT4Wydatki, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT4Wydatki, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT5Wydatki, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT5Wydatki, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT6Wydatki, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT6Wydatki, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT7Wydatki, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT7Wydatki, 1, 15);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujT8Wydatki, 0, 16);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditT8Wydatki, 1, 16);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL1Wydatki, 0, 17);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL1Wydatki, 1, 17);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL2Wydatki, 0, 18);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL2Wydatki, 1, 18);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL3Wydatki, 0, 19);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL3Wydatki, 1, 19);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL4Wydatki, 0, 20);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL4Wydatki, 1, 20);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL5Wydatki, 0, 21);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL5Wydatki, 1, 21);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL6Wydatki, 0, 22);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL6Wydatki, 1, 22);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL7Wydatki, 0, 23);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL7Wydatki, 1, 23);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujL8Wydatki, 0, 24);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditL8Wydatki, 1, 24);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 25;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.AutoSize = true;
            // 
            // labelControl11
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.labelControl11, 2);
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl12.Name = "labelControl12";
            // 
            // spreadsheetControlPodgladWydatkow
            // 
            this.spreadsheetControlPodgladWydatkow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControlPodgladWydatkow.Name = "spreadsheetControlPodgladWydatkow";
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            // 
            // lookUpEditKwotaWydatku
            // 
            this.lookUpEditKwotaWydatku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKwotaWydatku.Name = "lookUpEditKwotaWydatku";
            this.lookUpEditKwotaWydatku.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditKwotaWydatku.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            // 
            // lookUpEditKategoriaWydatku
            // 
            this.lookUpEditKategoriaWydatku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKategoriaWydatku.Name = "lookUpEditKategoriaWydatku";
            this.lookUpEditKategoriaWydatku.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditKategoriaWydatku.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            // 
            // lookUpEditDataWydatku
            // 
            this.lookUpEditDataWydatku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditDataWydatku.Name = "lookUpEditDataWydatku";
            this.lookUpEditDataWydatku.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditDataWydatku.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // labelControl19
            // 
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Format daty";
        }

        private void InitializeComponentPart2()
        {
            // 
            // lookUpEditFormatDatyWydatku
            // 
            this.lookUpEditFormatDatyWydatku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditFormatDatyWydatku.Name = "lookUpEditFormatDatyWydatku";
            this.lookUpEditFormatDatyWydatku.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            // 
            // lookUpEditCzymZaplaconoWydatek
            // 
            this.lookUpEditCzymZaplaconoWydatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditCzymZaplaconoWydatek.Name = "lookUpEditCzymZaplaconoWydatek";
            this.lookUpEditCzymZaplaconoWydatek.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditCzymZaplaconoWydatek.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            this.lookUpEditCzymZaplaconoWydatek.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            // 
            // lookUpEditOsobaWydatek
            // 
            this.lookUpEditOsobaWydatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsobaWydatek.Name = "lookUpEditOsobaWydatek";
            this.lookUpEditOsobaWydatek.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditOsobaWydatek.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            this.lookUpEditOsobaWydatek.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // checkEditImportujKomentarzWydatki
            // 
            this.checkEditImportujKomentarzWydatki.Name = "checkEditImportujKomentarzWydatki";
            this.checkEditImportujKomentarzWydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujKomentarzWydatki_CheckedChanged);
            // 
            // lookUpEditKomentarzWydatek
            // 
            this.lookUpEditKomentarzWydatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKomentarzWydatek.Enabled = false;
            this.lookUpEditKomentarzWydatek.Name = "lookUpEditKomentarzWydatek";
            this.lookUpEditKomentarzWydatek.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditKomentarzWydatek.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujMiejsceWydatki
            // 
            this.checkEditImportujMiejsceWydatki.Name = "checkEditImportujMiejsceWydatki";
            this.checkEditImportujMiejsceWydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujMiejsceWydatki_CheckedChanged);
            // 
            // lookUpEditMiejsceWydatek
            // 
            this.lookUpEditMiejsceWydatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditMiejsceWydatek.Enabled = false;
            this.lookUpEditMiejsceWydatek.Name = "lookUpEditMiejsceWydatek";
            this.lookUpEditMiejsceWydatek.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditMiejsceWydatek.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            this.lookUpEditMiejsceWydatek.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // checkEditImportujT1Wydatki
            // 
            this.checkEditImportujT1Wydatki.Name = "checkEditImportujT1Wydatki";
            this.checkEditImportujT1Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT1Wydatki_CheckedChanged);
            // 
            // lookUpEditT1Wydatki
            // 
            this.lookUpEditT1Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT1Wydatki.Enabled = false;
            this.lookUpEditT1Wydatki.Name = "lookUpEditT1Wydatki";
            this.lookUpEditT1Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT1Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT2Wydatki
            // 
            this.checkEditImportujT2Wydatki.Name = "checkEditImportujT2Wydatki";
            this.checkEditImportujT2Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT2Wydatki_CheckedChanged);
            // 
            // lookUpEditT2Wydatki
            // 
            this.lookUpEditT2Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT2Wydatki.Enabled = false;
            this.lookUpEditT2Wydatki.Name = "lookUpEditT2Wydatki";
            this.lookUpEditT2Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT2Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT3Wydatki
            // 
            this.checkEditImportujT3Wydatki.Name = "checkEditImportujT3Wydatki";
            this.checkEditImportujT3Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT3Wydatki_CheckedChanged);
            // 
            // lookUpEditT3Wydatki
            // 
            this.lookUpEditT3Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT3Wydatki.Enabled = false;
            this.lookUpEditT3Wydatki.Name = "lookUpEditT3Wydatki";
            this.lookUpEditT3Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT3Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT4Wydatki
            // 
            this.checkEditImportujT4Wydatki.Name = "checkEditImportujT4Wydatki";
            this.checkEditImportujT4Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT4Wydatki_CheckedChanged);
            // 
            // lookUpEditT4Wydatki
            // 
            this.lookUpEditT4Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT4Wydatki.Enabled = false;
            this.lookUpEditT4Wydatki.Name = "lookUpEditT4Wydatki";
            this.lookUpEditT4Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT4Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT5Wydatki
            // 
            this.checkEditImportujT5Wydatki.Name = "checkEditImportujT5Wydatki";
            this.checkEditImportujT5Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT5Wydatki_CheckedChanged);
            // 
            // lookUpEditT5Wydatki
            // 
            this.lookUpEditT5Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT5Wydatki.Enabled = false;
            this.lookUpEditT5Wydatki.Name = "lookUpEditT5Wydatki";
            this.lookUpEditT5Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT5Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT6Wydatki
            // 
            this.checkEditImportujT6Wydatki.Name = "checkEditImportujT6Wydatki";
            this.checkEditImportujT6Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT6Wydatki_CheckedChanged);
            // 
            // lookUpEditT6Wydatki
            // 
            this.lookUpEditT6Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT6Wydatki.Enabled = false;
            this.lookUpEditT6Wydatki.Name = "lookUpEditT6Wydatki";
            this.lookUpEditT6Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT6Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT7Wydatki
            // 
            this.checkEditImportujT7Wydatki.Name = "checkEditImportujT7Wydatki";
            this.checkEditImportujT7Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT7Wydatki_CheckedChanged);
            // 
            // lookUpEditT7Wydatki
            // 
            this.lookUpEditT7Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT7Wydatki.Enabled = false;
            this.lookUpEditT7Wydatki.Name = "lookUpEditT7Wydatki";
            this.lookUpEditT7Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT7Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujT8Wydatki
            // 
            this.checkEditImportujT8Wydatki.Name = "checkEditImportujT8Wydatki";
            this.checkEditImportujT8Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujT8Wydatki_CheckedChanged);
            // 
            // lookUpEditT8Wydatki
            // 
            this.lookUpEditT8Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT8Wydatki.Enabled = false;
            this.lookUpEditT8Wydatki.Name = "lookUpEditT8Wydatki";
            this.lookUpEditT8Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditT8Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL1Wydatki
            // 
            this.checkEditImportujL1Wydatki.Name = "checkEditImportujL1Wydatki";
            this.checkEditImportujL1Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL1Wydatki_CheckedChanged);
            // 
            // lookUpEditL1Wydatki
            // 
            this.lookUpEditL1Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL1Wydatki.Enabled = false;
            this.lookUpEditL1Wydatki.Name = "lookUpEditL1Wydatki";
            this.lookUpEditL1Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL1Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL2Wydatki
            // 
            this.checkEditImportujL2Wydatki.Name = "checkEditImportujL2Wydatki";
            this.checkEditImportujL2Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL2Wydatki_CheckedChanged);
            // 
            // lookUpEditL2Wydatki
            // 
            this.lookUpEditL2Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL2Wydatki.Enabled = false;
            this.lookUpEditL2Wydatki.Name = "lookUpEditL2Wydatki";
            this.lookUpEditL2Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL2Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL3Wydatki
            // 
            this.checkEditImportujL3Wydatki.Name = "checkEditImportujL3Wydatki";
            this.checkEditImportujL3Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL3Wydatki_CheckedChanged);
            // 
            // lookUpEditL3Wydatki
            // 
            this.lookUpEditL3Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL3Wydatki.Enabled = false;
            this.lookUpEditL3Wydatki.Name = "lookUpEditL3Wydatki";
            this.lookUpEditL3Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL3Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL4Wydatki
            // 
            this.checkEditImportujL4Wydatki.Name = "checkEditImportujL4Wydatki";
            this.checkEditImportujL4Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL4Wydatki_CheckedChanged);
            // 
            // lookUpEditL4Wydatki
            // 
            this.lookUpEditL4Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL4Wydatki.Enabled = false;
            this.lookUpEditL4Wydatki.Name = "lookUpEditL4Wydatki";
            this.lookUpEditL4Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL4Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL5Wydatki
            // 
            this.checkEditImportujL5Wydatki.Name = "checkEditImportujL5Wydatki";
            this.checkEditImportujL5Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL5Wydatki_CheckedChanged);
            // 
            // lookUpEditL5Wydatki
            // 
            this.lookUpEditL5Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL5Wydatki.Enabled = false;
            this.lookUpEditL5Wydatki.Name = "lookUpEditL5Wydatki";
            this.lookUpEditL5Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL5Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL6Wydatki
            // 
            this.checkEditImportujL6Wydatki.Name = "checkEditImportujL6Wydatki";
            this.checkEditImportujL6Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL6Wydatki_CheckedChanged);
            // 
            // lookUpEditL6Wydatki
            // 
            this.lookUpEditL6Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL6Wydatki.Enabled = false;
            this.lookUpEditL6Wydatki.Name = "lookUpEditL6Wydatki";
            this.lookUpEditL6Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL6Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL7Wydatki
            // 
            this.checkEditImportujL7Wydatki.Name = "checkEditImportujL7Wydatki";
            this.checkEditImportujL7Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL7Wydatki_CheckedChanged);
            // 
            // lookUpEditL7Wydatki
            // 
            this.lookUpEditL7Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL7Wydatki.Enabled = false;
            this.lookUpEditL7Wydatki.Name = "lookUpEditL7Wydatki";
            this.lookUpEditL7Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL7Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // checkEditImportujL8Wydatki
            // 
            this.checkEditImportujL8Wydatki.Name = "checkEditImportujL8Wydatki";
            this.checkEditImportujL8Wydatki.CheckedChanged += new System.EventHandler(this.checkEditImportujL8Wydatki_CheckedChanged);
            // 
            // lookUpEditL8Wydatki
            // 
            this.lookUpEditL8Wydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL8Wydatki.Enabled = false;
            this.lookUpEditL8Wydatki.Name = "lookUpEditL8Wydatki";
            this.lookUpEditL8Wydatki.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaWydatku_EditValueChanged);
            this.lookUpEditL8Wydatki.Enter += new System.EventHandler(this.lookUpEditKwotaWydatku_Enter);
            // 
            // ustawieniaKolumnPrzychodyWizardPage
            // 
            this.ustawieniaKolumnPrzychodyWizardPage.Controls.Add(this.splitContainerControl2);
            this.ustawieniaKolumnPrzychodyWizardPage.Name = "ustawieniaKolumnPrzychodyWizardPage";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraScrollableControl2);
            this.splitContainerControl2.Panel2.Controls.Add(this.spreadsheetControlPodgladPrzychodow);
            this.splitContainerControl2.Panel2.Controls.Add(this.labelControl16);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.SplitterPosition = 330;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.AutoScroll = true;
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
        }

        private void InitializeComponentPart3()
        {
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditKwotaPrzychodu, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditKategoriaPrzychodu, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl14, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditDataPrzychodu, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelControl20, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditFormatDatyPrzychodu, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelControl10, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditCzymZaplaconoPrzychod, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.labelControl13, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditOsobaPrzychod, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.labelControl15, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujKomentarzPrzychody, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditKomentarzPrzychod, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujMiejscePrzychody, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditMiejscePrzychod, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT1Przychody, 0, 9);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT1Przychody, 1, 9);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT2Przychody, 0, 10);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT2Przychody, 1, 10);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT3Przychody, 0, 11);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT3Przychody, 1, 11);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT4Przychody, 0, 12);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT4Przychody, 1, 12);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT5Przychody, 0, 13);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT5Przychody, 1, 13);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT6Przychody, 0, 14);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT6Przychody, 1, 14);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT7Przychody, 0, 15);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT7Przychody, 1, 15);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujT8Przychody, 0, 16);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditT8Przychody, 1, 16);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL1Przychody, 0, 17);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL1Przychody, 1, 17);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL2Przychody, 0, 18);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL2Przychody, 1, 18);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL3Przychody, 0, 19);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL3Przychody, 1, 19);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL4Przychody, 0, 20);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL4Przychody, 1, 20);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL5Przychody, 0, 21);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL5Przychody, 1, 21);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL6Przychody, 0, 22);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL6Przychody, 1, 22);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL7Przychody, 0, 23);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL7Przychody, 1, 23);
            this.tableLayoutPanel4.Controls.Add(this.checkEditImportujL8Przychody, 0, 24);
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditL8Przychody, 1, 24);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 25;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.AutoSize = true;
            // 
            // labelControl15
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.labelControl15, 2);
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl16.Name = "labelControl16";
            // 
            // spreadsheetControlPodgladPrzychodow
            // 
            this.spreadsheetControlPodgladPrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControlPodgladPrzychodow.Name = "spreadsheetControlPodgladPrzychodow";
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            // 
            // lookUpEditKwotaPrzychodu
            // 
            this.lookUpEditKwotaPrzychodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKwotaPrzychodu.Name = "lookUpEditKwotaPrzychodu";
            this.lookUpEditKwotaPrzychodu.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditKwotaPrzychodu.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            // 
            // lookUpEditKategoriaPrzychodu
            // 
            this.lookUpEditKategoriaPrzychodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKategoriaPrzychodu.Name = "lookUpEditKategoriaPrzychodu";
            this.lookUpEditKategoriaPrzychodu.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditKategoriaPrzychodu.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            // 
            // lookUpEditDataPrzychodu
            // 
            this.lookUpEditDataPrzychodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditDataPrzychodu.Name = "lookUpEditDataPrzychodu";
            this.lookUpEditDataPrzychodu.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditDataPrzychodu.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // labelControl20
            // 
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Format daty";
            // 
            // lookUpEditFormatDatyPrzychodu
            // 
            this.lookUpEditFormatDatyPrzychodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditFormatDatyPrzychodu.Name = "lookUpEditFormatDatyPrzychodu";
            this.lookUpEditFormatDatyPrzychodu.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            // 
            // lookUpEditCzymZaplaconoPrzychod
            // 
            this.lookUpEditCzymZaplaconoPrzychod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditCzymZaplaconoPrzychod.Name = "lookUpEditCzymZaplaconoPrzychod";
            this.lookUpEditCzymZaplaconoPrzychod.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditCzymZaplaconoPrzychod.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            this.lookUpEditCzymZaplaconoPrzychod.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            // 
            // lookUpEditOsobaPrzychod
            // 
            this.lookUpEditOsobaPrzychod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsobaPrzychod.Name = "lookUpEditOsobaPrzychod";
            this.lookUpEditOsobaPrzychod.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditOsobaPrzychod.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            this.lookUpEditOsobaPrzychod.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // checkEditImportujKomentarzPrzychody
            // 
            this.checkEditImportujKomentarzPrzychody.Name = "checkEditImportujKomentarzPrzychody";
            this.checkEditImportujKomentarzPrzychody.CheckedChanged += new System.EventHandler(this.checkEditImportujKomentarzPrzychody_CheckedChanged);
            // 
            // lookUpEditKomentarzPrzychod
            // 
            this.lookUpEditKomentarzPrzychod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKomentarzPrzychod.Enabled = false;
            this.lookUpEditKomentarzPrzychod.Name = "lookUpEditKomentarzPrzychod";
            this.lookUpEditKomentarzPrzychod.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditKomentarzPrzychod.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujMiejscePrzychody
            // 
            this.checkEditImportujMiejscePrzychody.Name = "checkEditImportujMiejscePrzychody";
            this.checkEditImportujMiejscePrzychody.CheckedChanged += new System.EventHandler(this.checkEditImportujMiejscePrzychody_CheckedChanged);
            // 
            // lookUpEditMiejscePrzychod
            // 
            this.lookUpEditMiejscePrzychod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditMiejscePrzychod.Enabled = false;
            this.lookUpEditMiejscePrzychod.Name = "lookUpEditMiejscePrzychod";
            this.lookUpEditMiejscePrzychod.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditMiejscePrzychod.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            this.lookUpEditMiejscePrzychod.Properties.CustomDrawCell += new DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler(this.lookUpEditZSeparatorem_CustomDrawCell);
            // 
            // checkEditImportujT1Przychody
            // 
            this.checkEditImportujT1Przychody.Name = "checkEditImportujT1Przychody";
            this.checkEditImportujT1Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT1Przychody_CheckedChanged);
            // 
            // lookUpEditT1Przychody
            // 
            this.lookUpEditT1Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT1Przychody.Enabled = false;
            this.lookUpEditT1Przychody.Name = "lookUpEditT1Przychody";
            this.lookUpEditT1Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT1Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT2Przychody
            // 
            this.checkEditImportujT2Przychody.Name = "checkEditImportujT2Przychody";
            this.checkEditImportujT2Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT2Przychody_CheckedChanged);
            // 
            // lookUpEditT2Przychody
            // 
            this.lookUpEditT2Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT2Przychody.Enabled = false;
            this.lookUpEditT2Przychody.Name = "lookUpEditT2Przychody";
            this.lookUpEditT2Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT2Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT3Przychody
            // 
            this.checkEditImportujT3Przychody.Name = "checkEditImportujT3Przychody";
            this.checkEditImportujT3Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT3Przychody_CheckedChanged);
            // 
            // lookUpEditT3Przychody
            // 
            this.lookUpEditT3Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT3Przychody.Enabled = false;
            this.lookUpEditT3Przychody.Name = "lookUpEditT3Przychody";
            this.lookUpEditT3Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT3Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT4Przychody
            // 
            this.checkEditImportujT4Przychody.Name = "checkEditImportujT4Przychody";
            this.checkEditImportujT4Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT4Przychody_CheckedChanged);
            // 
            // lookUpEditT4Przychody
            // 
            this.lookUpEditT4Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT4Przychody.Enabled = false;
            this.lookUpEditT4Przychody.Name = "lookUpEditT4Przychody";
            this.lookUpEditT4Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT4Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT5Przychody
            // 
            this.checkEditImportujT5Przychody.Name = "checkEditImportujT5Przychody";
            this.checkEditImportujT5Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT5Przychody_CheckedChanged);
            // 
            // lookUpEditT5Przychody
            // 
            this.lookUpEditT5Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT5Przychody.Enabled = false;
            this.lookUpEditT5Przychody.Name = "lookUpEditT5Przychody";
            this.lookUpEditT5Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT5Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT6Przychody
            // 
            this.checkEditImportujT6Przychody.Name = "checkEditImportujT6Przychody";
            this.checkEditImportujT6Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT6Przychody_CheckedChanged);
            // 
            // lookUpEditT6Przychody
            // 
            this.lookUpEditT6Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT6Przychody.Enabled = false;
            this.lookUpEditT6Przychody.Name = "lookUpEditT6Przychody";
            this.lookUpEditT6Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT6Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT7Przychody
            // 
            this.checkEditImportujT7Przychody.Name = "checkEditImportujT7Przychody";
            this.checkEditImportujT7Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT7Przychody_CheckedChanged);
            // 
            // lookUpEditT7Przychody
            // 
            this.lookUpEditT7Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT7Przychody.Enabled = false;
            this.lookUpEditT7Przychody.Name = "lookUpEditT7Przychody";
            this.lookUpEditT7Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT7Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujT8Przychody
            // 
            this.checkEditImportujT8Przychody.Name = "checkEditImportujT8Przychody";
            this.checkEditImportujT8Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujT8Przychody_CheckedChanged);
            // 
            // lookUpEditT8Przychody
            // 
            this.lookUpEditT8Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditT8Przychody.Enabled = false;
            this.lookUpEditT8Przychody.Name = "lookUpEditT8Przychody";
            this.lookUpEditT8Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditT8Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL1Przychody
            // 
            this.checkEditImportujL1Przychody.Name = "checkEditImportujL1Przychody";
            this.checkEditImportujL1Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL1Przychody_CheckedChanged);
            // 
            // lookUpEditL1Przychody
            // 
            this.lookUpEditL1Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL1Przychody.Enabled = false;
            this.lookUpEditL1Przychody.Name = "lookUpEditL1Przychody";
            this.lookUpEditL1Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL1Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL2Przychody
            // 
            this.checkEditImportujL2Przychody.Name = "checkEditImportujL2Przychody";
            this.checkEditImportujL2Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL2Przychody_CheckedChanged);
            // 
            // lookUpEditL2Przychody
            // 
            this.lookUpEditL2Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL2Przychody.Enabled = false;
            this.lookUpEditL2Przychody.Name = "lookUpEditL2Przychody";
            this.lookUpEditL2Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL2Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL3Przychody
            // 
            this.checkEditImportujL3Przychody.Name = "checkEditImportujL3Przychody";
            this.checkEditImportujL3Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL3Przychody_CheckedChanged);
        }

        /// <summary>
        /// Grid columns bind to row properties through FieldName, so renaming a property breaks its
        /// column.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // lookUpEditL3Przychody
            // 
            this.lookUpEditL3Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL3Przychody.Enabled = false;
            this.lookUpEditL3Przychody.Name = "lookUpEditL3Przychody";
            this.lookUpEditL3Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL3Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL4Przychody
            // 
            this.checkEditImportujL4Przychody.Name = "checkEditImportujL4Przychody";
            this.checkEditImportujL4Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL4Przychody_CheckedChanged);
            // 
            // lookUpEditL4Przychody
            // 
            this.lookUpEditL4Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL4Przychody.Enabled = false;
            this.lookUpEditL4Przychody.Name = "lookUpEditL4Przychody";
            this.lookUpEditL4Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL4Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL5Przychody
            // 
            this.checkEditImportujL5Przychody.Name = "checkEditImportujL5Przychody";
            this.checkEditImportujL5Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL5Przychody_CheckedChanged);
            // 
            // lookUpEditL5Przychody
            // 
            this.lookUpEditL5Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL5Przychody.Enabled = false;
            this.lookUpEditL5Przychody.Name = "lookUpEditL5Przychody";
            this.lookUpEditL5Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL5Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL6Przychody
            // 
            this.checkEditImportujL6Przychody.Name = "checkEditImportujL6Przychody";
            this.checkEditImportujL6Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL6Przychody_CheckedChanged);
            // 
            // lookUpEditL6Przychody
            // 
            this.lookUpEditL6Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL6Przychody.Enabled = false;
            this.lookUpEditL6Przychody.Name = "lookUpEditL6Przychody";
            this.lookUpEditL6Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL6Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL7Przychody
            // 
            this.checkEditImportujL7Przychody.Name = "checkEditImportujL7Przychody";
            this.checkEditImportujL7Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL7Przychody_CheckedChanged);
            // 
            // lookUpEditL7Przychody
            // 
            this.lookUpEditL7Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL7Przychody.Enabled = false;
            this.lookUpEditL7Przychody.Name = "lookUpEditL7Przychody";
            this.lookUpEditL7Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL7Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // checkEditImportujL8Przychody
            // 
            this.checkEditImportujL8Przychody.Name = "checkEditImportujL8Przychody";
            this.checkEditImportujL8Przychody.CheckedChanged += new System.EventHandler(this.checkEditImportujL8Przychody_CheckedChanged);
            // 
            // lookUpEditL8Przychody
            // 
            this.lookUpEditL8Przychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditL8Przychody.Enabled = false;
            this.lookUpEditL8Przychody.Name = "lookUpEditL8Przychody";
            this.lookUpEditL8Przychody.EditValueChanged += new System.EventHandler(this.lookUpEditKwotaPrzychodu_EditValueChanged);
            this.lookUpEditL8Przychody.Enter += new System.EventHandler(this.lookUpEditKwotaPrzychodu_Enter);
            // 
            // wizardPageWydatkiDoImportu
            // 
            this.wizardPageWydatkiDoImportu.Controls.Add(this.tableLayoutPanel5);
            this.wizardPageWydatkiDoImportu.Name = "wizardPageWydatkiDoImportu";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.wydatkiGridControl, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkEditAktualizujOszczednosciWyd, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditWydatekImportuj,
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd,
            this.repositoryItemLookUpEditWydatekOszczednosc,
            this.repositoryItemLookUpEditWydatekOsoba,
            this.repositoryItemMRUEditKomWyd,
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit,
            this.repositoryItemLookUpEditWydatekMiejsce,
            this.repositoryItemTextEditWydKolTekst});
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydImportuj,
            this.gridColumnWydOpis,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydMiejsce,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wydatkiGridView_RowCellStyle);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiGridView_RowStyle);
            this.wydatkiGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wydatkiGridView_ShowingEditor);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawFooterCell);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiGridView_CustomSummaryCalculate);
            // 
            // gridColumnWydImportuj
            // 
            this.gridColumnWydImportuj.ColumnEdit = this.repositoryItemCheckEditWydatekImportuj;
            this.gridColumnWydImportuj.FieldName = "Importuj";
            this.gridColumnWydImportuj.Name = "gridColumnWydImportuj";
            this.gridColumnWydImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnWydImportuj.Visible = true;
            this.gridColumnWydImportuj.VisibleIndex = 0;
            // 
            // gridColumnWydOpis
            // 
            this.gridColumnWydOpis.FieldName = "NazwaKategorii";
            this.gridColumnWydOpis.Name = "gridColumnWydOpis";
            this.gridColumnWydOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnWydOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnWydOpis.Visible = true;
            this.gridColumnWydOpis.VisibleIndex = 1;
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.ColumnEdit = this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd;
            this.gridColumnWydNaCo.FieldName = "KategoriaWydatkow";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 2;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 3;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.ColumnEdit = this.repositoryItemLookUpEditWydatekOszczednosc;
            this.gridColumnWydCzymZaplacono.FieldName = "Oszczednosc";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 4;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 5;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.ColumnEdit = this.repositoryItemLookUpEditWydatekOsoba;
            this.gridColumnWydKto.FieldName = "Osoba";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 6;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.ColumnEdit = this.repositoryItemMRUEditKomWyd;
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            // 
            // gridColumnWydMiejsce
            // 
            this.gridColumnWydMiejsce.ColumnEdit = this.repositoryItemLookUpEditWydatekMiejsce;
            this.gridColumnWydMiejsce.FieldName = "MiejsceWydatku";
            this.gridColumnWydMiejsce.Name = "gridColumnWydMiejsce";
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.ColumnEdit = this.repositoryItemTextEditWydKolTekst;
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            // 
            // checkEditAktualizujOszczednosciWyd
            // 
            this.checkEditAktualizujOszczednosciWyd.Name = "checkEditAktualizujOszczednosciWyd";
            this.checkEditAktualizujOszczednosciWyd.CheckedChanged += new System.EventHandler(this.checkEditAktualizujOszczednosciWyd_CheckedChanged);
            // 
            // wizardPagePrzychodyDoImportu
            // 
            this.wizardPagePrzychodyDoImportu.Controls.Add(this.tableLayoutPanel6);
            this.wizardPagePrzychodyDoImportu.Name = "wizardPagePrzychodyDoImportu";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.przychodyGridControl, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkEditAktualizujOszczednosciPrzych, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // przychodyGridControl
            // 
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditPrzychodImportuj,
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych,
            this.repositoryItemLookUpEditPrzychodOszczednosc,
            this.repositoryItemLookUpEditPrzychodOsoba,
            this.repositoryItemMRUEditKomPrzych,
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit,
            this.repositoryItemLookUpEditPrzychodMiejsce,
            this.repositoryItemTextEditPrzychKolTekst});
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychImportuj,
            this.gridColumnPrzychOpis,
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychMiejsce,
            this.gridColumnPrzychT1,
            this.gridColumnPrzychT2,
            this.gridColumnPrzychT3,
            this.gridColumnPrzychT4,
            this.gridColumnPrzychT5,
            this.gridColumnPrzychT6,
            this.gridColumnPrzychT7,
            this.gridColumnPrzychT8,
            this.gridColumnPrzychL1,
            this.gridColumnPrzychL2,
            this.gridColumnPrzychL3,
            this.gridColumnPrzychL4,
            this.gridColumnPrzychL5,
            this.gridColumnPrzychL6,
            this.gridColumnPrzychL7,
            this.gridColumnPrzychL8});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPrzychImportuj
            // 
            this.gridColumnPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditPrzychodImportuj;
            this.gridColumnPrzychImportuj.FieldName = "Importuj";
            this.gridColumnPrzychImportuj.Name = "gridColumnPrzychImportuj";
            this.gridColumnPrzychImportuj.Visible = true;
            this.gridColumnPrzychImportuj.VisibleIndex = 0;
        }

        private void InitializeComponentPart5()
        {
            // 
            // gridColumnPrzychOpis
            // 
            this.gridColumnPrzychOpis.FieldName = "NazwaKategorii";
            this.gridColumnPrzychOpis.Name = "gridColumnPrzychOpis";
            this.gridColumnPrzychOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychOpis.Visible = true;
            this.gridColumnPrzychOpis.VisibleIndex = 1;
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.ColumnEdit = this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych;
            this.gridColumnPrzychTytulPrzych.FieldName = "KategoriaPrzychodow";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 2;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 3;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.ColumnEdit = this.repositoryItemLookUpEditPrzychodOszczednosc;
            this.gridColumnPrzychWplaconoNa.FieldName = "Oszczednosc";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 4;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 5;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.ColumnEdit = this.repositoryItemLookUpEditPrzychodOsoba;
            this.gridColumnPrzychKto.FieldName = "Osoba";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 6;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.ColumnEdit = this.repositoryItemMRUEditKomPrzych;
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            // 
            // gridColumnPrzychMiejsce
            // 
            this.gridColumnPrzychMiejsce.ColumnEdit = this.repositoryItemLookUpEditPrzychodMiejsce;
            this.gridColumnPrzychMiejsce.FieldName = "MiejscePrzychodu";
            this.gridColumnPrzychMiejsce.Name = "gridColumnPrzychMiejsce";
            // 
            // gridColumnPrzychT1
            // 
            this.gridColumnPrzychT1.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT1.FieldName = "KolumnaString1";
            this.gridColumnPrzychT1.Name = "gridColumnPrzychT1";
            // 
            // gridColumnPrzychT2
            // 
            this.gridColumnPrzychT2.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
            // 
            // gridColumnPrzychT3
            // 
            this.gridColumnPrzychT3.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
            // 
            // gridColumnPrzychT4
            // 
            this.gridColumnPrzychT4.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
            // 
            // gridColumnPrzychT5
            // 
            this.gridColumnPrzychT5.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
            // 
            // gridColumnPrzychT6
            // 
            this.gridColumnPrzychT6.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
            // 
            // gridColumnPrzychT7
            // 
            this.gridColumnPrzychT7.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
            // 
            // gridColumnPrzychT8
            // 
            this.gridColumnPrzychT8.ColumnEdit = this.repositoryItemTextEditPrzychKolTekst;
            this.gridColumnPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
            // 
            // gridColumnPrzychL1
            // 
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
            // 
            // checkEditAktualizujOszczednosciPrzych
            // 
            this.checkEditAktualizujOszczednosciPrzych.Name = "checkEditAktualizujOszczednosciPrzych";
            this.checkEditAktualizujOszczednosciPrzych.CheckedChanged += new System.EventHandler(this.checkEditAktualizujOszczednosciPrzych_CheckedChanged);
            // 
            // repositoryItemCheckEditWydatekImportuj
            // 
            this.repositoryItemCheckEditWydatekImportuj.AutoHeight = false;
            this.repositoryItemCheckEditWydatekImportuj.Name = "repositoryItemCheckEditWydatekImportuj";
            this.repositoryItemCheckEditWydatekImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditWydatekImportuj_CheckedChanged);
            // 
            // repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList = this.treeListWydatekDrzewoKategoriiWydatkow;
            // 
            // treeListWydatekDrzewoKategoriiWydatkow
            // 
            this.treeListWydatekDrzewoKategoriiWydatkow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnUWydatekNazwaKategoriiWydatkow});
            this.treeListWydatekDrzewoKategoriiWydatkow.Name = "treeListWydatekDrzewoKategoriiWydatkow";
            // 
            // treeListColumnUWydatekNazwaKategoriiWydatkow
            // 
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.Name = "treeListColumnUWydatekNazwaKategoriiWydatkow";
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.OptionsColumn.AllowEdit = false;
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.OptionsColumn.ReadOnly = true;
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEditWydatekOszczednosc
            // 
            this.repositoryItemLookUpEditWydatekOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekOszczednosc.Name = "repositoryItemLookUpEditWydatekOszczednosc";
            this.repositoryItemLookUpEditWydatekOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditWydatekOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
            // 
            // repositoryItemLookUpEditWydatekOsoba
            // 
            this.repositoryItemLookUpEditWydatekOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekOsoba.Name = "repositoryItemLookUpEditWydatekOsoba";
            this.repositoryItemLookUpEditWydatekOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditWydatekOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
            // 
            // repositoryItemLookUpEditWydatekMiejsce
            // 
            this.repositoryItemLookUpEditWydatekMiejsce.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekMiejsce.Name = "repositoryItemLookUpEditWydatekMiejsce";
            // 
            // repositoryItemCheckEditPrzychodImportuj
            // 
            this.repositoryItemCheckEditPrzychodImportuj.AutoHeight = false;
            this.repositoryItemCheckEditPrzychodImportuj.Name = "repositoryItemCheckEditPrzychodImportuj";
            this.repositoryItemCheckEditPrzychodImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditPrzychodImportuj_CheckedChanged);
            // 
            // repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList = this.treeListPrzychodDrzewoKategoriiPrzychodow;
            // 
            // treeListPrzychodDrzewoKategoriiPrzychodow
            // 
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow});
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Name = "treeListPrzychodDrzewoKategoriiPrzychodow";
            // 
            // treeListColumnUPrzychodNazwaKategoriiPrzychodow
            // 
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.Name = "treeListColumnUPrzychodNazwaKategoriiPrzychodow";
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.OptionsColumn.AllowEdit = false;
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.OptionsColumn.ReadOnly = true;
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEditPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditPrzychodOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOszczednosc.Name = "repositoryItemLookUpEditPrzychodOszczednosc";
            this.repositoryItemLookUpEditPrzychodOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPrzychodOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
            // 
            // repositoryItemLookUpEditPrzychodOsoba
            // 
            this.repositoryItemLookUpEditPrzychodOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOsoba.Name = "repositoryItemLookUpEditPrzychodOsoba";
            this.repositoryItemLookUpEditPrzychodOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPrzychodOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
            // 
            // repositoryItemLookUpEditPrzychodMiejsce
            // 
            this.repositoryItemLookUpEditPrzychodMiejsce.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodMiejsce.Name = "repositoryItemLookUpEditPrzychodMiejsce";
            // 
            // repositoryItemMRUEditKomWyd
            // 
            this.repositoryItemMRUEditKomWyd.AutoHeight = false;
            this.repositoryItemMRUEditKomWyd.Name = "repositoryItemMRUEditKomWyd";
            // 
            // repositoryItemMRUEditKomPrzych
            // 
            this.repositoryItemMRUEditKomPrzych.AutoHeight = false;
            this.repositoryItemMRUEditKomPrzych.Name = "repositoryItemMRUEditKomPrzych";
            // 
            // repositoryItemTextEditWydKolTekst
            // 
            this.repositoryItemTextEditWydKolTekst.AutoHeight = false;
            this.repositoryItemTextEditWydKolTekst.Name = "repositoryItemTextEditWydKolTekst";
            // 
            // repositoryItemTextEditPrzychKolTekst
            // 
            this.repositoryItemTextEditPrzychKolTekst.AutoHeight = false;
            this.repositoryItemTextEditPrzychKolTekst.Name = "repositoryItemTextEditPrzychKolTekst";
            // 
            // zalacznikDoWydatkuRepositoryItemButtonEdit
            // 
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Buttons.Clear();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Name = "zalacznikDoWydatkuRepositoryItemButtonEdit";
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // wydatkiPustyRepositoryItemTextEdit
            // 
            this.wydatkiPustyRepositoryItemTextEdit.AutoHeight = false;
            this.wydatkiPustyRepositoryItemTextEdit.Buttons.Clear();
            this.wydatkiPustyRepositoryItemTextEdit.Name = "wydatkiPustyRepositoryItemTextEdit";
            this.wydatkiPustyRepositoryItemTextEdit.ReadOnly = true;
            // 
            // zalacznikDoPrzychoduRepositoryItemButtonEdit
            // 
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Buttons.Clear();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Name = "zalacznikDoPrzychoduRepositoryItemButtonEdit";
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // przychodyPustyRepositoryItemTextEdit
            // 
            this.przychodyPustyRepositoryItemTextEdit.AutoHeight = false;
            this.przychodyPustyRepositoryItemTextEdit.Buttons.Clear();
            this.przychodyPustyRepositoryItemTextEdit.Name = "przychodyPustyRepositoryItemTextEdit";
            this.przychodyPustyRepositoryItemTextEdit.ReadOnly = true;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.tableLayoutPanel12);
            this.completionWizardPage.Name = "completionWizardPage";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.labelControl18, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.labelControl17, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
        }

        private void InitializeComponentPart6()
        {
            // 
            // pictureBox1
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.pictureBox1, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl17
            // 
            this.labelControl17.AllowHtmlString = true;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.ClientSizeChanged += new System.EventHandler(this.labelControl17_ClientSizeChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemObszarZaznaczWszystko});
            this.barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barButtonItemObszarZaznaczWszystko
            // 
            this.barButtonItemObszarZaznaczWszystko.Id = 0;
            this.barButtonItemObszarZaznaczWszystko.Name = "barButtonItemObszarZaznaczWszystko";
            this.barButtonItemObszarZaznaczWszystko.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObszarZaznaczWszystko_ItemClick);
            // 
            // popupMenuSpreadObszarZDanymi
            // 
            this.popupMenuSpreadObszarZDanymi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemObszarZaznaczWszystko)});
            this.popupMenuSpreadObszarZDanymi.Manager = this.barManager;
            this.popupMenuSpreadObszarZDanymi.Name = "popupMenuSpreadObszarZDanymi";
        }
    }
}
