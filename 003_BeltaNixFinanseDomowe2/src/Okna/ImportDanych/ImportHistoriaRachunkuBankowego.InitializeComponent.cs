/*
 * Builds the import control's UI: a tab control holding a bank-choice page, a bank wizard and a
 * spreadsheet-based universal wizard. The setup runs inside suspended layout, and the eight part
 * methods are called in order.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportHistoriaRachunkuBankowego
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.wyborBankuXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.bankXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pan_DolnePrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditImportUniwersalny = new DevExpress.XtraEditors.CheckEdit();
            this.bankWizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.bankOdczytDanychWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.koniecWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.dalejSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sciezkaDoPlikuZDanymiButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.importUniwersalnyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.bankOdczytDanychGridControl = new DevExpress.XtraGrid.GridControl();
            this.bankOdczytDanychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bankGridColumnOdczytDanych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bankGridColumnKrokStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bankStanRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.stanImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.uniwersalnyWizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage2 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.daneUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.koniecUWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.opcjeImportuCSVSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pomocSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dopasujRozmiarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExcel = new DevExpress.XtraEditors.SimpleButton();
            this.typyPlatnosciUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.wydatkiUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.ustawieniaKolumnWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditKwota = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.spreadsheetControlPodglad = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditImportujKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujSaldo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditUOszczednosc = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditUOsoba = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditOpisTransakcji = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditData = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditKomentarz = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditSaldo = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlUTypOperacji = new DevExpress.XtraGrid.GridControl();
            this.gridViewUTypOperacji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUTOimportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOopisTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOdata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOsaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOtypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditUTOimportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEditUTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUPominImportWydatkow = new DevExpress.XtraEditors.CheckEdit();
            this.wydatkiUGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiUGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUWydImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditUWydatekImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnUWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeListWydatekDrzewoKategoriiWydatkow = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnUWydatekNazwaKategoriiWydatkow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnUWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWydatekOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnUWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWydatekOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnUWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUWydDlugSplacany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWydatekSplacanyDlug = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.wydatkiPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUWydSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUPominImportPrzychodow = new DevExpress.XtraEditors.CheckEdit();
            this.przychodyUGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyUGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUPrzychImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditUPrzychodImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnUPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeListPrzychodDrzewoKategoriiPrzychodow = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnUPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUPrzychodOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnUPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUPrzychodOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnUPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przychodyPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUWydOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.histPrzelUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUPominImportPrzelewowMiedzyOszczednosciami = new DevExpress.XtraEditors.CheckEdit();
            this.historiaPrzelewowOszczednosciUGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaPrzelewowOszczednosciUGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.importujHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditUHisPrzelewuImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.oszczZhistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.oszczNaHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.kwotaHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPrzelewuHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.osobaHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUHistPrzelOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komentarzHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.checkEditPlikNiePosiadaNaglowka = new DevExpress.XtraEditors.CheckEdit();
            this.typyPlatnosciWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.wydatkiWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.przychodyWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.gridControlTypOperacji = new DevExpress.XtraGrid.GridControl();
            this.gridViewTypOperacji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTOimportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditTOimportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnTOopisTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOdata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOsaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOtypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.histPrzelWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditPominImportWydatkow = new DevExpress.XtraEditors.CheckEdit();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditWydatekImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnWydOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnWydatekNazwaKategoriiWydatkow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydDlugSplacany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekSplacanyDlug = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditPominImportPrzychodow = new DevExpress.XtraEditors.CheckEdit();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditPrzychodImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPrzychOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami = new DevExpress.XtraEditors.CheckEdit();
            this.historiaPrzelewowOszczednosciGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaPrzelewowOszczednosciGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.importujHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditHisPrzelewuImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.oszczZhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.oszczNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.kwotaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPrzelewuHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.osobaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditHistPrzelOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komentarzHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlBanki = new DevExpress.XtraGrid.GridControl();
            this.gridViewBanki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKraj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemMRUEditKomWyd = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMRUEditKomPrzych = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMRUEditKomPrzelewy = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMRUEditKomWydBank = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMRUEditKomPrzychBank = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMRUEditKomPrzelewBank = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.checkEditImportujZnaczniki = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditZnaczniki = new DevExpress.XtraEditors.LookUpEdit();
            this.gridColumnUWydZnaczniki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychZnaczniki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saldoHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saldoHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOnazwaKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUTOnazwaKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditWydatekMiejsceWydatku = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.checkEditImportujNazweKonta = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImportujNumerTransakcji = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditNazwaKonta = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditNumerTransakcji = new DevExpress.XtraEditors.LookUpEdit();
            this.gridColumnUWydNumerTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUPrzychNumerTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wierzytelnosciUWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.wierzytelnosciWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUPominImportWierzytelnosci = new DevExpress.XtraEditors.CheckEdit();
            this.wierzytelnosciUGridControl = new DevExpress.XtraGrid.GridControl();
            this.wierzytelnosciUGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.importujWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditUWierzytelnoscImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.oszczednoscWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komuPozyczonoWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaPozyczkiWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPozyczeniaWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ktoWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWierzytelnoscOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komentarzWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMRUEditWierzytelnoscKomentarz = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.saldoWierzytelnoscUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditPominImportWierzytelnosci = new DevExpress.XtraEditors.CheckEdit();
            this.wierzytelnosciGridControl = new DevExpress.XtraGrid.GridControl();
            this.wierzytelnosciGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.importujWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditWierzytelnoscImportuj = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.oszczednoscWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komuPozyczonoWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditWierzytelnoscKomuPozyczono = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.kwotaPozyczkiWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPozyczeniaWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ktoWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWierzytelnoscOsoba = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.komentarzWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMRUEditWierzytelnoscKomentarzBank = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.saldoWierzytelnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditUWierzytelnoscKomuPozyczono = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenuSpreadObszarZDanymi = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemObszarZaznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumnUWydZlecenieStale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUWydatekZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnUPrzychZlecenieStale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUPrzychodZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.zlecenieStaleHistPrzelewowUGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnWydZlecenieStale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWydatekZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnPrzychZlecenieStale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrzychodZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.zlecenieStaleHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditHistPrzelZlecenieStale = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditFormatDaty = new DevExpress.XtraEditors.LookUpEdit();
            this.gridColumnTOnumerRachunkuNadawcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOnumerRachunkuOdbiorcy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.wyborBankuXtraTabPage.SuspendLayout();
            this.bankXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportUniwersalny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankWizardControl)).BeginInit();
            this.bankWizardControl.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.bankOdczytDanychWizardPage.SuspendLayout();
            this.koniecWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuZDanymiButtonEdit.Properties)).BeginInit();
            this.importUniwersalnyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankOdczytDanychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankOdczytDanychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankStanRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniwersalnyWizardControl)).BeginInit();
            this.uniwersalnyWizardControl.SuspendLayout();
            this.welcomeWizardPage2.SuspendLayout();
            this.daneUWizardPage.SuspendLayout();
            this.koniecUWizardPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.typyPlatnosciUWizardPage.SuspendLayout();
            this.wydatkiUWizardPage.SuspendLayout();
            this.ustawieniaKolumnWizardPage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUOszczednosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUOsoba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOpisTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUTOimportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUTypOperacji)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportWydatkow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiUGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiUGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUWydatekImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatekDrzewoKategoriiWydatkow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekSplacanyDlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).BeginInit();
            this.przychodyUWizardPage.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportPrzychodow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyUGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyUGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUPrzychodImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychodDrzewoKategoriiPrzychodow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).BeginInit();
            this.histPrzelUWizardPage.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportPrzelewowMiedzyOszczednosciami.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciUGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciUGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUHisPrzelewuImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOszczednoscNa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlikNiePosiadaNaglowka.Properties)).BeginInit();
            this.typyPlatnosciWizardPage.SuspendLayout();
            this.wydatkiWizardPage.SuspendLayout();
            this.przychodyWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTOimportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTypOperacji)).BeginInit();
            this.histPrzelWizardPage.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportWydatkow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWydatekImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekSplacanyDlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzychodow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrzychodImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHisPrzelewuImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscNa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzelewy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWydBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzychBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzelewBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujZnaczniki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditZnaczniki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekMiejsceWydatku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekMiejsceWydatku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodMiejscePrzychodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujNazweKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujNumerTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNazwaKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNumerTransakcji.Properties)).BeginInit();
            this.wierzytelnosciUWizardPage.SuspendLayout();
            this.wierzytelnosciWizardPage.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportWierzytelnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciUGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciUGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUWierzytelnoscImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWierzytelnoscOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditWierzytelnoscKomentarz)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportWierzytelnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWierzytelnoscImportuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWierzytelnoscOszczednosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWierzytelnoscKomuPozyczono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWierzytelnoscOsoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditWierzytelnoscKomentarzBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUWierzytelnoscKomuPozyczono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSpreadObszarZDanymi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekZlecenieStale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodZlecenieStale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelZlecenieStale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekZlecenieStale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodZlecenieStale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelZlecenieStale)).BeginInit();
            this.tableLayoutPanel13.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDaty.Properties)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            // 
            // ImportHistoriaRachunkuBankowego
            // 
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.pan_DolnePrzyciski);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ImportHistoriaRachunkuBankowego";
            this.Size = new System.Drawing.Size(821, 532);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.wyborBankuXtraTabPage.ResumeLayout(false);
            this.bankXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportUniwersalny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankWizardControl)).EndInit();
            this.bankWizardControl.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.bankOdczytDanychWizardPage.ResumeLayout(false);
            this.koniecWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuZDanymiButtonEdit.Properties)).EndInit();
            this.importUniwersalnyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bankOdczytDanychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankOdczytDanychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankStanRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniwersalnyWizardControl)).EndInit();
            this.uniwersalnyWizardControl.ResumeLayout(false);
            this.welcomeWizardPage2.ResumeLayout(false);
            this.daneUWizardPage.ResumeLayout(false);
            this.koniecUWizardPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.typyPlatnosciUWizardPage.ResumeLayout(false);
            this.wydatkiUWizardPage.ResumeLayout(false);
            this.ustawieniaKolumnWizardPage.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUOszczednosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUOsoba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOpisTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUTOimportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUTypOperacji)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportWydatkow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiUGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiUGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUWydatekImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatekDrzewoKategoriiWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekSplacanyDlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            this.przychodyUWizardPage.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportPrzychodow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyUGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyUGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUPrzychodImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychodDrzewoKategoriiPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            this.histPrzelUWizardPage.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportPrzelewowMiedzyOszczednosciami.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciUGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciUGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUHisPrzelewuImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOszczednoscNa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlikNiePosiadaNaglowka.Properties)).EndInit();
            this.typyPlatnosciWizardPage.ResumeLayout(false);
            this.wydatkiWizardPage.ResumeLayout(false);
            this.przychodyWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTOimportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTypOperacji)).EndInit();
            this.histPrzelWizardPage.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportWydatkow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWydatekImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekSplacanyDlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzychodow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrzychodImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHisPrzelewuImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscNa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzelewy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomWydBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzychBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKomPrzelewBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujZnaczniki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditZnaczniki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekMiejsceWydatku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekMiejsceWydatku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodMiejscePrzychodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujNazweKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportujNumerTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNazwaKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNumerTransakcji.Properties)).EndInit();
            this.wierzytelnosciUWizardPage.ResumeLayout(false);
            this.wierzytelnosciWizardPage.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUPominImportWierzytelnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciUGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciUGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditUWierzytelnoscImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWierzytelnoscOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditWierzytelnoscKomentarz)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportWierzytelnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wierzytelnosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWierzytelnoscImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWierzytelnoscOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWierzytelnoscKomuPozyczono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWierzytelnoscOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditWierzytelnoscKomentarzBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUWierzytelnoscKomuPozyczono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSpreadObszarZDanymi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUWydatekZlecenieStale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUPrzychodZlecenieStale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUHistPrzelZlecenieStale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekZlecenieStale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodZlecenieStale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelZlecenieStale)).EndInit();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormatDaty.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens on the bank-choice tab. Both wizards send Finish, Cancel and button customization
        /// to the same uniwersalny handlers.
        /// </summary>
        private void InitializeComponentPart1()
        {
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.wyborBankuXtraTabPage,
            this.bankXtraTabPage,
            this.importUniwersalnyXtraTabPage});
            this.xtraTabControl.SelectedTabPage = this.wyborBankuXtraTabPage;
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // wyborBankuXtraTabPage
            // 
            this.wyborBankuXtraTabPage.Controls.Add(this.tableLayoutPanel1);
            this.wyborBankuXtraTabPage.Name = "wyborBankuXtraTabPage";
            // 
            // bankXtraTabPage
            // 
            this.bankXtraTabPage.Controls.Add(this.bankWizardControl);
            this.bankXtraTabPage.Name = "bankXtraTabPage";
            // 
            // importUniwersalnyXtraTabPage
            // 
            this.importUniwersalnyXtraTabPage.Controls.Add(this.uniwersalnyWizardControl);
            this.importUniwersalnyXtraTabPage.Name = "importUniwersalnyXtraTabPage";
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
            this.tableLayoutPanel1.Controls.Add(this.gridControlBanki, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEditImportUniwersalny, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl9, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            // gridControlBanki
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridControlBanki, 2);
            this.gridControlBanki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBanki.MainView = this.gridViewBanki;
            this.gridControlBanki.Name = "gridControlBanki";
            this.gridControlBanki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBanki});
            // 
            // checkEditImportUniwersalny
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditImportUniwersalny, 2);
            this.checkEditImportUniwersalny.Name = "checkEditImportUniwersalny";
            this.checkEditImportUniwersalny.CheckedChanged += new System.EventHandler(this.checkEditImportUniwersalny_CheckedChanged);
            // 
            // labelControl9
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl9, 2);
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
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
            this.sciezkaDoPlikuZDanymiButtonEdit.ClientSizeChanged += new System.EventHandler(this.sciezkaDoPlikuZDanymiButtonEdit_ClientSizeChanged);
            // 
            // simpleButtonExcel
            // 
            this.simpleButtonExcel.Enabled = false;
            this.simpleButtonExcel.Name = "simpleButtonExcel";
            this.simpleButtonExcel.Text = "Excel";
            this.simpleButtonExcel.Click += new System.EventHandler(this.simpleButtonExcel_Click);
            // 
            // gridViewBanki
            // 
            this.gridViewBanki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogo,
            this.gridColumnNazwa,
            this.gridColumnKraj});
            this.gridViewBanki.GridControl = this.gridControlBanki;
            this.gridViewBanki.Name = "gridViewBanki";
            this.gridViewBanki.OptionsBehavior.Editable = false;
            this.gridViewBanki.OptionsView.ColumnAutoWidth = false;
            this.gridViewBanki.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBanki_FocusedRowChanged);
            // 
            // gridColumnLogo
            // 
            this.gridColumnLogo.FieldName = "Logo";
            this.gridColumnLogo.Name = "gridColumnLogo";
            this.gridColumnLogo.OptionsColumn.AllowEdit = false;
            this.gridColumnLogo.OptionsColumn.ReadOnly = true;
            this.gridColumnLogo.Visible = true;
            this.gridColumnLogo.VisibleIndex = 0;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            // 
            // gridColumnKraj
            // 
            this.gridColumnKraj.FieldName = "Kraj";
            this.gridColumnKraj.Name = "gridColumnKraj";
            this.gridColumnKraj.OptionsColumn.AllowEdit = false;
            this.gridColumnKraj.OptionsColumn.ReadOnly = true;
            this.gridColumnKraj.GroupIndex = 0;
            this.gridColumnKraj.Visible = true;
            this.gridColumnKraj.VisibleIndex = 2;
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Controls.Add(this.dalejSimpleButton);
            this.pan_DolnePrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_DolnePrzyciski.Name = "pan_DolnePrzyciski";
            this.pan_DolnePrzyciski.Padding = new System.Windows.Forms.Padding(5);
            // 
            // dalejSimpleButton
            // 
            this.dalejSimpleButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.dalejSimpleButton.Enabled = false;
            this.dalejSimpleButton.Name = "dalejSimpleButton";
            this.dalejSimpleButton.Click += new System.EventHandler(this.dalejSimpleButton_Click);
            // 
            // bankWizardControl
            // 
            this.bankWizardControl.Controls.Add(this.welcomeWizardPage1);
            this.bankWizardControl.Controls.Add(this.bankOdczytDanychWizardPage);
            this.bankWizardControl.Controls.Add(this.typyPlatnosciWizardPage);
            this.bankWizardControl.Controls.Add(this.wydatkiWizardPage);
            this.bankWizardControl.Controls.Add(this.przychodyWizardPage);
            this.bankWizardControl.Controls.Add(this.histPrzelWizardPage);
            this.bankWizardControl.Controls.Add(this.wierzytelnosciWizardPage);
            this.bankWizardControl.Controls.Add(this.koniecWizardPage);
            this.bankWizardControl.AllowHtmlText = true;
            this.bankWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankWizardControl.Name = "bankWizardControl";
            this.bankWizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.bankWizardControl_SelectedPageChanged);
            this.bankWizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.bankWizardControl_NextClick);
            this.bankWizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.uniwersalnyWizardControl_FinishClick);
            this.bankWizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.uniwersalnyWizardControl_CancelClick);
            this.bankWizardControl.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.uniwersalnyWizardControl_CustomizeCommandButtons);
            // 
            // uniwersalnyWizardControl
            // 
            this.uniwersalnyWizardControl.Controls.Add(this.welcomeWizardPage2);
            this.uniwersalnyWizardControl.Controls.Add(this.daneUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.ustawieniaKolumnWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.typyPlatnosciUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.wydatkiUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.przychodyUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.histPrzelUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.wierzytelnosciUWizardPage);
            this.uniwersalnyWizardControl.Controls.Add(this.koniecUWizardPage);
            this.uniwersalnyWizardControl.AllowHtmlText = true;
            this.uniwersalnyWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uniwersalnyWizardControl.Name = "uniwersalnyWizardControl";
            this.uniwersalnyWizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.uniwersalnyWizardControl_SelectedPageChanged);
            this.uniwersalnyWizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.uniwersalnyWizardControl_NextClick);
            this.uniwersalnyWizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.uniwersalnyWizardControl_FinishClick);
            this.uniwersalnyWizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.uniwersalnyWizardControl_CancelClick);
            this.uniwersalnyWizardControl.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.uniwersalnyWizardControl_CustomizeCommandButtons);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // welcomeWizardPage2
            // 
            this.welcomeWizardPage2.Name = "welcomeWizardPage2";
            // 
            // bankOdczytDanychWizardPage
            // 
            this.bankOdczytDanychWizardPage.Controls.Add(this.bankOdczytDanychGridControl);
            this.bankOdczytDanychWizardPage.Name = "bankOdczytDanychWizardPage";
            // 
            // bankOdczytDanychGridControl
            // 
            this.bankOdczytDanychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankOdczytDanychGridControl.MainView = this.bankOdczytDanychGridView;
            this.bankOdczytDanychGridControl.Name = "bankOdczytDanychGridControl";
            this.bankOdczytDanychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bankStanRepositoryItemImageComboBox});
            this.bankOdczytDanychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bankOdczytDanychGridView});
            // 
            // bankOdczytDanychGridView
            // 
            this.bankOdczytDanychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bankGridColumnOdczytDanych,
            this.bankGridColumnKrokStan});
            this.bankOdczytDanychGridView.GridControl = this.bankOdczytDanychGridControl;
            this.bankOdczytDanychGridView.Name = "bankOdczytDanychGridView";
            this.bankOdczytDanychGridView.OptionsBehavior.Editable = false;
            this.bankOdczytDanychGridView.OptionsView.ColumnAutoWidth = false;
            this.bankOdczytDanychGridView.OptionsView.ShowGroupPanel = false;
            // 
            // bankGridColumnOdczytDanych
            // 
            this.bankGridColumnOdczytDanych.FieldName = "NazwaKroku";
            this.bankGridColumnOdczytDanych.Name = "bankGridColumnOdczytDanych";
            this.bankGridColumnOdczytDanych.OptionsColumn.AllowEdit = false;
            this.bankGridColumnOdczytDanych.OptionsColumn.ReadOnly = true;
            this.bankGridColumnOdczytDanych.Visible = true;
            this.bankGridColumnOdczytDanych.VisibleIndex = 0;
            // 
            // bankGridColumnKrokStan
            // 
            this.bankGridColumnKrokStan.ColumnEdit = this.bankStanRepositoryItemImageComboBox;
            this.bankGridColumnKrokStan.FieldName = "Stan";
            this.bankGridColumnKrokStan.Name = "bankGridColumnKrokStan";
            this.bankGridColumnKrokStan.OptionsColumn.AllowEdit = false;
            this.bankGridColumnKrokStan.OptionsColumn.ReadOnly = true;
            this.bankGridColumnKrokStan.Visible = true;
            this.bankGridColumnKrokStan.VisibleIndex = 1;
            // 
            // bankStanRepositoryItemImageComboBox
            // 
            this.bankStanRepositoryItemImageComboBox.AutoHeight = false;
            this.bankStanRepositoryItemImageComboBox.Name = "bankStanRepositoryItemImageComboBox";
            this.bankStanRepositoryItemImageComboBox.SmallImages = this.stanImageCollection;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // typyPlatnosciWizardPage
            // 
            this.typyPlatnosciWizardPage.Controls.Add(this.gridControlTypOperacji);
            this.typyPlatnosciWizardPage.Name = "typyPlatnosciWizardPage";
            this.typyPlatnosciWizardPage.Text = "Określ typy operacji";
            // 
            // gridControlTypOperacji
            // 
            this.gridControlTypOperacji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTypOperacji.MainView = this.gridViewTypOperacji;
            this.gridControlTypOperacji.Name = "gridControlTypOperacji";
            this.gridControlTypOperacji.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditTOimportuj,
            this.repositoryItemLookUpEditTypOperacji});
            this.gridControlTypOperacji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTypOperacji});
            // 
            // gridViewTypOperacji
            // 
            this.gridViewTypOperacji.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTOimportuj,
            this.gridColumnTOopisTransakcji,
            this.gridColumnTOdata,
            this.gridColumnTOkategoria,
            this.gridColumnTOkwota,
            this.gridColumnTOkomentarz,
            this.gridColumnTOsaldo,
            this.gridColumnTOtypOperacji,
            this.gridColumnTOnazwaKonta,
            this.gridColumnTOnumerRachunkuNadawcy,
            this.gridColumnTOnumerRachunkuOdbiorcy});
            this.gridViewTypOperacji.GridControl = this.gridControlTypOperacji;
            this.gridViewTypOperacji.Name = "gridViewTypOperacji";
            this.gridViewTypOperacji.OptionsSelection.MultiSelect = true;
            this.gridViewTypOperacji.OptionsView.ColumnAutoWidth = false;
            this.gridViewTypOperacji.OptionsView.ShowFooter = true;
            this.gridViewTypOperacji.OptionsView.ShowGroupPanel = false;
            this.gridViewTypOperacji.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewUTypOperacji_RowCellStyle);
            this.gridViewTypOperacji.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTypOperacji_PopupMenuShowing);
            this.gridViewTypOperacji.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewTypOperacji_CustomDrawFooterCell);
            this.gridViewTypOperacji.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewTypOperacji_CustomSummaryCalculate);
            this.gridViewTypOperacji.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewTypOperacji_CustomColumnSort);
            this.gridViewTypOperacji.RowCountChanged += new System.EventHandler(this.gridViewTypOperacji_RowCountChanged);
            // 
            // gridColumnTOimportuj
            // 
            this.gridColumnTOimportuj.ColumnEdit = this.repositoryItemCheckEditTOimportuj;
            this.gridColumnTOimportuj.FieldName = "Importuj";
            this.gridColumnTOimportuj.Name = "gridColumnTOimportuj";
            this.gridColumnTOimportuj.Visible = true;
            this.gridColumnTOimportuj.VisibleIndex = 0;
            // 
            // gridColumnTOopisTransakcji
            // 
            this.gridColumnTOopisTransakcji.FieldName = "OpisTransakcji";
            this.gridColumnTOopisTransakcji.Name = "gridColumnTOopisTransakcji";
            this.gridColumnTOopisTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnTOopisTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnTOopisTransakcji.Visible = true;
            this.gridColumnTOopisTransakcji.VisibleIndex = 1;
            // 
            // gridColumnTOdata
            // 
            this.gridColumnTOdata.FieldName = "Data";
            this.gridColumnTOdata.Name = "gridColumnTOdata";
            this.gridColumnTOdata.OptionsColumn.AllowEdit = false;
            this.gridColumnTOdata.OptionsColumn.ReadOnly = true;
            this.gridColumnTOdata.Visible = true;
            this.gridColumnTOdata.VisibleIndex = 2;
            // 
            // gridColumnTOkategoria
            // 
            this.gridColumnTOkategoria.FieldName = "Tytul";
            this.gridColumnTOkategoria.Name = "gridColumnTOkategoria";
            this.gridColumnTOkategoria.Visible = true;
            this.gridColumnTOkategoria.VisibleIndex = 3;
            // 
            // gridColumnTOkwota
            // 
            this.gridColumnTOkwota.FieldName = "KwotaWyswietlana";
            this.gridColumnTOkwota.Name = "gridColumnTOkwota";
            this.gridColumnTOkwota.OptionsColumn.AllowEdit = false;
            this.gridColumnTOkwota.OptionsColumn.ReadOnly = true;
            this.gridColumnTOkwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnTOkwota.Visible = true;
            this.gridColumnTOkwota.VisibleIndex = 4;
            // 
            // gridColumnTOkomentarz
            // 
            this.gridColumnTOkomentarz.FieldName = "Komentarz";
            this.gridColumnTOkomentarz.Name = "gridColumnTOkomentarz";
            this.gridColumnTOkomentarz.Visible = true;
            this.gridColumnTOkomentarz.VisibleIndex = 5;
        }

        private void InitializeComponentPart2()
        {
            // 
            // gridColumnTOsaldo
            // 
            this.gridColumnTOsaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnTOsaldo.Name = "gridColumnTOsaldo";
            this.gridColumnTOsaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnTOsaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnTOsaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnTOtypOperacji
            // 
            this.gridColumnTOtypOperacji.ColumnEdit = this.repositoryItemLookUpEditTypOperacji;
            this.gridColumnTOtypOperacji.FieldName = "RodzajOperacji";
            this.gridColumnTOtypOperacji.Name = "gridColumnTOtypOperacji";
            this.gridColumnTOtypOperacji.Visible = true;
            this.gridColumnTOtypOperacji.VisibleIndex = 5;
            // 
            // gridColumnTOnazwaKonta
            // 
            this.gridColumnTOnazwaKonta.FieldName = "NazwaKonta";
            this.gridColumnTOnazwaKonta.Name = "gridColumnTOnazwaKonta";
            this.gridColumnTOnazwaKonta.OptionsColumn.AllowEdit = false;
            this.gridColumnTOnazwaKonta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTOnumerRachunkuNadawcy
            // 
            this.gridColumnTOnumerRachunkuNadawcy.FieldName = "NumerRachunkuNadawcy";
            this.gridColumnTOnumerRachunkuNadawcy.Name = "gridColumnTOnumerRachunkuNadawcy";
            this.gridColumnTOnumerRachunkuNadawcy.OptionsColumn.AllowEdit = false;
            this.gridColumnTOnumerRachunkuNadawcy.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTOnumerRachunkuOdbiorcy
            // 
            this.gridColumnTOnumerRachunkuOdbiorcy.FieldName = "NumerRachunkuOdbiorcy";
            this.gridColumnTOnumerRachunkuOdbiorcy.Name = "gridColumnTOnumerRachunkuOdbiorcy";
            this.gridColumnTOnumerRachunkuOdbiorcy.OptionsColumn.AllowEdit = false;
            this.gridColumnTOnumerRachunkuOdbiorcy.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditTOimportuj
            // 
            this.repositoryItemCheckEditTOimportuj.AutoHeight = false;
            this.repositoryItemCheckEditTOimportuj.Name = "repositoryItemCheckEditTOimportuj";
            this.repositoryItemCheckEditTOimportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditTOimportuj_CheckedChanged);
            // 
            // repositoryItemLookUpEditTypOperacji
            // 
            this.repositoryItemLookUpEditTypOperacji.AutoHeight = false;
            this.repositoryItemLookUpEditTypOperacji.Name = "repositoryItemLookUpEditTypOperacji";
            this.repositoryItemLookUpEditTypOperacji.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditTypOperacji_EditValueChanged);
            this.repositoryItemLookUpEditTypOperacji.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditTypOperacji_MouseDown);
            // 
            // typyPlatnosciUWizardPage
            // 
            this.typyPlatnosciUWizardPage.Controls.Add(this.gridControlUTypOperacji);
            this.typyPlatnosciUWizardPage.Name = "typyPlatnosciUWizardPage";
            // 
            // gridControlUTypOperacji
            // 
            this.gridControlUTypOperacji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUTypOperacji.MainView = this.gridViewUTypOperacji;
            this.gridControlUTypOperacji.Name = "gridControlUTypOperacji";
            this.gridControlUTypOperacji.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditUTOimportuj,
            this.repositoryItemLookUpEditUTypOperacji});
            this.gridControlUTypOperacji.ToolTipController = this.toolTipController;
            this.gridControlUTypOperacji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUTypOperacji});
            // 
            // gridViewUTypOperacji
            // 
            this.gridViewUTypOperacji.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUTOimportuj,
            this.gridColumnUTOopisTransakcji,
            this.gridColumnUTOdata,
            this.gridColumnUTOkategoria,
            this.gridColumnUTOkwota,
            this.gridColumnUTOkomentarz,
            this.gridColumnUTOsaldo,
            this.gridColumnUTOtypOperacji,
            this.gridColumnUTOnazwaKonta});
            this.gridViewUTypOperacji.GridControl = this.gridControlUTypOperacji;
            this.gridViewUTypOperacji.Name = "gridViewUTypOperacji";
            this.gridViewUTypOperacji.OptionsSelection.MultiSelect = true;
            this.gridViewUTypOperacji.OptionsView.ColumnAutoWidth = false;
            this.gridViewUTypOperacji.OptionsView.ShowFooter = true;
            this.gridViewUTypOperacji.OptionsView.ShowGroupPanel = false;
            this.gridViewUTypOperacji.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewUTypOperacji_RowCellStyle);
            this.gridViewUTypOperacji.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewUTypOperacji_PopupMenuShowing);
            this.gridViewUTypOperacji.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewUTypOperacji_CustomDrawFooterCell);
            this.gridViewUTypOperacji.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewUTypOperacji_CustomSummaryCalculate);
            this.gridViewUTypOperacji.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewUTypOperacji_CustomColumnSort);
            this.gridViewUTypOperacji.RowCountChanged += new System.EventHandler(this.gridViewUTypOperacji_RowCountChanged);
            // 
            // gridColumnUTOimportuj
            // 
            this.gridColumnUTOimportuj.ColumnEdit = this.repositoryItemCheckEditUTOimportuj;
            this.gridColumnUTOimportuj.FieldName = "Importuj";
            this.gridColumnUTOimportuj.Name = "gridColumnUTOimportuj";
            this.gridColumnUTOimportuj.Visible = true;
            this.gridColumnUTOimportuj.VisibleIndex = 0;
            // 
            // gridColumnUTOopisTransakcji
            // 
            this.gridColumnUTOopisTransakcji.FieldName = "OpisTransakcji";
            this.gridColumnUTOopisTransakcji.Name = "gridColumnUTOopisTransakcji";
            this.gridColumnUTOopisTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnUTOopisTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnUTOopisTransakcji.Visible = true;
            this.gridColumnUTOopisTransakcji.VisibleIndex = 1;
            // 
            // gridColumnUTOdata
            // 
            this.gridColumnUTOdata.FieldName = "Data";
            this.gridColumnUTOdata.Name = "gridColumnUTOdata";
            this.gridColumnUTOdata.OptionsColumn.AllowEdit = false;
            this.gridColumnUTOdata.OptionsColumn.ReadOnly = true;
            this.gridColumnUTOdata.Visible = true;
            this.gridColumnUTOdata.VisibleIndex = 2;
            // 
            // gridColumnUTOkategoria
            // 
            this.gridColumnUTOkategoria.FieldName = "Tytul";
            this.gridColumnUTOkategoria.Name = "gridColumnUTOkategoria";
            this.gridColumnUTOkategoria.Visible = true;
            this.gridColumnUTOkategoria.VisibleIndex = 3;
            // 
            // gridColumnUTOkwota
            // 
            this.gridColumnUTOkwota.FieldName = "KwotaWyswietlana";
            this.gridColumnUTOkwota.Name = "gridColumnUTOkwota";
            this.gridColumnUTOkwota.OptionsColumn.AllowEdit = false;
            this.gridColumnUTOkwota.OptionsColumn.ReadOnly = true;
            this.gridColumnUTOkwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnUTOkwota.Visible = true;
            this.gridColumnUTOkwota.VisibleIndex = 4;
            // 
            // gridColumnUTOkomentarz
            // 
            this.gridColumnUTOkomentarz.FieldName = "Komentarz";
            this.gridColumnUTOkomentarz.Name = "gridColumnUTOkomentarz";
            // 
            // gridColumnUTOsaldo
            // 
            this.gridColumnUTOsaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnUTOsaldo.Name = "gridColumnUTOsaldo";
            this.gridColumnUTOsaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnUTOsaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnUTOsaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnUTOtypOperacji
            // 
            this.gridColumnUTOtypOperacji.ColumnEdit = this.repositoryItemLookUpEditUTypOperacji;
            this.gridColumnUTOtypOperacji.FieldName = "RodzajOperacji";
            this.gridColumnUTOtypOperacji.Name = "gridColumnUTOtypOperacji";
            this.gridColumnUTOtypOperacji.Visible = true;
            this.gridColumnUTOtypOperacji.VisibleIndex = 5;
            // 
            // gridColumnUTOnazwaKonta
            // 
            this.gridColumnUTOnazwaKonta.FieldName = "NazwaKonta";
            this.gridColumnUTOnazwaKonta.Name = "gridColumnUTOnazwaKonta";
            this.gridColumnUTOnazwaKonta.OptionsColumn.AllowEdit = false;
            this.gridColumnUTOnazwaKonta.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditUTOimportuj
            // 
            this.repositoryItemCheckEditUTOimportuj.AutoHeight = false;
            this.repositoryItemCheckEditUTOimportuj.Name = "repositoryItemCheckEditUTOimportuj";
            this.repositoryItemCheckEditUTOimportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditUTOimportuj_CheckedChanged);
            // 
            // repositoryItemLookUpEditUTypOperacji
            // 
            this.repositoryItemLookUpEditUTypOperacji.AutoHeight = false;
            this.repositoryItemLookUpEditUTypOperacji.Name = "repositoryItemLookUpEditUTypOperacji";
            this.repositoryItemLookUpEditUTypOperacji.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUTypOperacji_EditValueChanged);
            this.repositoryItemLookUpEditUTypOperacji.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUTypOperacji_MouseDown);
            // 
            // wydatkiUWizardPage
            // 
            this.wydatkiUWizardPage.Controls.Add(this.tableLayoutPanel6);
            this.wydatkiUWizardPage.Name = "wydatkiUWizardPage";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.wydatkiUGridControl, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkEditUPominImportWydatkow, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // wydatkiUGridControl
            // 
            this.wydatkiUGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiUGridControl.MainView = this.wydatkiUGridView;
            this.wydatkiUGridControl.Name = "wydatkiUGridControl";
            this.wydatkiUGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditUWydatekImportuj,
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd,
            this.repositoryItemLookUpEditUWydatekOszczednosc,
            this.repositoryItemLookUpEditUWydatekOsoba,
            this.repositoryItemMRUEditKomWyd,
            this.repositoryItemLookUpEditUWydatekSplacanyDlug,
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku,
            this.repositoryItemLookUpEditUWydatekZlecenieStale,
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit});
            this.wydatkiUGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiUGridView});
            // 
            // wydatkiUGridView
            // 
            this.wydatkiUGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUWydImportuj,
            this.gridColumnUWydOpis,
            this.gridColumnUWydNaCo,
            this.gridColumnUWydKwota,
            this.gridColumnUWydCzymZaplacono,
            this.gridColumnUWydKiedy,
            this.gridColumnUWydKoment,
            this.gridColumnUWydSaldo,
            this.gridColumnUWydKto,
            this.gridColumnUWydZnaczniki,
            this.gridColumnUWydMiejsceWydatku,
            this.gridColumnUWydDlugSplacany,
            this.gridColumnUWydNumerTransakcji,
            this.gridColumnUWydZlecenieStale});
            this.wydatkiUGridView.GridControl = this.wydatkiUGridControl;
            this.wydatkiUGridView.Name = "wydatkiUGridView";
            this.wydatkiUGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiUGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiUGridView.OptionsView.ShowFooter = true;
            this.wydatkiUGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiUGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wydatkiUGridView_RowCellStyle);
            this.wydatkiUGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiUGridView_RowStyle);
            this.wydatkiUGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wydatkiUGridView_ShowingEditor);
            this.wydatkiUGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiUGridView_PopupMenuShowing);
            this.wydatkiUGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiUGridView_CustomColumnSort);
            this.wydatkiUGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiUGridView_CustomDrawFooterCell);
            this.wydatkiUGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiUGridView_CustomSummaryCalculate);
            // 
            // gridColumnUWydImportuj
            // 
            this.gridColumnUWydImportuj.ColumnEdit = this.repositoryItemCheckEditUWydatekImportuj;
            this.gridColumnUWydImportuj.FieldName = "Importuj";
            this.gridColumnUWydImportuj.Name = "gridColumnUWydImportuj";
            this.gridColumnUWydImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnUWydImportuj.Visible = true;
            this.gridColumnUWydImportuj.VisibleIndex = 0;
            // 
            // gridColumnUWydOpis
            // 
            this.gridColumnUWydOpis.FieldName = "Tytul";
            this.gridColumnUWydOpis.Name = "gridColumnUWydOpis";
            this.gridColumnUWydOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnUWydOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnUWydOpis.Visible = true;
            this.gridColumnUWydOpis.VisibleIndex = 1;
            // 
            // gridColumnUWydNaCo
            // 
            this.gridColumnUWydNaCo.ColumnEdit = this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd;
            this.gridColumnUWydNaCo.FieldName = "KategoriaWydatkow";
            this.gridColumnUWydNaCo.Name = "gridColumnUWydNaCo";
            this.gridColumnUWydNaCo.Visible = true;
            this.gridColumnUWydNaCo.VisibleIndex = 2;
            // 
            // gridColumnUWydKwota
            // 
            this.gridColumnUWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnUWydKwota.Name = "gridColumnUWydKwota";
            this.gridColumnUWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnUWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnUWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnUWydKwota.Visible = true;
            this.gridColumnUWydKwota.VisibleIndex = 3;
            // 
            // gridColumnUWydCzymZaplacono
            // 
            this.gridColumnUWydCzymZaplacono.ColumnEdit = this.repositoryItemLookUpEditUWydatekOszczednosc;
            this.gridColumnUWydCzymZaplacono.FieldName = "Oszczednosc";
            this.gridColumnUWydCzymZaplacono.Name = "gridColumnUWydCzymZaplacono";
            this.gridColumnUWydCzymZaplacono.Visible = true;
            this.gridColumnUWydCzymZaplacono.VisibleIndex = 4;
            // 
            // gridColumnUWydKiedy
            // 
            this.gridColumnUWydKiedy.FieldName = "DataDodania";
            this.gridColumnUWydKiedy.Name = "gridColumnUWydKiedy";
            this.gridColumnUWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnUWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnUWydKiedy.Visible = true;
            this.gridColumnUWydKiedy.VisibleIndex = 5;
            // 
            // gridColumnUWydKoment
            // 
            this.gridColumnUWydKoment.ColumnEdit = this.repositoryItemMRUEditKomWyd;
            this.gridColumnUWydKoment.FieldName = "Komentarz";
            this.gridColumnUWydKoment.Name = "gridColumnUWydKoment";
            // 
            // gridColumnUWydSaldo
            // 
            this.gridColumnUWydSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnUWydSaldo.Name = "gridColumnUWydSaldo";
            this.gridColumnUWydSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnUWydSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnUWydSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnUWydKto
            // 
            this.gridColumnUWydKto.ColumnEdit = this.repositoryItemLookUpEditUWydatekOsoba;
            this.gridColumnUWydKto.FieldName = "Osoba";
            this.gridColumnUWydKto.Name = "gridColumnUWydKto";
            this.gridColumnUWydKto.Visible = true;
            this.gridColumnUWydKto.VisibleIndex = 8;
            // 
            // gridColumnUWydZnaczniki
            // 
            this.gridColumnUWydZnaczniki.FieldName = "Tagi";
            this.gridColumnUWydZnaczniki.Name = "gridColumnUWydZnaczniki";
            // 
            // gridColumnUWydMiejsceWydatku
            // 
            this.gridColumnUWydMiejsceWydatku.ColumnEdit = this.repositoryItemLookUpEditUWydatekMiejsceWydatku;
            this.gridColumnUWydMiejsceWydatku.FieldName = "MiejsceWydatku";
            this.gridColumnUWydMiejsceWydatku.Name = "gridColumnUWydMiejsceWydatku";
            this.gridColumnUWydMiejsceWydatku.Visible = true;
            this.gridColumnUWydMiejsceWydatku.VisibleIndex = 10;
            // 
            // gridColumnUWydDlugSplacany
            // 
            this.gridColumnUWydDlugSplacany.ColumnEdit = this.repositoryItemLookUpEditUWydatekSplacanyDlug;
            this.gridColumnUWydDlugSplacany.FieldName = "Dlug";
            this.gridColumnUWydDlugSplacany.Name = "gridColumnUWydDlugSplacany";
            this.gridColumnUWydDlugSplacany.Visible = true;
            this.gridColumnUWydDlugSplacany.VisibleIndex = 11;
            // 
            // gridColumnUWydNumerTransakcji
            // 
            this.gridColumnUWydNumerTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnUWydNumerTransakcji.Name = "gridColumnUWydNumerTransakcji";
            this.gridColumnUWydNumerTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnUWydNumerTransakcji.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnUWydZlecenieStale
            // 
            this.gridColumnUWydZlecenieStale.ColumnEdit = this.repositoryItemLookUpEditUWydatekZlecenieStale;
            this.gridColumnUWydZlecenieStale.FieldName = "vZlecenieStale";
            this.gridColumnUWydZlecenieStale.Name = "gridColumnUWydZlecenieStale";
            this.gridColumnUWydZlecenieStale.Visible = true;
            this.gridColumnUWydZlecenieStale.VisibleIndex = 13;
            // 
            // checkEditUPominImportWydatkow
            // 
            this.checkEditUPominImportWydatkow.Name = "checkEditUPominImportWydatkow";
            this.checkEditUPominImportWydatkow.CheckedChanged += new System.EventHandler(this.checkEditUPominImportWydatkow_CheckedChanged);
        }

        private void InitializeComponentPart3()
        {
            // 
            // repositoryItemCheckEditUWydatekImportuj
            // 
            this.repositoryItemCheckEditUWydatekImportuj.AutoHeight = false;
            this.repositoryItemCheckEditUWydatekImportuj.Name = "repositoryItemCheckEditUWydatekImportuj";
            this.repositoryItemCheckEditUWydatekImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditUWydatekImportuj_CheckedChanged);
            // 
            // repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_MouseDown);
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.TreeList = this.treeListWydatekDrzewoKategoriiWydatkow;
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
            // repositoryItemLookUpEditUWydatekOszczednosc
            // 
            this.repositoryItemLookUpEditUWydatekOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditUWydatekOszczednosc.Name = "repositoryItemLookUpEditUWydatekOszczednosc";
            this.repositoryItemLookUpEditUWydatekOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditUWydatekOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_MouseDown);
            // 
            // repositoryItemLookUpEditUWydatekOsoba
            // 
            this.repositoryItemLookUpEditUWydatekOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditUWydatekOsoba.Name = "repositoryItemLookUpEditUWydatekOsoba";
            this.repositoryItemLookUpEditUWydatekOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditUWydatekOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_MouseDown);
            // 
            // repositoryItemMRUEditKomWyd
            // 
            this.repositoryItemMRUEditKomWyd.AutoHeight = false;
            this.repositoryItemMRUEditKomWyd.Name = "repositoryItemMRUEditKomWyd";
            // 
            // repositoryItemLookUpEditUWydatekSplacanyDlug
            // 
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.AutoHeight = false;
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.Name = "repositoryItemLookUpEditUWydatekSplacanyDlug";
            // 
            // repositoryItemLookUpEditUWydatekMiejsceWydatku
            // 
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.AutoHeight = false;
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.Name = "repositoryItemLookUpEditUWydatekMiejsceWydatku";
            // 
            // repositoryItemLookUpEditUWydatekZlecenieStale
            // 
            this.repositoryItemLookUpEditUWydatekZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditUWydatekZlecenieStale.Name = "repositoryItemLookUpEditUWydatekZlecenieStale";
            this.repositoryItemLookUpEditUWydatekZlecenieStale.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUWydatekZlecenieStale_EditValueChanged);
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
            // wydatkiWizardPage
            // 
            this.wydatkiWizardPage.Controls.Add(this.tableLayoutPanel8);
            this.wydatkiWizardPage.Name = "wydatkiWizardPage";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.wydatkiGridControl, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.checkEditPominImportWydatkow, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.repositoryItemMRUEditKomWydBank,
            this.repositoryItemLookUpEditWydatekSplacanyDlug,
            this.repositoryItemLookUpEditWydatekMiejsceWydatku,
            this.repositoryItemLookUpEditWydatekZlecenieStale,
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4});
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
            this.gridColumnWydKoment,
            this.gridColumnWydSaldo,
            this.gridColumnWydKto,
            this.gridColumnWydMiejsceWydatku,
            this.gridColumnWydDlugSplacany,
            this.gridColumnWydZlecenieStale});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wydatkiUGridView_RowCellStyle);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiUGridView_RowStyle);
            this.wydatkiGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wydatkiGridView_ShowingEditor);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiUGridView_CustomDrawFooterCell);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiUGridView_CustomSummaryCalculate);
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
            this.gridColumnWydOpis.FieldName = "Tytul";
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
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.ColumnEdit = this.repositoryItemMRUEditKomWydBank;
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 6;
            // 
            // gridColumnWydSaldo
            // 
            this.gridColumnWydSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnWydSaldo.Name = "gridColumnWydSaldo";
            this.gridColumnWydSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydSaldo.Visible = true;
            this.gridColumnWydSaldo.VisibleIndex = 7;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.ColumnEdit = this.repositoryItemLookUpEditWydatekOsoba;
            this.gridColumnWydKto.FieldName = "Osoba";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 8;
            // 
            // gridColumnWydMiejsceWydatku
            // 
            this.gridColumnWydMiejsceWydatku.ColumnEdit = this.repositoryItemLookUpEditWydatekMiejsceWydatku;
            this.gridColumnWydMiejsceWydatku.FieldName = "MiejsceWydatku";
            this.gridColumnWydMiejsceWydatku.Name = "gridColumnWydMiejsceWydatku";
            this.gridColumnWydMiejsceWydatku.Visible = true;
            this.gridColumnWydMiejsceWydatku.VisibleIndex = 10;
            // 
            // gridColumnWydDlugSplacany
            // 
            this.gridColumnWydDlugSplacany.ColumnEdit = this.repositoryItemLookUpEditWydatekSplacanyDlug;
            this.gridColumnWydDlugSplacany.FieldName = "Dlug";
            this.gridColumnWydDlugSplacany.Name = "gridColumnWydDlugSplacany";
            this.gridColumnWydDlugSplacany.Visible = true;
            this.gridColumnWydDlugSplacany.VisibleIndex = 11;
            // 
            // gridColumnWydZlecenieStale
            // 
            this.gridColumnWydZlecenieStale.ColumnEdit = this.repositoryItemLookUpEditWydatekZlecenieStale;
            this.gridColumnWydZlecenieStale.FieldName = "vZlecenieStale";
            this.gridColumnWydZlecenieStale.Name = "gridColumnWydZlecenieStale";
            this.gridColumnWydZlecenieStale.Visible = true;
            this.gridColumnWydZlecenieStale.VisibleIndex = 13;
            // 
            // checkEditPominImportWydatkow
            // 
            this.checkEditPominImportWydatkow.Name = "checkEditPominImportWydatkow";
            this.checkEditPominImportWydatkow.CheckedChanged += new System.EventHandler(this.checkEditPominImportWydatkow_CheckedChanged);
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
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList = this.treeList2;
            // 
            // treeList2
            // 
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnWydatekNazwaKategoriiWydatkow});
            this.treeList2.Name = "treeList2";
            // 
            // treeListColumnWydatekNazwaKategoriiWydatkow
            // 
            this.treeListColumnWydatekNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Name = "treeListColumnWydatekNazwaKategoriiWydatkow";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.OptionsColumn.AllowEdit = false;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.OptionsColumn.ReadOnly = true;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.VisibleIndex = 0;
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
            // repositoryItemMRUEditKomWydBank
            // 
            this.repositoryItemMRUEditKomWydBank.AutoHeight = false;
            this.repositoryItemMRUEditKomWydBank.Name = "repositoryItemMRUEditKomWydBank";
            // 
            // repositoryItemLookUpEditWydatekSplacanyDlug
            // 
            this.repositoryItemLookUpEditWydatekSplacanyDlug.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekSplacanyDlug.Name = "repositoryItemLookUpEditWydatekSplacanyDlug";
            // 
            // repositoryItemLookUpEditWydatekMiejsceWydatku
            // 
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.Name = "repositoryItemLookUpEditWydatekMiejsceWydatku";
            // 
            // repositoryItemLookUpEditWydatekZlecenieStale
            // 
            this.repositoryItemLookUpEditWydatekZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekZlecenieStale.Name = "repositoryItemLookUpEditWydatekZlecenieStale";
            this.repositoryItemLookUpEditWydatekZlecenieStale.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditWydatekZlecenieStale_EditValueChanged);
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.Clear();
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.ReadOnly = true;
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.Clear();
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.ReadOnly = true;
            // 
            // przychodyUWizardPage
            // 
            this.przychodyUWizardPage.Controls.Add(this.tableLayoutPanel7);
            this.przychodyUWizardPage.Name = "przychodyUWizardPage";
        }

        private void InitializeComponentPart4()
        {
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.przychodyUGridControl, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.checkEditUPominImportPrzychodow, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // przychodyUGridControl
            // 
            this.przychodyUGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyUGridControl.MainView = this.przychodyUGridView;
            this.przychodyUGridControl.Name = "przychodyUGridControl";
            this.przychodyUGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditUPrzychodImportuj,
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych,
            this.repositoryItemLookUpEditUPrzychodOszczednosc,
            this.repositoryItemLookUpEditUPrzychodOsoba,
            this.repositoryItemMRUEditKomPrzych,
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu,
            this.repositoryItemLookUpEditUPrzychodZlecenieStale,
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit});
            this.przychodyUGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyUGridView});
            // 
            // przychodyUGridView
            // 
            this.przychodyUGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUPrzychImportuj,
            this.gridColumnUPrzychOpis,
            this.gridColumnUPrzychTytulPrzych,
            this.gridColumnUPrzychKwota,
            this.gridColumnUPrzychWplaconoNa,
            this.gridColumnUPrzychKiedy,
            this.gridColumnUPrzychKoment,
            this.gridColumnUPrzychSaldo,
            this.gridColumnUPrzychZnaczniki,
            this.gridColumnUPrzychKto,
            this.gridColumnUPrzychMiejscePrzychodu,
            this.gridColumnUPrzychNumerTransakcji,
            this.gridColumnUPrzychZlecenieStale});
            this.przychodyUGridView.GridControl = this.przychodyUGridControl;
            this.przychodyUGridView.Name = "przychodyUGridView";
            this.przychodyUGridView.OptionsSelection.MultiSelect = true;
            this.przychodyUGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyUGridView.OptionsView.ShowFooter = true;
            this.przychodyUGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyUGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.przychodyUGridView_RowCellStyle);
            this.przychodyUGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyUGridView_RowStyle);
            this.przychodyUGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.przychodyUGridView_ShowingEditor);
            this.przychodyUGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyUGridView_PopupMenuShowing);
            this.przychodyUGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyUGridView_CustomColumnSort);
            this.przychodyUGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyUGridView_CustomDrawFooterCell);
            this.przychodyUGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyUGridView_CustomSummaryCalculate);
            // 
            // gridColumnUPrzychImportuj
            // 
            this.gridColumnUPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditUPrzychodImportuj;
            this.gridColumnUPrzychImportuj.FieldName = "Importuj";
            this.gridColumnUPrzychImportuj.Name = "gridColumnUPrzychImportuj";
            this.gridColumnUPrzychImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnUPrzychImportuj.Visible = true;
            this.gridColumnUPrzychImportuj.VisibleIndex = 0;
            // 
            // gridColumnUPrzychOpis
            // 
            this.gridColumnUPrzychOpis.FieldName = "Tytul";
            this.gridColumnUPrzychOpis.Name = "gridColumnUPrzychOpis";
            this.gridColumnUPrzychOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnUPrzychOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnUPrzychOpis.Visible = true;
            this.gridColumnUPrzychOpis.VisibleIndex = 1;
            // 
            // gridColumnUPrzychTytulPrzych
            // 
            this.gridColumnUPrzychTytulPrzych.ColumnEdit = this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych;
            this.gridColumnUPrzychTytulPrzych.FieldName = "KategoriaPrzychodow";
            this.gridColumnUPrzychTytulPrzych.Name = "gridColumnUPrzychTytulPrzych";
            this.gridColumnUPrzychTytulPrzych.Visible = true;
            this.gridColumnUPrzychTytulPrzych.VisibleIndex = 2;
            // 
            // gridColumnUPrzychKwota
            // 
            this.gridColumnUPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnUPrzychKwota.Name = "gridColumnUPrzychKwota";
            this.gridColumnUPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnUPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnUPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnUPrzychKwota.Visible = true;
            this.gridColumnUPrzychKwota.VisibleIndex = 3;
            // 
            // gridColumnUPrzychWplaconoNa
            // 
            this.gridColumnUPrzychWplaconoNa.ColumnEdit = this.repositoryItemLookUpEditUPrzychodOszczednosc;
            this.gridColumnUPrzychWplaconoNa.FieldName = "Oszczednosc";
            this.gridColumnUPrzychWplaconoNa.Name = "gridColumnUPrzychWplaconoNa";
            this.gridColumnUPrzychWplaconoNa.Visible = true;
            this.gridColumnUPrzychWplaconoNa.VisibleIndex = 4;
            // 
            // gridColumnUPrzychKiedy
            // 
            this.gridColumnUPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnUPrzychKiedy.Name = "gridColumnUPrzychKiedy";
            this.gridColumnUPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnUPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnUPrzychKiedy.Visible = true;
            this.gridColumnUPrzychKiedy.VisibleIndex = 5;
            // 
            // gridColumnUPrzychKoment
            // 
            this.gridColumnUPrzychKoment.ColumnEdit = this.repositoryItemMRUEditKomPrzych;
            this.gridColumnUPrzychKoment.FieldName = "Komentarz";
            this.gridColumnUPrzychKoment.Name = "gridColumnUPrzychKoment";
            // 
            // gridColumnUPrzychSaldo
            // 
            this.gridColumnUPrzychSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnUPrzychSaldo.Name = "gridColumnUPrzychSaldo";
            this.gridColumnUPrzychSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnUPrzychSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnUPrzychSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnUPrzychZnaczniki
            // 
            this.gridColumnUPrzychZnaczniki.FieldName = "Tagi";
            this.gridColumnUPrzychZnaczniki.Name = "gridColumnUPrzychZnaczniki";
            // 
            // gridColumnUPrzychKto
            // 
            this.gridColumnUPrzychKto.ColumnEdit = this.repositoryItemLookUpEditUPrzychodOsoba;
            this.gridColumnUPrzychKto.FieldName = "Osoba";
            this.gridColumnUPrzychKto.Name = "gridColumnUPrzychKto";
            this.gridColumnUPrzychKto.Visible = true;
            this.gridColumnUPrzychKto.VisibleIndex = 9;
            // 
            // gridColumnUPrzychMiejscePrzychodu
            // 
            this.gridColumnUPrzychMiejscePrzychodu.ColumnEdit = this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu;
            this.gridColumnUPrzychMiejscePrzychodu.FieldName = "MiejscePrzychodu";
            this.gridColumnUPrzychMiejscePrzychodu.Name = "gridColumnUPrzychMiejscePrzychodu";
            this.gridColumnUPrzychMiejscePrzychodu.Visible = true;
            this.gridColumnUPrzychMiejscePrzychodu.VisibleIndex = 10;
            // 
            // gridColumnUPrzychNumerTransakcji
            // 
            this.gridColumnUPrzychNumerTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnUPrzychNumerTransakcji.Name = "gridColumnUPrzychNumerTransakcji";
            this.gridColumnUPrzychNumerTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnUPrzychNumerTransakcji.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnUPrzychZlecenieStale
            // 
            this.gridColumnUPrzychZlecenieStale.ColumnEdit = this.repositoryItemLookUpEditUPrzychodZlecenieStale;
            this.gridColumnUPrzychZlecenieStale.FieldName = "vZlecenieStale";
            this.gridColumnUPrzychZlecenieStale.Name = "gridColumnUPrzychZlecenieStale";
            this.gridColumnUPrzychZlecenieStale.Visible = true;
            this.gridColumnUPrzychZlecenieStale.VisibleIndex = 12;
            // 
            // checkEditUPominImportPrzychodow
            // 
            this.checkEditUPominImportPrzychodow.Name = "checkEditUPominImportPrzychodow";
            this.checkEditUPominImportPrzychodow.CheckedChanged += new System.EventHandler(this.checkEditUPominImportPrzychodow_CheckedChanged);
            // 
            // repositoryItemCheckEditUPrzychodImportuj
            // 
            this.repositoryItemCheckEditUPrzychodImportuj.AutoHeight = false;
            this.repositoryItemCheckEditUPrzychodImportuj.Name = "repositoryItemCheckEditUPrzychodImportuj";
            this.repositoryItemCheckEditUPrzychodImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditUPrzychodImportuj_CheckedChanged);
            // 
            // repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_MouseDown);
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.TreeList = this.treeListPrzychodDrzewoKategoriiPrzychodow;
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
            // repositoryItemLookUpEditUPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditUPrzychodOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditUPrzychodOszczednosc.Name = "repositoryItemLookUpEditUPrzychodOszczednosc";
            this.repositoryItemLookUpEditUPrzychodOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditUPrzychodOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_MouseDown);
            // 
            // repositoryItemLookUpEditUPrzychodOsoba
            // 
            this.repositoryItemLookUpEditUPrzychodOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditUPrzychodOsoba.Name = "repositoryItemLookUpEditUPrzychodOsoba";
            this.repositoryItemLookUpEditUPrzychodOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditUPrzychodOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych_MouseDown);
            // 
            // repositoryItemMRUEditKomPrzych
            // 
            this.repositoryItemMRUEditKomPrzych.AutoHeight = false;
            this.repositoryItemMRUEditKomPrzych.Name = "repositoryItemMRUEditKomPrzych";
            // 
            // repositoryItemLookUpEditUPrzychodMiejscePrzychodu
            // 
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.AutoHeight = false;
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.Name = "repositoryItemLookUpEditUPrzychodMiejscePrzychodu";
            // 
            // repositoryItemLookUpEditUPrzychodZlecenieStale
            // 
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.Name = "repositoryItemLookUpEditUPrzychodZlecenieStale";
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUPrzychodZlecenieStale_EditValueChanged);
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
            // przychodyWizardPage
            // 
            this.przychodyWizardPage.Controls.Add(this.tableLayoutPanel5);
            this.przychodyWizardPage.Name = "przychodyWizardPage";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.przychodyGridControl, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkEditPominImportPrzychodow, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.repositoryItemMRUEditKomPrzychBank,
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu,
            this.repositoryItemLookUpEditPrzychodZlecenieStale,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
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
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychSaldo,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychMiejscePrzychodu,
            this.gridColumnPrzychZlecenieStale});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowFooter = true;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.przychodyUGridView_RowCellStyle);
            this.przychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyUGridView_RowStyle);
            this.przychodyGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.przychodyGridView_ShowingEditor);
            this.przychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyGridView_PopupMenuShowing);
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            this.przychodyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyUGridView_CustomDrawFooterCell);
            this.przychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyUGridView_CustomSummaryCalculate);
            // 
            // gridColumnPrzychImportuj
            // 
            this.gridColumnPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditPrzychodImportuj;
            this.gridColumnPrzychImportuj.FieldName = "Importuj";
            this.gridColumnPrzychImportuj.Name = "gridColumnPrzychImportuj";
            this.gridColumnPrzychImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnPrzychImportuj.Visible = true;
            this.gridColumnPrzychImportuj.VisibleIndex = 0;
            // 
            // gridColumnPrzychOpis
            // 
            this.gridColumnPrzychOpis.FieldName = "Tytul";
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
        }

        private void InitializeComponentPart5()
        {
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.ColumnEdit = this.repositoryItemMRUEditKomPrzychBank;
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.Visible = true;
            this.gridColumnPrzychKoment.VisibleIndex = 6;
            // 
            // gridColumnPrzychSaldo
            // 
            this.gridColumnPrzychSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnPrzychSaldo.Name = "gridColumnPrzychSaldo";
            this.gridColumnPrzychSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychSaldo.Visible = true;
            this.gridColumnPrzychSaldo.VisibleIndex = 7;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.ColumnEdit = this.repositoryItemLookUpEditPrzychodOsoba;
            this.gridColumnPrzychKto.FieldName = "Osoba";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 9;
            // 
            // gridColumnPrzychMiejscePrzychodu
            // 
            this.gridColumnPrzychMiejscePrzychodu.ColumnEdit = this.repositoryItemLookUpEditPrzychodMiejscePrzychodu;
            this.gridColumnPrzychMiejscePrzychodu.FieldName = "MiejscePrzychodu";
            this.gridColumnPrzychMiejscePrzychodu.Name = "gridColumnPrzychMiejscePrzychodu";
            this.gridColumnPrzychMiejscePrzychodu.Visible = true;
            this.gridColumnPrzychMiejscePrzychodu.VisibleIndex = 10;
            // 
            // gridColumnPrzychZlecenieStale
            // 
            this.gridColumnPrzychZlecenieStale.ColumnEdit = this.repositoryItemLookUpEditPrzychodZlecenieStale;
            this.gridColumnPrzychZlecenieStale.FieldName = "vZlecenieStale";
            this.gridColumnPrzychZlecenieStale.Name = "gridColumnPrzychZlecenieStale";
            this.gridColumnPrzychZlecenieStale.Visible = true;
            this.gridColumnPrzychZlecenieStale.VisibleIndex = 12;
            // 
            // checkEditPominImportPrzychodow
            // 
            this.checkEditPominImportPrzychodow.Name = "checkEditPominImportPrzychodow";
            this.checkEditPominImportPrzychodow.CheckedChanged += new System.EventHandler(this.checkEditPominImportPrzychodow_CheckedChanged);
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
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList = this.treeList1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow});
            this.treeList1.Name = "treeList1";
            // 
            // treeListColumnPrzychodNazwaKategoriiPrzychodow
            // 
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Name = "treeListColumnPrzychodNazwaKategoriiPrzychodow";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.OptionsColumn.AllowEdit = false;
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.OptionsColumn.ReadOnly = true;
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEditPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditPrzychodOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOszczednosc.Name = "repositoryItemLookUpEditPrzychodOszczednosc";
            this.repositoryItemLookUpEditPrzychodOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            // 
            // repositoryItemLookUpEditPrzychodOsoba
            // 
            this.repositoryItemLookUpEditPrzychodOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOsoba.Name = "repositoryItemLookUpEditPrzychodOsoba";
            this.repositoryItemLookUpEditPrzychodOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            // 
            // repositoryItemMRUEditKomPrzychBank
            // 
            this.repositoryItemMRUEditKomPrzychBank.AutoHeight = false;
            this.repositoryItemMRUEditKomPrzychBank.Name = "repositoryItemMRUEditKomPrzychBank";
            // 
            // repositoryItemLookUpEditPrzychodMiejscePrzychodu
            // 
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.Name = "repositoryItemLookUpEditPrzychodMiejscePrzychodu";
            // 
            // repositoryItemLookUpEditPrzychodZlecenieStale
            // 
            this.repositoryItemLookUpEditPrzychodZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodZlecenieStale.Name = "repositoryItemLookUpEditPrzychodZlecenieStale";
            this.repositoryItemLookUpEditPrzychodZlecenieStale.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditPrzychodZlecenieStale_EditValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.Clear();
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.Clear();
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ReadOnly = true;
            // 
            // histPrzelUWizardPage
            // 
            this.histPrzelUWizardPage.Controls.Add(this.tableLayoutPanel14);
            this.histPrzelUWizardPage.Name = "histPrzelUWizardPage";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.historiaPrzelewowOszczednosciUGridControl, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.checkEditUPominImportPrzelewowMiedzyOszczednosciami, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // historiaPrzelewowOszczednosciUGridControl
            // 
            this.historiaPrzelewowOszczednosciUGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaPrzelewowOszczednosciUGridControl.MainView = this.historiaPrzelewowOszczednosciUGridView;
            this.historiaPrzelewowOszczednosciUGridControl.Name = "historiaPrzelewowOszczednosciUGridControl";
            this.historiaPrzelewowOszczednosciUGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditUHisPrzelewuImportuj,
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ,
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa,
            this.repositoryItemLookUpEditUHistPrzelOsoba,
            this.repositoryItemMRUEditKomPrzelewy,
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale});
            this.historiaPrzelewowOszczednosciUGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciUGridView});
            // 
            // historiaPrzelewowOszczednosciUGridView
            // 
            this.historiaPrzelewowOszczednosciUGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujHistPrzelewowUGridColumn,
            this.oszczZhistPrzelewowUGridColumn,
            this.oszczNaHistPrzelewowUGridColumn,
            this.kwotaHistPrzelewowUGridColumn,
            this.dataPrzelewuHistPrzelewowUGridColumn,
            this.osobaHistPrzelewowUGridColumn,
            this.komentarzHistPrzelewowUGridColumn,
            this.saldoHistPrzelewowUGridColumn,
            this.zlecenieStaleHistPrzelewowUGridColumn});
            this.historiaPrzelewowOszczednosciUGridView.GridControl = this.historiaPrzelewowOszczednosciUGridControl;
            this.historiaPrzelewowOszczednosciUGridView.Name = "historiaPrzelewowOszczednosciUGridView";
            this.historiaPrzelewowOszczednosciUGridView.OptionsSelection.MultiSelect = true;
            this.historiaPrzelewowOszczednosciUGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaPrzelewowOszczednosciUGridView.OptionsView.ShowFooter = true;
            this.historiaPrzelewowOszczednosciUGridView.OptionsView.ShowGroupPanel = false;
            this.historiaPrzelewowOszczednosciUGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.historiaPrzelewowOszczednosciUGridView_RowCellStyle);
            this.historiaPrzelewowOszczednosciUGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.historiaPrzelewowOszczednosciUGridView_RowStyle);
            this.historiaPrzelewowOszczednosciUGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.historiaPrzelewowOszczednosciUGridView_ShowingEditor);
            this.historiaPrzelewowOszczednosciUGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaPrzelewowOszczednosciUGridView_PopupMenuShowing);
            this.historiaPrzelewowOszczednosciUGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciUGridView_CustomColumnSort);
            this.historiaPrzelewowOszczednosciUGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.historiaPrzelewowOszczednosciUGridView_CustomSummaryCalculate);
            // 
            // importujHistPrzelewowUGridColumn
            // 
            this.importujHistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemCheckEditUHisPrzelewuImportuj;
            this.importujHistPrzelewowUGridColumn.FieldName = "Importuj";
            this.importujHistPrzelewowUGridColumn.Name = "importujHistPrzelewowUGridColumn";
            this.importujHistPrzelewowUGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujHistPrzelewowUGridColumn.Visible = true;
            this.importujHistPrzelewowUGridColumn.VisibleIndex = 0;
            // 
            // oszczZhistPrzelewowUGridColumn
            // 
            this.oszczZhistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUHistPrzelOszczednoscZ;
            this.oszczZhistPrzelewowUGridColumn.FieldName = "OszczednoscZ";
            this.oszczZhistPrzelewowUGridColumn.Name = "oszczZhistPrzelewowUGridColumn";
            this.oszczZhistPrzelewowUGridColumn.Visible = true;
            this.oszczZhistPrzelewowUGridColumn.VisibleIndex = 1;
            // 
            // oszczNaHistPrzelewowUGridColumn
            // 
            this.oszczNaHistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUHistPrzelOszczednoscNa;
            this.oszczNaHistPrzelewowUGridColumn.FieldName = "OszczednoscNa";
            this.oszczNaHistPrzelewowUGridColumn.Name = "oszczNaHistPrzelewowUGridColumn";
            this.oszczNaHistPrzelewowUGridColumn.Visible = true;
            this.oszczNaHistPrzelewowUGridColumn.VisibleIndex = 2;
            // 
            // kwotaHistPrzelewowUGridColumn
            // 
            this.kwotaHistPrzelewowUGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaHistPrzelewowUGridColumn.Name = "kwotaHistPrzelewowUGridColumn";
            this.kwotaHistPrzelewowUGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaHistPrzelewowUGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaHistPrzelewowUGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaHistPrzelewowUGridColumn.Visible = true;
            this.kwotaHistPrzelewowUGridColumn.VisibleIndex = 3;
            // 
            // dataPrzelewuHistPrzelewowUGridColumn
            // 
            this.dataPrzelewuHistPrzelewowUGridColumn.FieldName = "DataPrzelewu";
            this.dataPrzelewuHistPrzelewowUGridColumn.Name = "dataPrzelewuHistPrzelewowUGridColumn";
            this.dataPrzelewuHistPrzelewowUGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPrzelewuHistPrzelewowUGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPrzelewuHistPrzelewowUGridColumn.Visible = true;
            this.dataPrzelewuHistPrzelewowUGridColumn.VisibleIndex = 4;
            // 
            // osobaHistPrzelewowUGridColumn
            // 
            this.osobaHistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUHistPrzelOsoba;
            this.osobaHistPrzelewowUGridColumn.FieldName = "Osoba";
            this.osobaHistPrzelewowUGridColumn.Name = "osobaHistPrzelewowUGridColumn";
            this.osobaHistPrzelewowUGridColumn.Visible = true;
            this.osobaHistPrzelewowUGridColumn.VisibleIndex = 5;
            // 
            // komentarzHistPrzelewowUGridColumn
            // 
            this.komentarzHistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemMRUEditKomPrzelewy;
            this.komentarzHistPrzelewowUGridColumn.FieldName = "Komentarz";
            this.komentarzHistPrzelewowUGridColumn.Name = "komentarzHistPrzelewowUGridColumn";
            this.komentarzHistPrzelewowUGridColumn.Visible = true;
            this.komentarzHistPrzelewowUGridColumn.VisibleIndex = 6;
            // 
            // saldoHistPrzelewowUGridColumn
            // 
            this.saldoHistPrzelewowUGridColumn.FieldName = "SaldoWyswietlane";
            this.saldoHistPrzelewowUGridColumn.Name = "saldoHistPrzelewowUGridColumn";
            this.saldoHistPrzelewowUGridColumn.OptionsColumn.AllowEdit = false;
            this.saldoHistPrzelewowUGridColumn.OptionsColumn.ReadOnly = true;
            this.saldoHistPrzelewowUGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.saldoHistPrzelewowUGridColumn.Visible = true;
            this.saldoHistPrzelewowUGridColumn.VisibleIndex = 7;
            // 
            // zlecenieStaleHistPrzelewowUGridColumn
            // 
            this.zlecenieStaleHistPrzelewowUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUHistPrzelZlecenieStale;
            this.zlecenieStaleHistPrzelewowUGridColumn.FieldName = "vZlecenieStale";
            this.zlecenieStaleHistPrzelewowUGridColumn.Name = "zlecenieStaleHistPrzelewowUGridColumn";
            this.zlecenieStaleHistPrzelewowUGridColumn.Visible = true;
            this.zlecenieStaleHistPrzelewowUGridColumn.VisibleIndex = 8;
            // 
            // checkEditUPominImportPrzelewowMiedzyOszczednosciami
            // 
            this.checkEditUPominImportPrzelewowMiedzyOszczednosciami.Name = "checkEditUPominImportPrzelewowMiedzyOszczednosciami";
            this.checkEditUPominImportPrzelewowMiedzyOszczednosciami.CheckedChanged += new System.EventHandler(this.checkEditUPominImportPrzelewowMiedzyOszczednosciami_CheckedChanged);
            // 
            // repositoryItemCheckEditUHisPrzelewuImportuj
            // 
            this.repositoryItemCheckEditUHisPrzelewuImportuj.AutoHeight = false;
            this.repositoryItemCheckEditUHisPrzelewuImportuj.Name = "repositoryItemCheckEditUHisPrzelewuImportuj";
            this.repositoryItemCheckEditUHisPrzelewuImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditUHisPrzelewuImportuj_CheckedChanged);
            // 
            // repositoryItemLookUpEditUHistPrzelOszczednoscZ
            // 
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.AutoHeight = false;
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.Name = "repositoryItemLookUpEditUHistPrzelOszczednoscZ";
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemLookUpEditUHistPrzelOszczednoscNa
            // 
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.AutoHeight = false;
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.Name = "repositoryItemLookUpEditUHistPrzelOszczednoscNa";
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemLookUpEditUHistPrzelOsoba
            // 
            this.repositoryItemLookUpEditUHistPrzelOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditUHistPrzelOsoba.Name = "repositoryItemLookUpEditUHistPrzelOsoba";
            this.repositoryItemLookUpEditUHistPrzelOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditUHistPrzelOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemMRUEditKomPrzelewy
            // 
            this.repositoryItemMRUEditKomPrzelewy.AutoHeight = false;
            this.repositoryItemMRUEditKomPrzelewy.Name = "repositoryItemMRUEditKomPrzelewy";
            // 
            // repositoryItemLookUpEditUHistPrzelZlecenieStale
            // 
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.Name = "repositoryItemLookUpEditUHistPrzelZlecenieStale";
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUHistPrzelZlecenieStale_EditValueChanged);
            // 
            // histPrzelWizardPage
            // 
            this.histPrzelWizardPage.Controls.Add(this.tableLayoutPanel4);
            this.histPrzelWizardPage.Name = "histPrzelWizardPage";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.historiaPrzelewowOszczednosciGridControl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkEditPominImportPrzelewowMiedzyOszczednosciami, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // historiaPrzelewowOszczednosciGridControl
            // 
            this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
            this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
            this.historiaPrzelewowOszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditHisPrzelewuImportuj,
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ,
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa,
            this.repositoryItemLookUpEditHistPrzelOsoba,
            this.repositoryItemMRUEditKomPrzelewBank,
            this.repositoryItemLookUpEditHistPrzelZlecenieStale});
            this.historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciGridView});
            // 
            // historiaPrzelewowOszczednosciGridView
            // 
            this.historiaPrzelewowOszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujHistPrzelewowGridColumn,
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.osobaHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn,
            this.saldoHistPrzelewowGridColumn,
            this.zlecenieStaleHistPrzelewowGridColumn});
            this.historiaPrzelewowOszczednosciGridView.GridControl = this.historiaPrzelewowOszczednosciGridControl;
            this.historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
            this.historiaPrzelewowOszczednosciGridView.OptionsSelection.MultiSelect = true;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowFooter = true;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
            this.historiaPrzelewowOszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.historiaPrzelewowOszczednosciUGridView_RowCellStyle);
            this.historiaPrzelewowOszczednosciGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.historiaPrzelewowOszczednosciUGridView_RowStyle);
            this.historiaPrzelewowOszczednosciGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaPrzelewowOszczednosciGridView_PopupMenuShowing);
            this.historiaPrzelewowOszczednosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.historiaPrzelewowOszczednosciUGridView_CustomSummaryCalculate);
        }

        private void InitializeComponentPart6()
        {
            // 
            // importujHistPrzelewowGridColumn
            // 
            this.importujHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemCheckEditHisPrzelewuImportuj;
            this.importujHistPrzelewowGridColumn.FieldName = "Importuj";
            this.importujHistPrzelewowGridColumn.Name = "importujHistPrzelewowGridColumn";
            this.importujHistPrzelewowGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujHistPrzelewowGridColumn.Visible = true;
            this.importujHistPrzelewowGridColumn.VisibleIndex = 0;
            // 
            // oszczZhistPrzelewowGridColumn
            // 
            this.oszczZhistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOszczednoscZ;
            this.oszczZhistPrzelewowGridColumn.FieldName = "OszczednoscZ";
            this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
            this.oszczZhistPrzelewowGridColumn.Visible = true;
            this.oszczZhistPrzelewowGridColumn.VisibleIndex = 1;
            // 
            // oszczNaHistPrzelewowGridColumn
            // 
            this.oszczNaHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOszczednoscNa;
            this.oszczNaHistPrzelewowGridColumn.FieldName = "OszczednoscNa";
            this.oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
            this.oszczNaHistPrzelewowGridColumn.Visible = true;
            this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 2;
            // 
            // kwotaHistPrzelewowGridColumn
            // 
            this.kwotaHistPrzelewowGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaHistPrzelewowGridColumn.Name = "kwotaHistPrzelewowGridColumn";
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaHistPrzelewowGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaHistPrzelewowGridColumn.Visible = true;
            this.kwotaHistPrzelewowGridColumn.VisibleIndex = 3;
            // 
            // dataPrzelewuHistPrzelewowGridColumn
            // 
            this.dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
            this.dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPrzelewuHistPrzelewowGridColumn.Visible = true;
            this.dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 4;
            // 
            // osobaHistPrzelewowGridColumn
            // 
            this.osobaHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOsoba;
            this.osobaHistPrzelewowGridColumn.FieldName = "Osoba";
            this.osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
            this.osobaHistPrzelewowGridColumn.Visible = true;
            this.osobaHistPrzelewowGridColumn.VisibleIndex = 5;
            // 
            // komentarzHistPrzelewowGridColumn
            // 
            this.komentarzHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemMRUEditKomPrzelewBank;
            this.komentarzHistPrzelewowGridColumn.FieldName = "Komentarz";
            this.komentarzHistPrzelewowGridColumn.Name = "komentarzHistPrzelewowGridColumn";
            this.komentarzHistPrzelewowGridColumn.Visible = true;
            this.komentarzHistPrzelewowGridColumn.VisibleIndex = 6;
            // 
            // saldoHistPrzelewowGridColumn
            // 
            this.saldoHistPrzelewowGridColumn.FieldName = "SaldoWyswietlane";
            this.saldoHistPrzelewowGridColumn.Name = "saldoHistPrzelewowGridColumn";
            this.saldoHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.saldoHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.saldoHistPrzelewowGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.saldoHistPrzelewowGridColumn.Visible = true;
            this.saldoHistPrzelewowGridColumn.VisibleIndex = 7;
            // 
            // zlecenieStaleHistPrzelewowGridColumn
            // 
            this.zlecenieStaleHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelZlecenieStale;
            this.zlecenieStaleHistPrzelewowGridColumn.FieldName = "vZlecenieStale";
            this.zlecenieStaleHistPrzelewowGridColumn.Name = "zlecenieStaleHistPrzelewowGridColumn";
            this.zlecenieStaleHistPrzelewowGridColumn.Visible = true;
            this.zlecenieStaleHistPrzelewowGridColumn.VisibleIndex = 8;
            // 
            // checkEditPominImportPrzelewowMiedzyOszczednosciami
            // 
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Name = "checkEditPominImportPrzelewowMiedzyOszczednosciami";
            // 
            // repositoryItemCheckEditHisPrzelewuImportuj
            // 
            this.repositoryItemCheckEditHisPrzelewuImportuj.AutoHeight = false;
            this.repositoryItemCheckEditHisPrzelewuImportuj.Name = "repositoryItemCheckEditHisPrzelewuImportuj";
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscZ
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.Name = "repositoryItemLookUpEditHistPrzelOszczednoscZ";
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscNa
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.Name = "repositoryItemLookUpEditHistPrzelOszczednoscNa";
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemLookUpEditHistPrzelOsoba
            // 
            this.repositoryItemLookUpEditHistPrzelOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOsoba.Name = "repositoryItemLookUpEditHistPrzelOsoba";
            this.repositoryItemLookUpEditHistPrzelOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
            // 
            // repositoryItemMRUEditKomPrzelewBank
            // 
            this.repositoryItemMRUEditKomPrzelewBank.AutoHeight = false;
            this.repositoryItemMRUEditKomPrzelewBank.Name = "repositoryItemMRUEditKomPrzelewBank";
            // 
            // repositoryItemLookUpEditHistPrzelZlecenieStale
            // 
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.Name = "repositoryItemLookUpEditHistPrzelZlecenieStale";
            // 
            // wierzytelnosciUWizardPage
            // 
            this.wierzytelnosciUWizardPage.Controls.Add(this.tableLayoutPanel9);
            this.wierzytelnosciUWizardPage.Name = "wierzytelnosciUWizardPage";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.wierzytelnosciUGridControl, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.checkEditUPominImportWierzytelnosci, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // wierzytelnosciUGridControl
            // 
            this.wierzytelnosciUGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wierzytelnosciUGridControl.MainView = this.wierzytelnosciUGridView;
            this.wierzytelnosciUGridControl.Name = "wierzytelnosciUGridControl";
            this.wierzytelnosciUGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditUWierzytelnoscImportuj,
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc,
            this.repositoryItemTextEditUWierzytelnoscKomuPozyczono,
            this.repositoryItemLookUpEditUWierzytelnoscOsoba,
            this.repositoryItemMRUEditWierzytelnoscKomentarz});
            this.wierzytelnosciUGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wierzytelnosciUGridView});
            // 
            // wierzytelnosciUGridView
            // 
            this.wierzytelnosciUGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujWierzytelnoscUGridColumn,
            this.oszczednoscWierzytelnoscUGridColumn,
            this.komuPozyczonoWierzytelnoscUGridColumn,
            this.kwotaPozyczkiWierzytelnoscUGridColumn,
            this.dataPozyczeniaWierzytelnoscUGridColumn,
            this.ktoWierzytelnoscUGridColumn,
            this.komentarzWierzytelnoscUGridColumn,
            this.saldoWierzytelnoscUGridColumn});
            this.wierzytelnosciUGridView.GridControl = this.wierzytelnosciUGridControl;
            this.wierzytelnosciUGridView.Name = "wierzytelnosciUGridView";
            this.wierzytelnosciUGridView.OptionsSelection.MultiSelect = true;
            this.wierzytelnosciUGridView.OptionsView.ColumnAutoWidth = false;
            this.wierzytelnosciUGridView.OptionsView.ShowFooter = true;
            this.wierzytelnosciUGridView.OptionsView.ShowGroupPanel = false;
            this.wierzytelnosciUGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wierzytelnosciUGridView_RowCellStyle);
            this.wierzytelnosciUGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wierzytelnosciUGridView_RowStyle);
            this.wierzytelnosciUGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wierzytelnosciUGridView_ShowingEditor);
            this.wierzytelnosciUGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wierzytelnosciUGridView_PopupMenuShowing);
            this.wierzytelnosciUGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wierzytelnosciUGridView_CustomColumnSort);
            this.wierzytelnosciUGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wierzytelnosciUGridView_CustomSummaryCalculate);
            // 
            // importujWierzytelnoscUGridColumn
            // 
            this.importujWierzytelnoscUGridColumn.ColumnEdit = this.repositoryItemCheckEditUWierzytelnoscImportuj;
            this.importujWierzytelnoscUGridColumn.FieldName = "Importuj";
            this.importujWierzytelnoscUGridColumn.Name = "importujWierzytelnoscUGridColumn";
            this.importujWierzytelnoscUGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujWierzytelnoscUGridColumn.Visible = true;
            this.importujWierzytelnoscUGridColumn.VisibleIndex = 0;
            // 
            // oszczednoscWierzytelnoscUGridColumn
            // 
            this.oszczednoscWierzytelnoscUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUWierzytelnoscOszczednosc;
            this.oszczednoscWierzytelnoscUGridColumn.FieldName = "Oszczednosc";
            this.oszczednoscWierzytelnoscUGridColumn.Name = "oszczednoscWierzytelnoscUGridColumn";
            this.oszczednoscWierzytelnoscUGridColumn.Visible = true;
            this.oszczednoscWierzytelnoscUGridColumn.VisibleIndex = 1;
            // 
            // komuPozyczonoWierzytelnoscUGridColumn
            // 
            this.komuPozyczonoWierzytelnoscUGridColumn.ColumnEdit = this.repositoryItemTextEditUWierzytelnoscKomuPozyczono;
            this.komuPozyczonoWierzytelnoscUGridColumn.FieldName = "KomuPozyczono";
            this.komuPozyczonoWierzytelnoscUGridColumn.Name = "komuPozyczonoWierzytelnoscUGridColumn";
            this.komuPozyczonoWierzytelnoscUGridColumn.Visible = true;
            this.komuPozyczonoWierzytelnoscUGridColumn.VisibleIndex = 2;
            // 
            // kwotaPozyczkiWierzytelnoscUGridColumn
            // 
            this.kwotaPozyczkiWierzytelnoscUGridColumn.FieldName = "KwotaPozyczonaWyswietlana";
            this.kwotaPozyczkiWierzytelnoscUGridColumn.Name = "kwotaPozyczkiWierzytelnoscUGridColumn";
            this.kwotaPozyczkiWierzytelnoscUGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPozyczkiWierzytelnoscUGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPozyczkiWierzytelnoscUGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPozyczkiWierzytelnoscUGridColumn.Visible = true;
            this.kwotaPozyczkiWierzytelnoscUGridColumn.VisibleIndex = 3;
            // 
            // dataPozyczeniaWierzytelnoscUGridColumn
            // 
            this.dataPozyczeniaWierzytelnoscUGridColumn.FieldName = "DataPozyczenia";
            this.dataPozyczeniaWierzytelnoscUGridColumn.Name = "dataPozyczeniaWierzytelnoscUGridColumn";
            this.dataPozyczeniaWierzytelnoscUGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPozyczeniaWierzytelnoscUGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPozyczeniaWierzytelnoscUGridColumn.Visible = true;
            this.dataPozyczeniaWierzytelnoscUGridColumn.VisibleIndex = 4;
            // 
            // ktoWierzytelnoscUGridColumn
            // 
            this.ktoWierzytelnoscUGridColumn.ColumnEdit = this.repositoryItemLookUpEditUWierzytelnoscOsoba;
            this.ktoWierzytelnoscUGridColumn.FieldName = "Osoba";
            this.ktoWierzytelnoscUGridColumn.Name = "ktoWierzytelnoscUGridColumn";
            this.ktoWierzytelnoscUGridColumn.Visible = true;
            this.ktoWierzytelnoscUGridColumn.VisibleIndex = 5;
            // 
            // komentarzWierzytelnoscUGridColumn
            // 
            this.komentarzWierzytelnoscUGridColumn.ColumnEdit = this.repositoryItemMRUEditWierzytelnoscKomentarz;
            this.komentarzWierzytelnoscUGridColumn.FieldName = "Komentarz";
            this.komentarzWierzytelnoscUGridColumn.Name = "komentarzWierzytelnoscUGridColumn";
            this.komentarzWierzytelnoscUGridColumn.Visible = true;
            this.komentarzWierzytelnoscUGridColumn.VisibleIndex = 6;
            // 
            // saldoWierzytelnoscUGridColumn
            // 
            this.saldoWierzytelnoscUGridColumn.FieldName = "SaldoWyswietlane";
            this.saldoWierzytelnoscUGridColumn.Name = "saldoWierzytelnoscUGridColumn";
            this.saldoWierzytelnoscUGridColumn.OptionsColumn.AllowEdit = false;
            this.saldoWierzytelnoscUGridColumn.OptionsColumn.ReadOnly = true;
            this.saldoWierzytelnoscUGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.saldoWierzytelnoscUGridColumn.Visible = true;
            this.saldoWierzytelnoscUGridColumn.VisibleIndex = 7;
            // 
            // checkEditUPominImportWierzytelnosci
            // 
            this.checkEditUPominImportWierzytelnosci.Name = "checkEditUPominImportWierzytelnosci";
            this.checkEditUPominImportWierzytelnosci.CheckedChanged += new System.EventHandler(this.checkEditUPominImportWierzytelnosci_CheckedChanged);
            // 
            // repositoryItemCheckEditUWierzytelnoscImportuj
            // 
            this.repositoryItemCheckEditUWierzytelnoscImportuj.AutoHeight = false;
            this.repositoryItemCheckEditUWierzytelnoscImportuj.Name = "repositoryItemCheckEditUWierzytelnoscImportuj";
            this.repositoryItemCheckEditUWierzytelnoscImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditUWierzytelnoscImportuj_CheckedChanged);
            // 
            // repositoryItemLookUpEditUWierzytelnoscOszczednosc
            // 
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.Name = "repositoryItemLookUpEditUWierzytelnoscOszczednosc";
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc_MouseDown);
            // 
            // repositoryItemLookUpEditUWierzytelnoscOsoba
            // 
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.Name = "repositoryItemLookUpEditUWierzytelnoscOsoba";
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditUWierzytelnoscOszczednosc_MouseDown);
            // 
            // repositoryItemTextEditUWierzytelnoscKomuPozyczono
            // 
            this.repositoryItemTextEditUWierzytelnoscKomuPozyczono.AutoHeight = false;
            this.repositoryItemTextEditUWierzytelnoscKomuPozyczono.Name = "repositoryItemTextEditUWierzytelnoscKomuPozyczono";
            // 
            // repositoryItemMRUEditWierzytelnoscKomentarz
            // 
            this.repositoryItemMRUEditWierzytelnoscKomentarz.AutoHeight = false;
            this.repositoryItemMRUEditWierzytelnoscKomentarz.Name = "repositoryItemMRUEditWierzytelnoscKomentarz";
            // 
            // wierzytelnosciWizardPage
            // 
            this.wierzytelnosciWizardPage.Controls.Add(this.tableLayoutPanel10);
            this.wierzytelnosciWizardPage.Name = "wierzytelnosciWizardPage";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.wierzytelnosciGridControl, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.checkEditPominImportWierzytelnosci, 0, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // wierzytelnosciGridControl
            // 
            this.wierzytelnosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wierzytelnosciGridControl.MainView = this.wierzytelnosciGridView;
            this.wierzytelnosciGridControl.Name = "wierzytelnosciGridControl";
            this.wierzytelnosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditWierzytelnoscImportuj,
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc,
            this.repositoryItemTextEditWierzytelnoscKomuPozyczono,
            this.repositoryItemLookUpEditWierzytelnoscOsoba,
            this.repositoryItemMRUEditWierzytelnoscKomentarzBank});
            this.wierzytelnosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wierzytelnosciGridView});
            // 
            // wierzytelnosciGridView
            // 
            this.wierzytelnosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujWierzytelnoscGridColumn,
            this.oszczednoscWierzytelnoscGridColumn,
            this.komuPozyczonoWierzytelnoscGridColumn,
            this.kwotaPozyczkiWierzytelnoscGridColumn,
            this.dataPozyczeniaWierzytelnoscGridColumn,
            this.ktoWierzytelnoscGridColumn,
            this.komentarzWierzytelnoscGridColumn,
            this.saldoWierzytelnoscGridColumn});
            this.wierzytelnosciGridView.GridControl = this.wierzytelnosciGridControl;
            this.wierzytelnosciGridView.Name = "wierzytelnosciGridView";
            this.wierzytelnosciGridView.OptionsSelection.MultiSelect = true;
            this.wierzytelnosciGridView.OptionsView.ColumnAutoWidth = false;
            this.wierzytelnosciGridView.OptionsView.ShowFooter = true;
            this.wierzytelnosciGridView.OptionsView.ShowGroupPanel = false;
            this.wierzytelnosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wierzytelnosciUGridView_RowCellStyle);
            this.wierzytelnosciGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wierzytelnosciUGridView_RowStyle);
            this.wierzytelnosciGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wierzytelnosciGridView_ShowingEditor);
            this.wierzytelnosciGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wierzytelnosciGridView_PopupMenuShowing);
            this.wierzytelnosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wierzytelnosciGridView_CustomColumnSort);
            this.wierzytelnosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wierzytelnosciUGridView_CustomSummaryCalculate);
            // 
            // importujWierzytelnoscGridColumn
            // 
            this.importujWierzytelnoscGridColumn.ColumnEdit = this.repositoryItemCheckEditWierzytelnoscImportuj;
            this.importujWierzytelnoscGridColumn.FieldName = "Importuj";
            this.importujWierzytelnoscGridColumn.Name = "importujWierzytelnoscGridColumn";
            this.importujWierzytelnoscGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujWierzytelnoscGridColumn.Visible = true;
            this.importujWierzytelnoscGridColumn.VisibleIndex = 0;
            // 
            // oszczednoscWierzytelnoscGridColumn
            // 
            this.oszczednoscWierzytelnoscGridColumn.ColumnEdit = this.repositoryItemLookUpEditWierzytelnoscOszczednosc;
            this.oszczednoscWierzytelnoscGridColumn.FieldName = "Oszczednosc";
            this.oszczednoscWierzytelnoscGridColumn.Name = "oszczednoscWierzytelnoscGridColumn";
            this.oszczednoscWierzytelnoscGridColumn.Visible = true;
            this.oszczednoscWierzytelnoscGridColumn.VisibleIndex = 1;
        }

        private void InitializeComponentPart7()
        {
            // 
            // komuPozyczonoWierzytelnoscGridColumn
            // 
            this.komuPozyczonoWierzytelnoscGridColumn.ColumnEdit = this.repositoryItemTextEditWierzytelnoscKomuPozyczono;
            this.komuPozyczonoWierzytelnoscGridColumn.FieldName = "KomuPozyczono";
            this.komuPozyczonoWierzytelnoscGridColumn.Name = "komuPozyczonoWierzytelnoscGridColumn";
            this.komuPozyczonoWierzytelnoscGridColumn.Visible = true;
            this.komuPozyczonoWierzytelnoscGridColumn.VisibleIndex = 2;
            // 
            // kwotaPozyczkiWierzytelnoscGridColumn
            // 
            this.kwotaPozyczkiWierzytelnoscGridColumn.FieldName = "KwotaPozyczonaWyswietlana";
            this.kwotaPozyczkiWierzytelnoscGridColumn.Name = "kwotaPozyczkiWierzytelnoscGridColumn";
            this.kwotaPozyczkiWierzytelnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPozyczkiWierzytelnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPozyczkiWierzytelnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPozyczkiWierzytelnoscGridColumn.Visible = true;
            this.kwotaPozyczkiWierzytelnoscGridColumn.VisibleIndex = 3;
            // 
            // dataPozyczeniaWierzytelnoscGridColumn
            // 
            this.dataPozyczeniaWierzytelnoscGridColumn.FieldName = "DataPozyczenia";
            this.dataPozyczeniaWierzytelnoscGridColumn.Name = "dataPozyczeniaWierzytelnoscGridColumn";
            this.dataPozyczeniaWierzytelnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPozyczeniaWierzytelnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPozyczeniaWierzytelnoscGridColumn.Visible = true;
            this.dataPozyczeniaWierzytelnoscGridColumn.VisibleIndex = 4;
            // 
            // ktoWierzytelnoscGridColumn
            // 
            this.ktoWierzytelnoscGridColumn.ColumnEdit = this.repositoryItemLookUpEditWierzytelnoscOsoba;
            this.ktoWierzytelnoscGridColumn.FieldName = "Osoba";
            this.ktoWierzytelnoscGridColumn.Name = "ktoWierzytelnoscGridColumn";
            this.ktoWierzytelnoscGridColumn.Visible = true;
            this.ktoWierzytelnoscGridColumn.VisibleIndex = 5;
            // 
            // komentarzWierzytelnoscGridColumn
            // 
            this.komentarzWierzytelnoscGridColumn.ColumnEdit = this.repositoryItemMRUEditWierzytelnoscKomentarzBank;
            this.komentarzWierzytelnoscGridColumn.FieldName = "Komentarz";
            this.komentarzWierzytelnoscGridColumn.Name = "komentarzWierzytelnoscGridColumn";
            this.komentarzWierzytelnoscGridColumn.Visible = true;
            this.komentarzWierzytelnoscGridColumn.VisibleIndex = 6;
            // 
            // saldoWierzytelnoscGridColumn
            // 
            this.saldoWierzytelnoscGridColumn.FieldName = "SaldoWyswietlane";
            this.saldoWierzytelnoscGridColumn.Name = "saldoWierzytelnoscGridColumn";
            this.saldoWierzytelnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.saldoWierzytelnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.saldoWierzytelnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.saldoWierzytelnoscGridColumn.Visible = true;
            this.saldoWierzytelnoscGridColumn.VisibleIndex = 7;
            // 
            // checkEditPominImportWierzytelnosci
            // 
            this.checkEditPominImportWierzytelnosci.Name = "checkEditPominImportWierzytelnosci";
            this.checkEditPominImportWierzytelnosci.CheckedChanged += new System.EventHandler(this.checkEditPominImportWierzytelnosci_CheckedChanged);
            // 
            // repositoryItemCheckEditWierzytelnoscImportuj
            // 
            this.repositoryItemCheckEditWierzytelnoscImportuj.AutoHeight = false;
            this.repositoryItemCheckEditWierzytelnoscImportuj.Name = "repositoryItemCheckEditWierzytelnoscImportuj";
            this.repositoryItemCheckEditWierzytelnoscImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditWierzytelnoscImportuj_CheckedChanged);
            // 
            // repositoryItemLookUpEditWierzytelnoscOszczednosc
            // 
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.Name = "repositoryItemLookUpEditWierzytelnoscOszczednosc";
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditWierzytelnoscOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditWierzytelnoscOszczednosc_MouseDown);
            // 
            // repositoryItemLookUpEditWierzytelnoscOsoba
            // 
            this.repositoryItemLookUpEditWierzytelnoscOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditWierzytelnoscOsoba.Name = "repositoryItemLookUpEditWierzytelnoscOsoba";
            this.repositoryItemLookUpEditWierzytelnoscOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditWierzytelnoscOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditWierzytelnoscOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditWierzytelnoscOszczednosc_MouseDown);
            // 
            // repositoryItemTextEditWierzytelnoscKomuPozyczono
            // 
            this.repositoryItemTextEditWierzytelnoscKomuPozyczono.AutoHeight = false;
            this.repositoryItemTextEditWierzytelnoscKomuPozyczono.Name = "repositoryItemTextEditWierzytelnoscKomuPozyczono";
            // 
            // repositoryItemMRUEditWierzytelnoscKomentarzBank
            // 
            this.repositoryItemMRUEditWierzytelnoscKomentarzBank.AutoHeight = false;
            this.repositoryItemMRUEditWierzytelnoscKomentarzBank.Name = "repositoryItemMRUEditWierzytelnoscKomentarzBank";
            // 
            // daneUWizardPage
            // 
            this.daneUWizardPage.Controls.Add(this.tableLayoutPanel2);
            this.daneUWizardPage.Name = "daneUWizardPage";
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
            // ustawieniaKolumnWizardPage
            // 
            this.ustawieniaKolumnWizardPage.Controls.Add(this.splitContainerControl1);
            this.ustawieniaKolumnWizardPage.Name = "ustawieniaKolumnWizardPage";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel13);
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
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditOpisTransakcji, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKategoria, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKwota, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl8, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditData, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelControl16, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditFormatDaty, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditUOszczednosc, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelControl7, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditUOsoba, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelControl11, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujKomentarz, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditKomentarz, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujSaldo, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditSaldo, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujZnaczniki, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditZnaczniki, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujNazweKonta, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditNazwaKonta, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.checkEditImportujNumerTransakcji, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.lookUpEditNumerTransakcji, 1, 12);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 13;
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
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.Name = "labelControl4";
            // 
            // lookUpEditOpisTransakcji
            // 
            this.lookUpEditOpisTransakcji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOpisTransakcji.Name = "lookUpEditOpisTransakcji";
            this.lookUpEditOpisTransakcji.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditOpisTransakcji.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            // 
            // lookUpEditKategoria
            // 
            this.lookUpEditKategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKategoria.Name = "lookUpEditKategoria";
            this.lookUpEditKategoria.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditKategoria.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            // 
            // lookUpEditKwota
            // 
            this.lookUpEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKwota.Name = "lookUpEditKwota";
            this.lookUpEditKwota.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditKwota.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            // 
            // lookUpEditData
            // 
            this.lookUpEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditData.Name = "lookUpEditData";
            this.lookUpEditData.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditData.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // labelControl16
            // 
            this.labelControl16.Name = "labelControl16";
            // 
            // lookUpEditFormatDaty
            // 
            this.lookUpEditFormatDaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditFormatDaty.Name = "lookUpEditFormatDaty";
            this.lookUpEditFormatDaty.EditValueChanged += new System.EventHandler(this.lookUpEditUOszczednosc_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            // 
            // lookUpEditUOszczednosc
            // 
            this.lookUpEditUOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditUOszczednosc.Name = "lookUpEditUOszczednosc";
            this.lookUpEditUOszczednosc.EditValueChanged += new System.EventHandler(this.lookUpEditUOszczednosc_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            // 
            // lookUpEditUOsoba
            // 
            this.lookUpEditUOsoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditUOsoba.Name = "lookUpEditUOsoba";
            this.lookUpEditUOsoba.EditValueChanged += new System.EventHandler(this.lookUpEditUOszczednosc_EditValueChanged);
            // 
            // checkEditImportujKomentarz
            // 
            this.checkEditImportujKomentarz.Name = "checkEditImportujKomentarz";
            this.checkEditImportujKomentarz.CheckedChanged += new System.EventHandler(this.checkEditImportujKomentarz_CheckedChanged);
            // 
            // lookUpEditKomentarz
            // 
            this.lookUpEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKomentarz.Enabled = false;
            this.lookUpEditKomentarz.Name = "lookUpEditKomentarz";
            this.lookUpEditKomentarz.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditKomentarz.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // checkEditImportujSaldo
            // 
            this.checkEditImportujSaldo.Name = "checkEditImportujSaldo";
            this.checkEditImportujSaldo.CheckedChanged += new System.EventHandler(this.checkEditImportujSaldo_CheckedChanged);
            // 
            // lookUpEditSaldo
            // 
            this.lookUpEditSaldo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditSaldo.Enabled = false;
            this.lookUpEditSaldo.Name = "lookUpEditSaldo";
            this.lookUpEditSaldo.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditSaldo.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // checkEditImportujZnaczniki
            // 
            this.checkEditImportujZnaczniki.Name = "checkEditImportujZnaczniki";
            this.checkEditImportujZnaczniki.CheckedChanged += new System.EventHandler(this.checkEditImportujZnaczniki_CheckedChanged);
            // 
            // lookUpEditZnaczniki
            // 
            this.lookUpEditZnaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditZnaczniki.Enabled = false;
            this.lookUpEditZnaczniki.Name = "lookUpEditZnaczniki";
            this.lookUpEditZnaczniki.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditZnaczniki.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
        }

        /// <summary>
        /// The bar manager is bound to this control, and its one item, select-all, is the only
        /// entry in the spreadsheet popup menu.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // 
            // checkEditImportujNazweKonta
            // 
            this.checkEditImportujNazweKonta.Name = "checkEditImportujNazweKonta";
            this.checkEditImportujNazweKonta.CheckedChanged += new System.EventHandler(this.checkEditImportujNazweKonta_CheckedChanged);
            // 
            // lookUpEditNazwaKonta
            // 
            this.lookUpEditNazwaKonta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditNazwaKonta.Enabled = false;
            this.lookUpEditNazwaKonta.Name = "lookUpEditNazwaKonta";
            this.lookUpEditNazwaKonta.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditNazwaKonta.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // checkEditImportujNumerTransakcji
            // 
            this.checkEditImportujNumerTransakcji.Name = "checkEditImportujNumerTransakcji";
            this.checkEditImportujNumerTransakcji.CheckedChanged += new System.EventHandler(this.checkEditImportujNumerTransakcji_CheckedChanged);
            // 
            // lookUpEditNumerTransakcji
            // 
            this.lookUpEditNumerTransakcji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditNumerTransakcji.Enabled = false;
            this.lookUpEditNumerTransakcji.Name = "lookUpEditNumerTransakcji";
            this.lookUpEditNumerTransakcji.EditValueChanged += new System.EventHandler(this.lookUpEditOpisTransakcji_EditValueChanged);
            this.lookUpEditNumerTransakcji.Enter += new System.EventHandler(this.lookUpEditOpisTransakcji_Enter);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.labelControl12, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.simpleButton1, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.spreadsheetControlPodglad, 0, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // spreadsheetControlPodglad
            // 
            this.tableLayoutPanel13.SetColumnSpan(this.spreadsheetControlPodglad, 2);
            this.spreadsheetControlPodglad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControlPodglad.Name = "spreadsheetControlPodglad";
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Dopasuj szerokość kolumn";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // koniecUWizardPage
            // 
            this.koniecUWizardPage.Controls.Add(this.tableLayoutPanel11);
            this.koniecUWizardPage.Name = "koniecUWizardPage";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.pictureBox13, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.labelControl14, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.labelControl10, 1, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // pictureBox13
            // 
            this.tableLayoutPanel11.SetColumnSpan(this.pictureBox13, 2);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // koniecWizardPage
            // 
            this.koniecWizardPage.Controls.Add(this.tableLayoutPanel12);
            this.koniecWizardPage.Name = "koniecWizardPage";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.labelControl15, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.labelControl13, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // pictureBox1
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.pictureBox1, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl10
            // 
            this.labelControl10.AllowHtmlString = true;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.ClientSizeChanged += new System.EventHandler(this.labelControl10_ClientSizeChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.AllowHtmlString = true;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.ClientSizeChanged += new System.EventHandler(this.labelControl13_ClientSizeChanged);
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
